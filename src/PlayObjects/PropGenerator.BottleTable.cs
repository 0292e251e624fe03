/*
 * Builds a three-part prop with no joints and passes it to PhysicsOutfit.Initialize. At each list
 * index, a part gets a sprite, a single outline, FLESH_MASS and its own collision group. A second
 * sprite list holds matching glow sprites, with null where a part has none.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Renderer;

namespace PlayObjects
{
	public static partial class PropGenerator
	{
		#region Bottle_Table

		/// <summary>
		/// The table outfit
		/// </summary>
		/// <param name="outfit"></param>
        public static void CreateBottleTable(PhysicsOutfit outfit)
        {
			/* Create outfit frame-by-frame information */
			List<List<List<Vector2>>> shapesList = new List<List<List<Vector2>>>();
			// Index 0 will hold the regular sprites and index 1 the glow sprites.
			List<List<SpriteInstance>> spritesList = new List<List<SpriteInstance>>();
			// These three stay empty, so Initialize's joint loop over collisionCenters runs zero
			// times and the parts are never joined.
			List<int> connections = new List<int>();
			List<Vector2> collisionCenters = new List<Vector2>();
			List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
			// Passed as collisionGroups, so the parts get the distinct groups 0, 1 and 2.
			List<int> distLayers = new List<int>();
			List<MassTypes> massTypes = new List<MassTypes>();

			/* Create each version of the object and set their properties and sprites */
			spritesList.Add(new List<SpriteInstance>());
			shapesList.Add(new List<List<Vector2>>());
			spritesList.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6", new Rectangle(583, 805, 179, 206), Vector2.Zero, 0.01f));
			// Initialize adds this offset to the outline centroid, about (0.4, -97.8) here, so at
			// scale 1 the origin ends near (0.4, -5.0).
			spritesList.Last().Last().Origin = new Vector2(0.0f, 92.79995f);
			massTypes.Add(MassTypes.FLESH_MASS);
			shapesList.Last().Add(new List<Vector2>());
			shapesList.Last().Last().Add(new Vector2(76.0f, -190.0f));
			shapesList.Last().Last().Add(new Vector2(-75.0f, -189.0f));
			shapesList.Last().Last().Add(new Vector2(-65.0f, -2.0f));
			shapesList.Last().Last().Add(new Vector2(65.0f, -1.0f));
			distLayers.Add(0);

			// spritesList still has one entry, so Last() keeps appending to the regular sprite
			// list.
			shapesList.Add(new List<List<Vector2>>());
			spritesList.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6", new Rectangle(965, 847, 57, 109), Vector2.Zero, 0.02f));
			spritesList.Last().Last().Origin = new Vector2(30.40001f, 217.6003f);
			massTypes.Add(MassTypes.FLESH_MASS);
			shapesList.Last().Add(new List<Vector2>());
			shapesList.Last().Last().Add(new Vector2(-17f, -241f));
			shapesList.Last().Last().Add(new Vector2(-44f, -248f));
			shapesList.Last().Last().Add(new Vector2(-48f, -192f));
			shapesList.Last().Last().Add(new Vector2(-19f, -192f));
			distLayers.Add(1);

			shapesList.Add(new List<List<Vector2>>());
			spritesList.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6", new Rectangle(963, 844, 55, 106), Vector2.Zero, 0.03f));
			spritesList.Last().Last().Origin = new Vector2(-35.2f, 225.6003f);
			massTypes.Add(MassTypes.FLESH_MASS);
			shapesList.Last().Add(new List<Vector2>());
			shapesList.Last().Last().Add(new Vector2(53.0f, -245.0f));
			shapesList.Last().Last().Add(new Vector2(42.0f, -260.0f));
			shapesList.Last().Last().Add(new Vector2(33.0f, -259.0f));
			shapesList.Last().Last().Add(new Vector2(20.0f, -241.0f));
			shapesList.Last().Last().Add(new Vector2(22.0f, -193.0f));
			shapesList.Last().Last().Add(new Vector2(47.0f, -194.0f));
			distLayers.Add(2);

			/* Add glow sprites */
			spritesList.Add(new List<SpriteInstance>());
			// Part 0 has no glow; Initialize skips null entries and sets FlatColor on the others.
			spritesList.Last().Add(null);
			spritesList.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6glow", new Rectangle(965, 847, 57, 109), Vector2.Zero, -0.98f));
			spritesList.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6glow", new Rectangle(963, 844, 55, 106), Vector2.Zero, -0.97f));

			// The scale argument is left at 1, so outlines and origins are used as written.
			outfit.Initialize(shapesList, spritesList[0], spritesList[1], connections, collisionCenters, jointTypes, massTypes, distLayers);
        }

        #endregion /Bottle_Table
	}
}
