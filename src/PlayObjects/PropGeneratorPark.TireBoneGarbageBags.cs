/*
 * Fills a set of parallel lists with the shape and sprites of one park prop and hands them to
 * Initialize on the PhysicsOutfit passed in. Each of the four methods builds one fixture entry
 * holding a single polygon, one sprite from the sheet4 spritesheet with its origin set, and one
 * FLESH_MASS mass type, so these lists line up at index 0. The joint lists connections,
 * connectionPts and connectionTypes stay empty in every method. Only CreateTire supplies a real
 * second sprite, from the glow sheet; the other three pass a list holding null and add a trailing
 * argument of 1 to Initialize.
 */
using System.Collections.Generic;
using System.Linq;
using Renderer;
using Microsoft.Xna.Framework;

namespace PlayObjects
{
    public static partial class PropGeneratorPark
    {
        /// <summary>
        /// Builds a single-polygon body whose main and glow sprites both use rectangle (750, 579,
        /// 261, 263), one from sheet4 and one from sheet4Glow.
        /// </summary>
        public static void CreateTire(PhysicsOutfit outfit)
        {
            // Nested as body, then polygon, then vertex; here it ends with one body holding one
            // seven-point polygon.
            List<List<List<Vector2>>> fixtureVertices = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> connections = new List<int>();
            List<Vector2> connectionPts = new List<Vector2>();
            List<PhysicsJointType> connectionTypes = new List<PhysicsJointType>();
            List<int> connectionIndex = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            // Each Last() call below targets the entry just added, so these two Adds must come
            // before any sprite or vertex is appended.
            sprites.Add(new List<SpriteInstance>());
            fixtureVertices.Add(new List<List<Vector2>>());

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet4", new Rectangle(750, 579, 261, 263), Vector2.Zero, 0.01f));
            // The origin is set on the instance GetSprite just returned, and only its y offset is
            // nonzero.
            sprites.Last().Last().Origin = new Vector2(0, 118.3999f);
            // One mass type is added, matching the single entry in fixtureVertices.
            massTypes.Add(MassTypes.FLESH_MASS);
            fixtureVertices.Last().Add(new List<Vector2>());
            // Seven vertices follow, with x from -104 to 108 and y from -1 down to -221.
            fixtureVertices.Last().Last().Add(new Vector2(35, -1));
            fixtureVertices.Last().Last().Add(new Vector2(-21, -1));
            fixtureVertices.Last().Last().Add(new Vector2(-104, -71));
            fixtureVertices.Last().Last().Add(new Vector2(-103, -164));
            fixtureVertices.Last().Last().Add(new Vector2(-29, -221));
            fixtureVertices.Last().Last().Add(new Vector2(68, -203));
            fixtureVertices.Last().Last().Add(new Vector2(108, -74));

            // connectionIndex gets the single entry 0, while connections, connectionPts and
            // connectionTypes stay empty.
            connectionIndex.Add(0);

            // The second sprite list is passed as the second sprite argument; here it holds the
            // glow sprite with the same rectangle and origin, but -0.99f as the last GetSprite
            // argument instead of 0.01f.
            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet4Glow", new Rectangle(750, 579, 261, 263), Vector2.Zero, -0.99f));
            sprites.Last().Last().Origin = new Vector2(0, 118.3999f);
            

            // sprites[0] and sprites[1] are read by index, so both lists must exist before this
            // call; no trailing argument follows, unlike the other three methods.
            outfit.Initialize(fixtureVertices, sprites[0], sprites[1], connections, connectionPts, connectionTypes, massTypes, connectionIndex);
        }

        /// <summary>
        /// Follows the CreateTire layout with a four-vertex polygon and rectangle (822, 904, 167,
        /// 108) of sheet4, but gives no glow sprite.
        /// </summary>
        public static void CreateBone(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> fixtureVertices = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> connections = new List<int>();
            List<Vector2> connectionPts = new List<Vector2>();
            List<PhysicsJointType> connectionTypes = new List<PhysicsJointType>();
            List<int> connectionIndex = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            sprites.Add(new List<SpriteInstance>());
            fixtureVertices.Add(new List<List<Vector2>>());

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet4", new Rectangle(822, 904, 167, 108), Vector2.Zero, 0.01f));
            sprites.Last().Last().Origin = new Vector2(0, 38.4f);
            massTypes.Add(MassTypes.FLESH_MASS);
            fixtureVertices.Last().Add(new List<Vector2>());
            // Four vertices, with x from -66 to 69 and y from 4 down to -70; this first point is
            // the only one with a positive y.
            fixtureVertices.Last().Last().Add(new Vector2(64, 4));
            fixtureVertices.Last().Last().Add(new Vector2(69, -61));
            fixtureVertices.Last().Last().Add(new Vector2(-66, -70));
            fixtureVertices.Last().Last().Add(new Vector2(-58, -10));

            connectionIndex.Add(0);

            sprites.Add(new List<SpriteInstance>());
            // A null entry keeps the second sprite list at one item, the same count as the first,
            // without supplying any sprite.
            sprites.Last().Add(null);

            // Ends with an extra argument of 1, which CreateTire does not pass.
            outfit.Initialize(fixtureVertices, sprites[0], sprites[1], connections, connectionPts, connectionTypes, massTypes, connectionIndex, 1);
        }

        /// <summary>
        /// Builds a six-vertex body from rectangle (592, 836, 201, 164) of sheet4, laid out like
        /// CreateBone.
        /// </summary>
        public static void CreateGarbageBag1(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> fixtureVertices = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> connections = new List<int>();
            List<Vector2> connectionPts = new List<Vector2>();
            List<PhysicsJointType> connectionTypes = new List<PhysicsJointType>();
            List<int> connectionIndex = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            sprites.Add(new List<SpriteInstance>());
            fixtureVertices.Add(new List<List<Vector2>>());

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet4", new Rectangle(592, 836, 201, 164), Vector2.Zero, 0.01f));
            sprites.Last().Last().Origin = new Vector2(0, 75.19997f);
            massTypes.Add(MassTypes.FLESH_MASS);
            fixtureVertices.Last().Add(new List<Vector2>());
            // Six vertices, with x from -78 to 90 and y from -10 down to -128.
            fixtureVertices.Last().Last().Add(new Vector2(54, -128));
            fixtureVertices.Last().Last().Add(new Vector2(3, -124));
            fixtureVertices.Last().Last().Add(new Vector2(-78, -46));
            fixtureVertices.Last().Last().Add(new Vector2(-71, -11));
            fixtureVertices.Last().Last().Add(new Vector2(71, -10));
            fixtureVertices.Last().Last().Add(new Vector2(90, -111));

            connectionIndex.Add(0);

            sprites.Add(new List<SpriteInstance>());
            // As in CreateBone, the second sprite list holds only null, so it has one item but no
            // sprite.
            sprites.Last().Add(null);

            outfit.Initialize(fixtureVertices, sprites[0], sprites[1], connections, connectionPts, connectionTypes, massTypes, connectionIndex, 1);
        }

        /// <summary>
        /// Builds a seven-vertex body from rectangle (379, 475, 225, 121) of sheet4, otherwise laid
        /// out like CreateGarbageBag1.
        /// </summary>
        public static void CreateGarbageBag2(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> fixtureVertices = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> connections = new List<int>();
            List<Vector2> connectionPts = new List<Vector2>();
            List<PhysicsJointType> connectionTypes = new List<PhysicsJointType>();
            List<int> connectionIndex = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            sprites.Add(new List<SpriteInstance>());
            fixtureVertices.Add(new List<List<Vector2>>());

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet4", new Rectangle(379, 475, 225, 121), Vector2.Zero, 0.01f));
            sprites.Last().Last().Origin = new Vector2(0, 49.59999f);
            massTypes.Add(MassTypes.FLESH_MASS);
            fixtureVertices.Last().Add(new List<Vector2>());
            // Seven vertices, with x from -80 to 95 and y from -4 down to -97.
            fixtureVertices.Last().Last().Add(new Vector2(-57, -4));
            fixtureVertices.Last().Last().Add(new Vector2(69, -8));
            fixtureVertices.Last().Last().Add(new Vector2(95, -32));
            fixtureVertices.Last().Last().Add(new Vector2(82, -74));
            fixtureVertices.Last().Last().Add(new Vector2(21, -97));
            fixtureVertices.Last().Last().Add(new Vector2(-57, -88));
            fixtureVertices.Last().Last().Add(new Vector2(-80, -42));

            connectionIndex.Add(0);

            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(null);

            // Passes the same trailing 1 as CreateBone and CreateGarbageBag1.
            outfit.Initialize(fixtureVertices, sprites[0], sprites[1], connections, connectionPts, connectionTypes, massTypes, connectionIndex, 1);
        }
    }
}
