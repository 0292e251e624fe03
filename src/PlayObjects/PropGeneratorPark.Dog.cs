/*
 * Builds a five-part jointed figure from one sprite sheet and hands it to a PhysicsOutfit.
 * CreateDog fills parallel per-part lists in the same order, so index n in the vertex,
 * base-sprite, mass-type and collision-group lists describes the same part. A second sprite layer
 * holds glow overlays for parts 3 and 4 only, padded with nulls to keep that alignment. Four
 * joints then link the parts as 0–1, 0–2, 2–3 and 3–4, and everything goes to outfit.Initialize in
 * one call.
 */
using Renderer;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;

namespace PlayObjects {
    public static partial class PropGeneratorPark {
		/// <summary>
		/// Nothing is returned; the outfit receives the figure only through the Initialize call at
		/// the end.
		/// </summary>
		public static void CreateDog (PhysicsOutfit outfit) {
			// There are three levels: one entry per part, each a list of polygons, each polygon a
			// list of points. Every part here has a single five-point polygon.
			List<List<List<Vector2>>> vertices = new List<List<List<Vector2>>>();
			List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();

			// This list takes two part indices per joint, so it grows twice as fast as the offset
			// and type lists. With four joints it ends with 8 entries against 4.
			List<int> connectorParents = new List<int>();
			List<Vector2> connectorOffsetInPlayers = new List<Vector2>();
			List<PhysicsJointType> connectorTypes = new List<PhysicsJointType>();
			List<int> collisionGroups = new List<int>();
			List<MassTypes> physicsMassTypes = new List<MassTypes>();
			
			// Only this one sprite list exists until the glow layer, so each later sprites.Last()
			// call for parts 1–4 appends to sprites[0]. That gives it five entries matching parts
			// 0–4.
			sprites.Add(new List<SpriteInstance>());
			vertices.Add(new List<List<Vector2>>());
			sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet1", new Rectangle(648, 14, 161, 330), new Vector2 (), 0.050f));
			// Origin is set on the sprite just added, so it must follow its GetSprite call.
			sprites.Last().Last().Origin = new Vector2(-9.600f, 147.200f);
			physicsMassTypes.Add(MassTypes.FLESH_MASS);
			vertices.Last().Add(new List<Vector2>());
			vertices.Last().Last().Add (new Vector2(52.000f, -295.000f));
			vertices.Last().Last().Add (new Vector2(1.000f, -300.000f));
			vertices.Last().Last().Add (new Vector2(-22.000f, 3.000f));
			vertices.Last().Last().Add (new Vector2(52.000f, 2.000f));
			vertices.Last().Last().Add (new Vector2(78.000f, -139.000f));
			// Parts 0 to 2 use collision group 0, and parts 3 and 4 use group 1.
			collisionGroups.Add(0);
			

			// Each new part starts by adding its vertex entry. Its sprite, mass type, polygon and
			// collision group follow in the same order for every part, which keeps the lists
			// index-aligned.
			vertices.Add(new List<List<Vector2>>());
			sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet1", new Rectangle(321, 429, 132, 169), new Vector2 (), 0.040f));
			sprites.Last().Last().Origin = new Vector2(-16.000f, 331.2007f);
			physicsMassTypes.Add(MassTypes.FLESH_MASS);
			vertices.Last().Add(new List<Vector2>());
			vertices.Last().Last().Add (new Vector2(41.000f, -287.000f));
			vertices.Last().Last().Add (new Vector2(61.000f, -374.000f));
			vertices.Last().Last().Add (new Vector2(2.000f, -399.000f));
			vertices.Last().Last().Add (new Vector2(-20.000f, -329.000f));
			vertices.Last().Last().Add (new Vector2(11.000f, -281.000f));
			collisionGroups.Add(0);

			vertices.Add(new List<List<Vector2>>());
			sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet1", new Rectangle(634, 344, 163, 157), new Vector2 (), 0.05999999f));
			sprites.Last().Last().Origin = new Vector2(14.400f, 225.6003f);
			physicsMassTypes.Add(MassTypes.FLESH_MASS);
			vertices.Last().Add(new List<Vector2>());
			vertices.Last().Last().Add (new Vector2(37.000f, -286.000f));
			vertices.Last().Last().Add (new Vector2(14.000f, -291.000f));
			vertices.Last().Last().Add (new Vector2(-70.000f, -215.000f));
			vertices.Last().Last().Add (new Vector2(-68.000f, -190.000f));
			vertices.Last().Last().Add (new Vector2(21.000f, -186.000f));
			collisionGroups.Add(0);
			

			vertices.Add(new List<List<Vector2>>());
			sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet1", new Rectangle(274, 249, 362, 165), new Vector2 (), 0.050f));
			sprites.Last().Last().Origin = new Vector2(196.8002f, 145.600f);
			physicsMassTypes.Add(MassTypes.FLESH_MASS);
			vertices.Last().Add(new List<Vector2>());
			vertices.Last().Last().Add (new Vector2(-65.000f, -181.000f));
			vertices.Last().Last().Add (new Vector2(-73.000f, -192.000f));
			vertices.Last().Last().Add (new Vector2(-360.000f, -121.000f));
			vertices.Last().Last().Add (new Vector2(-313.000f, -84.000f));
			vertices.Last().Last().Add (new Vector2(-203.000f, -98.000f));
			collisionGroups.Add(1);


			vertices.Add(new List<List<Vector2>>());
			sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet1", new Rectangle(320, 8, 300, 237), new Vector2 (), 0.010f));
			sprites.Last().Last().Origin = new Vector2(291.2005f, 99.19994f);
			physicsMassTypes.Add(MassTypes.FLESH_MASS);
			vertices.Last().Add(new List<Vector2>());
			vertices.Last().Last().Add (new Vector2(-174.000f, -126.000f));
			vertices.Last().Last().Add (new Vector2(-376.000f, -208.000f));
			vertices.Last().Last().Add (new Vector2(-422.000f, -161.000f));
			vertices.Last().Last().Add (new Vector2(-343.000f, 5.000f));
			vertices.Last().Last().Add (new Vector2(-183.000f, 1.000f));
			collisionGroups.Add(1);

			sprites.Add(new List<SpriteInstance>());
			// These three nulls fill the glow slots for parts 0–2, which have no glow, so the two
			// glow sprites land at indices 3 and 4.
			sprites.Last().Add(null);
			sprites.Last().Add(null);
			sprites.Last().Add(null);
			// This reuses part 3's source rectangle and origin on the glow sheet, so the overlay
			// covers the same area as the base sprite.
			sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet1Glow", new Rectangle(274, 249, 362, 165), new Vector2 (), -0.950f));
			sprites.Last().Last().Origin = new Vector2(196.8002f, 145.600f);
			sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet1Glow", new Rectangle(320, 8, 300, 237), new Vector2 (), -0.990f));
			sprites.Last().Last().Origin = new Vector2(291.2005f, 99.19994f);

			// Each joint adds its two part indices, then one offset and one joint type.
			connectorParents.Add(0);
			connectorParents.Add(1);
			connectorOffsetInPlayers.Add(new Vector2(28.000f, -295.000f));
			connectorTypes.Add(PhysicsJointType.NORM_JOINT);

			connectorParents.Add (0);
			connectorParents.Add (2);
			connectorOffsetInPlayers.Add(new Vector2(24.000f, -273.000f));
			connectorTypes.Add(PhysicsJointType.NORM_JOINT);
			
			connectorParents.Add (2);
			connectorParents.Add (3);
			// The point (-68, -190) is also a vertex of part 2, so this joint sits on a corner of
			// that polygon.
			connectorOffsetInPlayers.Add(new Vector2(-68.000f, -190.000f));
			connectorTypes.Add(PhysicsJointType.NORM_JOINT);
			
			connectorParents.Add (3);
			connectorParents.Add (4);
			connectorOffsetInPlayers.Add(new Vector2(-356.000f, -126.000f));
			connectorTypes.Add(PhysicsJointType.NORM_JOINT);
			
			// sprites[0] is the base layer, one sprite per part, and sprites[1] is the glow layer.
			// Each holds five entries, matching the five vertex entries.
			outfit.Initialize(vertices, sprites[0], sprites[1], connectorParents, connectorOffsetInPlayers, connectorTypes, physicsMassTypes, collisionGroups);
		}
	}
}
