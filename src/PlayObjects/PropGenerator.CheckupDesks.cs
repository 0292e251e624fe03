/*
 * Builds two desk props, a skull variant and a cotton variant, by filling parallel lists that
 * describe a three-part body and passing them to the outfit's Initialize call. Each method adds
 * its parts in the same order: a polygon slot, a sprite from the hospital sheet, a mass type, the
 * polygon's vertices, then an island index. Because of this, index i in every list refers to the
 * same part. The joint lists stay empty, and a second sprite group of nulls is built to match the
 * first.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Renderer;
namespace PlayObjects {
    /* The PropGenerator handles physical prop generations */
    public static partial class PropGenerator {
        public static void CreateCheckupDeskSkull(PhysicsOutfit outfit)
        {
            /* ungenerated parts of prop */
            List<List<List<Vector2>>> polygons = new List<List<List<Vector2>>>();
            // Group 0 holds the drawn sprite for each part, and group 1 holds a list of nulls of
            // the same length. The two groups are passed to Initialize as separate arguments.
            List<List<SpriteInstance>> groupedSprites = new List<List<SpriteInstance>>();
            // Holds one island entry per part; here each part gets its own index, 0, 1 and 2.
            List<int> islands = new List<int>();
            // These three joint lists are never filled, so Initialize receives no joints for this
            // prop.
            List<Vector2> relativeJointPositions = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> bodyA = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();
            /* create sprites */
            groupedSprites.Add(new List<SpriteInstance>());
            // The new polygon slot must be added before the vertex calls below, because they write
            // to polygons.Last(). If the order changed, the vertices would be appended to the
            // previous part.
            polygons.Add(new List<List<Vector2>>());
            // The rectangle picks a 174 by 205 pixel region of the sheet. The last argument is
            // 0.01 here and rises by 0.01 for each later part, to 0.02 and then 0.03.
            groupedSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6", new Rectangle(569, 255, 174, 205), new Vector2(), 0.01f));
            // Last().Last() is the sprite just added to group 0, so this origin applies only to
            // part 0.
            groupedSprites.Last().Last().Origin = new Vector2(0, 92.79995f);
            massTypes.Add(MassTypes.FLESH_MASS);
            // The polygon for part 0 spans roughly x -72 to 73 and y -189 to -3, so it lies on the
            // negative-y side of its local origin.
            polygons.Last().Add(new List<Vector2>());
            polygons.Last().Last().Add(new Vector2(73, -188));
            polygons.Last().Last().Add(new Vector2(-72, -189));
            polygons.Last().Last().Add(new Vector2(-56, -3));
            polygons.Last().Last().Add(new Vector2(70, -4));
            islands.Add(0);
            polygons.Add(new List<List<Vector2>>());
            groupedSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6", new Rectangle(286, 366, 124, 38), new Vector2(), 0.02f));
            groupedSprites.Last().Last().Origin = new Vector2(24, 196.8002f);
            massTypes.Add(MassTypes.FLESH_MASS);
            polygons.Last().Add(new List<Vector2>());
            polygons.Last().Last().Add(new Vector2(23, -206));
            polygons.Last().Last().Add(new Vector2(-71, -206));
            polygons.Last().Last().Add(new Vector2(-72, -191));
            polygons.Last().Last().Add(new Vector2(21, -192));
            islands.Add(1);
            polygons.Add(new List<List<Vector2>>());
            groupedSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6", new Rectangle(423, 346, 84, 97), new Vector2(), 0.03f));
            groupedSprites.Last().Last().Origin = new Vector2(-51.19999f, 225.6003f);
            massTypes.Add(MassTypes.FLESH_MASS);
            polygons.Last().Add(new List<Vector2>());
            polygons.Last().Last().Add(new Vector2(28, -192));
            polygons.Last().Last().Add(new Vector2(69, -191));
            // Part 2 uses a six-vertex outline, and this part reaches y -268, the farthest point
            // of the skull prop.
            polygons.Last().Last().Add(new Vector2(82, -239));
            polygons.Last().Last().Add(new Vector2(74, -268));
            polygons.Last().Last().Add(new Vector2(26, -267));
            polygons.Last().Last().Add(new Vector2(17, -236));
            islands.Add(2);
            // The second sprite group gets exactly one null per part, three here, so its length
            // equals that of group 0.
            groupedSprites.Add(new List<SpriteInstance>());
            groupedSprites.Last().Add(null);
            groupedSprites.Last().Add(null);
            groupedSprites.Last().Add(null);
            /* actually create the complex body */
            outfit.Initialize(polygons, groupedSprites[0], groupedSprites[1], bodyA, relativeJointPositions, jointTypes, massTypes, islands);
        }
        /// <summary>
        /// Built the same way as the skull desk, with slightly different sheet regions, origins and
        /// outlines for each part.
        /// </summary>
        public static void CreateCheckupDeskCotton(PhysicsOutfit outfit)
        {
            /* ungenerated parts of prop */
            List<List<List<Vector2>>> polygons = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> groupedSprites = new List<List<SpriteInstance>>();
            List<int> islands = new List<int>();
            List<Vector2> relativeJointPositions = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> bodyA = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();
            /* create sprites */
            groupedSprites.Add(new List<SpriteInstance>());
            polygons.Add(new List<List<Vector2>>());
            groupedSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6", new Rectangle(567, 256, 176, 201), new Vector2(), 0.01f));
            groupedSprites.Last().Last().Origin = new Vector2(0, 94.39995f);
            massTypes.Add(MassTypes.FLESH_MASS);
            polygons.Last().Add(new List<Vector2>());
            polygons.Last().Last().Add(new Vector2(75, -187));
            polygons.Last().Last().Add(new Vector2(-72, -191));
            polygons.Last().Last().Add(new Vector2(-54, -2));
            polygons.Last().Last().Add(new Vector2(70, -2));
            islands.Add(0);
            polygons.Add(new List<List<Vector2>>());
            groupedSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6", new Rectangle(291, 365, 116, 39), new Vector2(), 0.02f));
            groupedSprites.Last().Last().Origin = new Vector2(28.8f, 198.4002f);
            massTypes.Add(MassTypes.FLESH_MASS);
            polygons.Last().Add(new List<Vector2>());
            polygons.Last().Last().Add(new Vector2(-81, -193));
            polygons.Last().Last().Add(new Vector2(18, -191));
            polygons.Last().Last().Add(new Vector2(17, -206));
            polygons.Last().Last().Add(new Vector2(-81, -208));
            islands.Add(1);
            polygons.Add(new List<List<Vector2>>());
            groupedSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6", new Rectangle(208, 350, 73, 80), new Vector2(), 0.03f));
            groupedSprites.Last().Last().Origin = new Vector2(-47.99999f, 222.4003f);
            massTypes.Add(MassTypes.FLESH_MASS);
            polygons.Last().Add(new List<Vector2>());
            // This outline has four vertices and reaches y -264, whereas the matching skull part
            // has six vertices and reaches -268.
            polygons.Last().Last().Add(new Vector2(26, -190));
            polygons.Last().Last().Add(new Vector2(68, -191));
            polygons.Last().Last().Add(new Vector2(74, -264));
            polygons.Last().Last().Add(new Vector2(23, -258));
            islands.Add(2);
            // As in the skull desk, the three nulls mirror the three parts added above. Adding a
            // part here means adding one more null.
            groupedSprites.Add(new List<SpriteInstance>());
            groupedSprites.Last().Add(null);
            groupedSprites.Last().Add(null);
            groupedSprites.Last().Add(null);
            /* actually create the complex body */
            outfit.Initialize(polygons, groupedSprites[0], groupedSprites[1], bodyA, relativeJointPositions, jointTypes, massTypes, islands);
        }
    }
}
