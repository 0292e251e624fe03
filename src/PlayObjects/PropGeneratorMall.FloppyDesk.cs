/*
 * Builds a seven-piece prop and hands it to the given PhysicsOutfit in a single Initialize call.
 * Each piece adds, in order, one sprite from sheet4, one four-point collision polygon, a mass type
 * and a collision group. As a result, every per-piece list ends with seven entries that share the
 * same index. A second sprite list then adds one sheet4Glow entry per piece, with null for piece
 * 0. The method holds no state of its own; the lists are built fresh on each call and passed on.
 */
using System.Collections.Generic;
using System.Linq;
using Renderer;
using Microsoft.Xna.Framework;
using System.Xml.Serialization;

using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Input;

namespace PlayObjects
{
    public static partial class PropGeneratorMall
    {
        /// <summary>
        /// outfit must be non-null, because Initialize is called on it unconditionally at the end;
        /// each call calls GetSprite again and builds new lists.
        /// </summary>
        public static void CreateFloppyDesk(PhysicsOutfit outfit)
        {
            // Nested as piece, then polygon, then vertex; each piece here holds exactly one
            // polygon of four vertices.
            List<List<List<Vector2>>> bodyShapes = new List<List<List<Vector2>>>();
            // Holds two layers: index 0 collects the sheet4 sprites and index 1 the sheet4Glow
            // sprites, and they are passed to Initialize as separate arguments.
            List<List<SpriteInstance>> bodySprites = new List<List<SpriteInstance>>();

            List<int> parentList = new List<int>();
            List<Vector2> relativePositions = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            // Each piece gets the group number equal to its own index, 0 through 6, so no two
            // pieces share a group.
            List<int> collisionGroups = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            // 0: Monitor
            bodySprites.Add(new List<SpriteInstance>());
            // Only this first block adds an inner list to bodySprites; later pieces append through
            // Last() to the same list, so layer 0 gathers all seven base sprites in piece order.
            bodyShapes.Add(new List<List<Vector2>>());
            // The fourth GetSprite argument rises by 0.01 per piece, from 0.01 here to about 0.07
            // for piece 6.
            bodySprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(764, 777, 201, 237), Vector2.Zero, 0.01f));
            bodySprites.Last().Last().Origin = new Vector2(0, 102.3999f);
            // Every piece gets FLESH_MASS; massTypes gains one entry per piece, in the same order
            // as bodyShapes.
            massTypes.Add(MassTypes.FLESH_MASS);

            bodyShapes.Last().Add(new List<Vector2>());
            // This polygon spans x from -87 to 88 and y from 0 to -206; the six smaller pieces all
            // lie at y between -207 and -251.
            bodyShapes.Last().Last().Add(new Vector2(78f, 0.0f));
            bodyShapes.Last().Last().Add(new Vector2(-82f, -2f));
            bodyShapes.Last().Last().Add(new Vector2(-87f, -206f));
            bodyShapes.Last().Last().Add(new Vector2(88f, -206f));

            collisionGroups.Add(0);

            // 1: Screen
            bodyShapes.Add(new List<List<Vector2>>());
            // There is no bodySprites.Add before this line, so the sprite lands in the layer-0
            // list at index 1, next to the monitor.
            bodySprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(648, 842, 86, 56), Vector2.Zero, 0.02f));
            bodySprites.Last().Last().Origin = new Vector2(0f, 211.2002f);
            massTypes.Add(MassTypes.FLESH_MASS);

            bodyShapes.Last().Add(new List<Vector2>());
            bodyShapes.Last().Last().Add(new Vector2(28f, -208f));
            bodyShapes.Last().Last().Add(new Vector2(-25f, -209f));
            bodyShapes.Last().Last().Add(new Vector2(-24f, -219f));
            bodyShapes.Last().Last().Add(new Vector2(24f, -219f));

            collisionGroups.Add(1);

            // 2: Flicker
            bodyShapes.Add(new List<List<Vector2>>());
            bodySprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(646, 841, 85, 56), Vector2.Zero, 0.03f));
            // The origin X of about 59.2 goes with a polygon left of zero (x -29 to -81); piece 3
            // mirrors this with an origin X of about -56 and x from 29 to 83.
            bodySprites.Last().Last().Origin = new Vector2(59.19998f, 212.8002f);
            massTypes.Add(MassTypes.FLESH_MASS);

            bodyShapes.Last().Add(new List<Vector2>());
            bodyShapes.Last().Last().Add(new Vector2(-29.0f, -207.0f));
            bodyShapes.Last().Last().Add(new Vector2(-81f, -208f));
            bodyShapes.Last().Last().Add(new Vector2(-81f, -220f));
            bodyShapes.Last().Last().Add(new Vector2(-32f, -222f));
            collisionGroups.Add(2);

            // 3: Bottom
            bodyShapes.Add(new List<List<Vector2>>());
            bodySprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(644, 840, 94, 57), Vector2.Zero, 0.04f));
            bodySprites.Last().Last().Origin = new Vector2(-55.99998f, 212.8002f);
            massTypes.Add(MassTypes.FLESH_MASS);

            bodyShapes.Last().Add(new List<Vector2>());
            bodyShapes.Last().Last().Add(new Vector2(83f, -207f));
            bodyShapes.Last().Last().Add(new Vector2(29.0f, -208.0f));
            bodyShapes.Last().Last().Add(new Vector2(30f, -221f));
            bodyShapes.Last().Last().Add(new Vector2(82f, -219f));
            collisionGroups.Add(3);

            // 4: LeftLeg
            bodyShapes.Add(new List<List<Vector2>>());
            bodySprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(644, 840, 96, 58), Vector2.Zero, 0.05f));
            bodySprites.Last().Last().Origin = new Vector2(27.2f, 228.8003f);
            massTypes.Add(MassTypes.FLESH_MASS);

            bodyShapes.Last().Add(new List<Vector2>());
            bodyShapes.Last().Last().Add(new Vector2(-3f, -226f));
            bodyShapes.Last().Last().Add(new Vector2(-53f, -227f));
            bodyShapes.Last().Last().Add(new Vector2(-53f, -238f));
            bodyShapes.Last().Last().Add(new Vector2(-4f, -236f));
            collisionGroups.Add(4);

            // 5: RightLeg
            bodyShapes.Add(new List<List<Vector2>>());
            bodySprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(644, 842, 97, 63), Vector2.Zero, 0.05999999f));
            bodySprites.Last().Last().Origin = new Vector2(-28.8f, 220.8003f);
            massTypes.Add(MassTypes.FLESH_MASS);

            bodyShapes.Last().Add(new List<Vector2>());
            bodyShapes.Last().Last().Add(new Vector2(53f, -223f));
            bodyShapes.Last().Last().Add(new Vector2(3f, -224f));
            bodyShapes.Last().Last().Add(new Vector2(3f, -235f));
            bodyShapes.Last().Last().Add(new Vector2(52f, -232f));

            collisionGroups.Add(5);

            // 6: Base
            bodyShapes.Add(new List<List<Vector2>>());
            bodySprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(635, 830, 110, 73), Vector2.Zero, 0.06999999f));
            bodySprites.Last().Last().Origin = new Vector2(1.6f, 244.8004f);
            massTypes.Add(MassTypes.FLESH_MASS);

            bodyShapes.Last().Add(new List<Vector2>());
            bodyShapes.Last().Last().Add(new Vector2(26f, -239f));
            bodyShapes.Last().Last().Add(new Vector2(-23f, -241f));
            bodyShapes.Last().Last().Add(new Vector2(-25f, -251f));
            bodyShapes.Last().Last().Add(new Vector2(25f, -248f));

            collisionGroups.Add(6);
            
            // 0: Monitor
            bodySprites.Add(new List<SpriteInstance>());
            // The null keeps glow entries at the same indices as bodyShapes; without it, each glow
            // sprite would shift one index lower and fall out of line with its piece.
            bodySprites.Last().Add(null);

            // 1: Screen
            bodySprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4Glow", new Rectangle(648, 842, 86, 56), Vector2.Zero, -0.98f));
            // Each glow entry reuses the exact source rectangle and origin of the matching sheet4
            // sprite, so change both together; the fourth argument runs from -0.98 up to -0.93 in
            // 0.01 steps.
            bodySprites.Last().Last().Origin = new Vector2(0f, 211.2002f);

            // 2: Flicker
            bodySprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4Glow", new Rectangle(646, 841, 85, 56), Vector2.Zero, -0.97f));
            bodySprites.Last().Last().Origin = new Vector2(59.19998f, 212.8002f);

            // 3: Bottom
            bodySprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4Glow", new Rectangle(644, 840, 94, 57), Vector2.Zero, -0.96f));
            bodySprites.Last().Last().Origin = new Vector2(-55.99998f, 212.8002f);

            // 4: LeftLeg
            bodySprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4Glow", new Rectangle(644, 840, 96, 58), Vector2.Zero, -0.95f));
            bodySprites.Last().Last().Origin = new Vector2(27.2f, 228.8003f);

            // 5: RightLeg
            bodySprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4Glow", new Rectangle(644, 842, 97, 63), Vector2.Zero, -0.94f));
            bodySprites.Last().Last().Origin = new Vector2(-28.8f, 220.8003f);

            // 6: Base
            bodySprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4Glow", new Rectangle(635, 830, 110, 73), Vector2.Zero, -0.93f));
            bodySprites.Last().Last().Origin = new Vector2(1.6f, 244.8004f);
            
            // bodyShapes, massTypes, collisionGroups and both sprite layers each hold seven
            // entries in matching order, and the last argument is a fixed 1.0f.
            outfit.Initialize(bodyShapes, bodySprites[0], bodySprites[1], parentList, relativePositions, jointTypes, massTypes, collisionGroups, 1.0f);
        }
    }
}
