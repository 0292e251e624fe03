/*
 * Builds a one-piece physics prop from a single holder sprite and a six-point collider outline
 * with no joints, then hands everything to the outfit in one Initialize call.
 */
using System.Collections.Generic;
using System.Linq;
using Renderer;
using Microsoft.Xna.Framework;

namespace PlayObjects
{
    public static partial class PropGeneratorMall
    {
		// Big screen
		public static void CreateBigScreen(PhysicsOutfit outfit)
		{
			// Nested as style, then piece, then outline points; only one style entry is ever added
			// here.
			List<List<List<Vector2>>> colliderEdges = new List<List<List<Vector2>>>();
			List<List<SpriteInstance>> spritesPerStyle = new List<List<SpriteInstance>>();
			// Connections, origins and joint types stay empty because the single piece has no
			// joint.
			List<int> connections = new List<int>();
			
			List<Vector2> origins = new List<Vector2>();
			List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
			List<int> colliderStyleForPiece = new List<int>();
			List<MassTypes> massTypesIn = new List<MassTypes>();

			spritesPerStyle.Add(new List<SpriteInstance>());
			colliderEdges.Add(new List<List<Vector2>>());
			#region Holder piece
			// Holder piece
			{
				spritesPerStyle.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet5",
					new Rectangle(10, 16, 461, 348), new Vector2(), 0.01f));
				spritesPerStyle.Last().Last().Origin = new Vector2(0f, 161.6f);
				massTypesIn.Add(MassTypes.FLESH_MASS);

				// Collider
				{
					colliderEdges.Last().Add(new List<Vector2>());
					List<Vector2> edges = colliderEdges.Last().Last();
					edges.Add(new Vector2(194f, -1f));
					edges.Add(new Vector2(-189f, -4f));
					edges.Add(new Vector2(-221f, -39f));
					edges.Add(new Vector2(-223f, -334f));
					edges.Add(new Vector2(215f, -333f));
					edges.Add(new Vector2(213f, -35f));
				}

				// Joint
				// <none>

				colliderStyleForPiece.Add(0);
			}
			#endregion
			#region Decoration
			// Decoration
			spritesPerStyle.Add(new List<SpriteInstance>());
			// The decoration list holds only a null entry rather than a sprite.
			spritesPerStyle.Last().Add(null);
			#endregion

			// Two sprite lists were added, so First() is the holder sprites and Last() is the
			// decoration list.
			outfit.Initialize(colliderEdges, spritesPerStyle.First(), spritesPerStyle.Last(), connections,
				origins, jointTypes, massTypesIn, colliderStyleForPiece, 1f);
		}
    }
}
