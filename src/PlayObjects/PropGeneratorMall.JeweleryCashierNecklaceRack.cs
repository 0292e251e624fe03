/*
 * Builds two mall props by filling index-aligned lists and handing them to
 * PhysicsOutfit.Initialize. Each body adds exactly one entry to terrainLines, massTypes and
 * collisionGroups, plus one sprite to the first sprite list, so index i in every list describes
 * the same body. A second sprite list holds one null per body and is passed as its own argument.
 * Joints are stored as body-index pairs in jointIndex, with one position and one type per pair.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Renderer;

namespace PlayObjects
{
	public static partial class PropGeneratorMall
	{
		/// <summary>
		/// Five bodies: the counter is body 0 and body 1 sits on top of it. Bodies 2, 3 and 4 share
		/// collision group 2 and are chained by two joints.
		/// </summary>
		public static void CreateJeweleryCashier(PhysicsOutfit outfit)
		{
			List<List<List<Vector2>>> terrainLines = new List<List<List<Vector2>>>();
			List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
			List<int> collisionGroups = new List<int>();
			List<Vector2> jointPositions = new List<Vector2>();
			List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
			List<int> jointIndex = new List<int>();
			List<MassTypes> massTypes = new List<MassTypes>();

			// This first sprite list is the target of every sprites.Last() call until the second
			// list is added further down.
			sprites.Add(new List<SpriteInstance>());

			terrainLines.Add(new List<List<Vector2>>());
			sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(355, 494, 189, 245), Vector2.Zero, 0.01f));
			// Last().Last() reaches the sprite just added, so the origin has to be set right after
			// each GetSprite call, before the next body is added.
			sprites.Last().Last().Origin = new Vector2(0, 105.5999f);
			massTypes.Add(MassTypes.FLESH_MASS);
			// A body's terrain entry is a list of polygons, so it could hold more than one
			// outline. Every body here gets a single closed outline.
			terrainLines.Last().Add(new List<Vector2>());
			terrainLines.Last().Last().Add(new Vector2(-80, -213));
			terrainLines.Last().Last().Add(new Vector2(81, -217));
			terrainLines.Last().Last().Add(new Vector2(82, -2));
			terrainLines.Last().Last().Add(new Vector2(-76, -4));
			// The group is added per body, so collisionGroups[i] belongs to body i. Here the
			// groups run 0, 1, 2, 2, 2.
			collisionGroups.Add(0);
			terrainLines.Add(new List<List<Vector2>>());
			sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(898, 586, 113, 127), Vector2.Zero, 0.02f));
			sprites.Last().Last().Origin = new Vector2(19.2f, 262.4004f);
			massTypes.Add(MassTypes.FLESH_MASS);
			terrainLines.Last().Add(new List<Vector2>());
			terrainLines.Last().Last().Add(new Vector2(-61, -314));
			terrainLines.Last().Last().Add(new Vector2(-44, -313));
			terrainLines.Last().Last().Add(new Vector2(26, -224));
			terrainLines.Last().Last().Add(new Vector2(28, -217));
			terrainLines.Last().Last().Add(new Vector2(-67, -218));
			collisionGroups.Add(1);
			terrainLines.Add(new List<List<Vector2>>());
			sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(21, 625, 187, 64), Vector2.Zero, 0.08999999f));
			sprites.Last().Last().Origin = new Vector2(-110.3999f, 254.4004f);
			massTypes.Add(MassTypes.FLESH_MASS);
			terrainLines.Last().Add(new List<Vector2>());
			terrainLines.Last().Last().Add(new Vector2(30, -263));
			terrainLines.Last().Last().Add(new Vector2(181, -276));
			terrainLines.Last().Last().Add(new Vector2(185, -251));
			terrainLines.Last().Last().Add(new Vector2(37, -236));
			collisionGroups.Add(2);
			terrainLines.Add(new List<List<Vector2>>());
			sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(26, 694, 126, 322), Vector2.Zero, 0.07999999f));
			sprites.Last().Last().Origin = new Vector2(-166.4001f, 158.4f);
			massTypes.Add(MassTypes.FLESH_MASS);
			terrainLines.Last().Add(new List<Vector2>());
			terrainLines.Last().Last().Add(new Vector2(139, -302));
			terrainLines.Last().Last().Add(new Vector2(121, -9));
			terrainLines.Last().Last().Add(new Vector2(192, -9));
			terrainLines.Last().Last().Add(new Vector2(211, -169));
			terrainLines.Last().Last().Add(new Vector2(197, -309));
			collisionGroups.Add(2);
			terrainLines.Add(new List<List<Vector2>>());
			sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(213, 513, 109, 148), Vector2.Zero, 0.05999999f));
			sprites.Last().Last().Origin = new Vector2(-153.6f, 344.0007f);
			massTypes.Add(MassTypes.FLESH_MASS);
			terrainLines.Last().Add(new List<Vector2>());
			terrainLines.Last().Last().Add(new Vector2(122, -409));
			terrainLines.Last().Last().Add(new Vector2(127, -318));
			terrainLines.Last().Last().Add(new Vector2(148, -284));
			terrainLines.Last().Last().Add(new Vector2(194, -285));
			terrainLines.Last().Last().Add(new Vector2(197, -394));
			collisionGroups.Add(2);

			// There is one null for each of the five bodies, keeping this list aligned with the
			// first one when it is passed as sprites[1].
			sprites.Add(new List<SpriteInstance>());
			sprites.Last().Add(null);
			sprites.Last().Add(null);
			sprites.Last().Add(null);
			sprites.Last().Add(null);
			sprites.Last().Add(null);

			// jointIndex is read in pairs, so this joint links body 2 to body 3. The list ends up
			// twice as long as jointPositions and jointTypes.
			jointIndex.Add(2);
			jointIndex.Add(3);
			// (175, -259) lies where the outlines meet: body 2 spans x 30 to 185 and y -276 to
			// -236, and body 3 spans x 121 to 211.
			jointPositions.Add(new Vector2(175, -259));
			jointTypes.Add(PhysicsJointType.NORM_JOINT);
			jointIndex.Add(3);
			jointIndex.Add(4);
			// (174, -304) lies in the overlap of body 3 (y down to -309) and body 4 (y -409 to
			// -284), linking the pair (3, 4).
			jointPositions.Add(new Vector2(174, -304));
			jointTypes.Add(PhysicsJointType.NORM_JOINT);

			// The arguments follow the same order as the list declarations above, with the two
			// sprite lists split apart.
			outfit.Initialize(terrainLines, sprites[0], sprites[1], jointIndex, jointPositions, jointTypes, massTypes, collisionGroups, 1f);
		}

		/// <summary>
		/// A single body with no joints, so jointIndex, jointPositions and jointTypes reach
		/// Initialize empty.
		/// </summary>
		public static void CreateNecklaceRack(PhysicsOutfit outfit)
		{
			List<List<List<Vector2>>> terrainLines = new List<List<List<Vector2>>>();
			List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
			List<int> collisionGroups = new List<int>();
			List<Vector2> jointPositions = new List<Vector2>();
			List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
			List<int> jointIndex = new List<int>();
			List<MassTypes> massTypes = new List<MassTypes>();

			sprites.Add(new List<SpriteInstance>());

			terrainLines.Add(new List<List<Vector2>>());
			sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(883, 251, 128, 326), Vector2.Zero, 0.01f));
			sprites.Last().Last().Origin = new Vector2(0, 145.6f);
			massTypes.Add(MassTypes.FLESH_MASS);
			terrainLines.Last().Add(new List<Vector2>());
			// This is one five-point outline. Its base runs from about y -1 to y 1, and its top
			// reaches y -295.
			terrainLines.Last().Last().Add(new Vector2(-55, -275));
			terrainLines.Last().Last().Add(new Vector2(6, -295));
			terrainLines.Last().Last().Add(new Vector2(53, -251));
			terrainLines.Last().Last().Add(new Vector2(47, -1));
			terrainLines.Last().Last().Add(new Vector2(-50, 1));
			collisionGroups.Add(0);

			sprites.Add(new List<SpriteInstance>());
			// A single null matches the single body above.
			sprites.Last().Add(null);

			outfit.Initialize(terrainLines, sprites[0], sprites[1], jointIndex, jointPositions, jointTypes, massTypes, collisionGroups, 1f);
		}
	}
}
