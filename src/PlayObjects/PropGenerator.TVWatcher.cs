/*
 * Builds a six-part jointed prop and hands it to a PhysicsOutfit. Each part gets, in the same
 * order, one collision polygon, one sprite from a hospital sheet with its origin, a flesh mass
 * type and a collision group. Joints then link parts by their index in that order. All the
 * parallel lists go to outfit.Initialize in one call, so list positions must stay aligned.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Renderer;


namespace PlayObjects
{
	public static partial class PropGenerator
	{
		public static void CreateTVWatcher(PhysicsOutfit outfit)
		{
			// One entry per part, each a list of polygons; every part here has a single polygon of
			// four or five local-space points.
			List<List<List<Vector2>>> verts =
				new List<List<List<Vector2>>>();

			// Index 0 holds one sprite per part in part order; index 1 holds the second sprite
			// list passed to Initialize.
			List<List<SpriteInstance>> animations =
				new List<List<SpriteInstance>>();

			// Read in pairs: entries 2k and 2k+1 are the part indices joined by joint k, whose
			// anchor and type sit at index k of jointAnchors and boneTypes.
			List<int> connections = new List<int>();
			List<Vector2> jointAnchors = new List<Vector2>();
			List<PhysicsJointType> boneTypes = new List<PhysicsJointType>();
			// Filled after each part's polygon, so entry i belongs to part i: parts 0 and 1 get
			// group 0, parts 2 to 5 get group 1.
			List<int> collisionGroups = new List<int>();
			List<MassTypes> massTypes = new List<MassTypes>();

			// Only the first animations list is created before the parts, so each
			// animations.Last() call below appends to index 0 while verts.Last() moves to the
			// newest part.
			animations.Add(new List<SpriteInstance>());
			verts.Add(new List<List<Vector2>>());
			animations.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(16, 801, 150, 218), Vector2.Zero, 0.01f));
			// The origin is set on the sprite just added, before the next GetSprite call makes
			// another sprite the last one.
			animations.Last().Last().Origin = new Vector2(9.600001f, 102.3999f);
			massTypes.Add(MassTypes.FLESH_MASS);
			verts.Last().Add(new List<Vector2>());
			verts.Last().Last().Add(new Vector2(53, -90));
			verts.Last().Last().Add(new Vector2(-74, -93));
			verts.Last().Last().Add(new Vector2(-72, -2));
			verts.Last().Last().Add(new Vector2(48, -2));

			collisionGroups.Add(0);
			verts.Add(new List<List<Vector2>>());
			// Part 1, the second polygon and sprite, uses a 3 by 2 pixel source rectangle and a
			// zero origin.
			animations.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(139, 862, 3, 2), Vector2.Zero, 0.02f));
			animations.Last().Last().Origin = new Vector2(0, 0);
			massTypes.Add(MassTypes.FLESH_MASS);
			verts.Last().Add(new List<Vector2>());
			verts.Last().Last().Add(new Vector2(-82, -208));
			verts.Last().Last().Add(new Vector2(-78, -77));
			verts.Last().Last().Add(new Vector2(-65, -79));
			verts.Last().Last().Add(new Vector2(-58, -208));

			collisionGroups.Add(0);
			verts.Add(new List<List<Vector2>>());
			animations.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet7", new Rectangle(396, 458, 196, 256), Vector2.Zero, 0.05f));
			animations.Last().Last().Origin = new Vector2(-27.2f, 121.5999f);
			massTypes.Add(MassTypes.FLESH_MASS);
			verts.Last().Add(new List<Vector2>());
			verts.Last().Last().Add(new Vector2(-50, -241));
			verts.Last().Last().Add(new Vector2(-60, -96));
			verts.Last().Last().Add(new Vector2(49, -92));
			verts.Last().Last().Add(new Vector2(17, -239));

			collisionGroups.Add(1);
			verts.Add(new List<List<Vector2>>());
			animations.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet7", new Rectangle(539, 521, 3, 3), Vector2.Zero, 0.05999999f));
			animations.Last().Last().Origin = new Vector2(0, 0);
			massTypes.Add(MassTypes.FLESH_MASS);
			verts.Last().Add(new List<Vector2>());
			verts.Last().Last().Add(new Vector2(85, -108));
			verts.Last().Last().Add(new Vector2(54, -113));
			verts.Last().Last().Add(new Vector2(61, 0));
			verts.Last().Last().Add(new Vector2(114, -3));

			collisionGroups.Add(1);
			verts.Add(new List<List<Vector2>>());
			animations.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet7", new Rectangle(404, 308, 141, 147), Vector2.Zero, 0.06999999f));
			animations.Last().Last().Origin = new Vector2(-14.4f, 161.6f);
			massTypes.Add(MassTypes.FLESH_MASS);
			verts.Last().Add(new List<Vector2>());
			verts.Last().Last().Add(new Vector2(-32, -219));
			verts.Last().Last().Add(new Vector2(-35, -137));
			verts.Last().Last().Add(new Vector2(47, -98));
			verts.Last().Last().Add(new Vector2(63, -117));
			// Part 4's polygon has five points, unlike the four of the others.
			verts.Last().Last().Add(new Vector2(-4, -220));

			collisionGroups.Add(1);
			verts.Add(new List<List<Vector2>>());
			animations.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet5", new Rectangle(291, 661, 106, 128), Vector2.Zero, 0.03f));
			animations.Last().Last().Origin = new Vector2(9.599998f, 280.0005f);
			massTypes.Add(MassTypes.FLESH_MASS);
			verts.Last().Add(new List<Vector2>());
			verts.Last().Last().Add(new Vector2(-37, -227));
			verts.Last().Last().Add(new Vector2(28, -238));
			verts.Last().Last().Add(new Vector2(38, -324));
			verts.Last().Last().Add(new Vector2(-40, -334));

			collisionGroups.Add(1);
			// Six null entries, one per part, so this list has the same count as the first.
			animations.Add(new List<SpriteInstance>());
			animations.Last().Add(null);
			animations.Last().Add(null);
			animations.Last().Add(null);
			animations.Last().Add(null);
			animations.Last().Add(null);
			animations.Last().Add(null);

			// Joins part 0 to part 1; no joint links parts 0 and 1 to parts 2 to 5.
			connections.Add(0); connections.Add(1); jointAnchors.Add(new Vector2(-71, -87)); boneTypes.Add(PhysicsJointType.SOLID_JOINT);
			// Parts 3, 4 and 5 each hang from part 2: one solid joint, then two normal joints.
			connections.Add(2); connections.Add(3); jointAnchors.Add(new Vector2(51, -106)); boneTypes.Add(PhysicsJointType.SOLID_JOINT);
			connections.Add(2); connections.Add(4); jointAnchors.Add(new Vector2(-17, -206)); boneTypes.Add(PhysicsJointType.NORM_JOINT);
			connections.Add(2); connections.Add(5); jointAnchors.Add(new Vector2(-20, -234)); boneTypes.Add(PhysicsJointType.NORM_JOINT);

			// Passes animations[0] and animations[1] as separate arguments, together with the
			// other lists in their filled order.
			outfit.Initialize(verts, animations[0], animations[1], connections, jointAnchors, boneTypes, massTypes, collisionGroups);
		}
	}
}
