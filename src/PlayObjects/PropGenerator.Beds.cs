#region Using Statements
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Renderer;
#endregion Using Statements

namespace PlayObjects
{
    public static partial class PropGenerator
    {
        /// <summary>
        /// Builds a four-body bed prop and hands the per-body lists to outfit.Initialize. The prop
        /// is a base, a larger upper body and two small side pieces pinned to the upper body. Each
        /// body adds one entry to shapes, masses and joints and one sprite to sprites[0], so index
        /// i in every list names the same body. Adding or removing a body means changing all of
        /// these lists together.
        /// </summary>
        public static void CreateBedFull(PhysicsOutfit outfit)
        {
            // The outer list holds one entry per body, the middle list one entry per polygon of
            // that body, and the inner list that polygon's vertices; each body here uses a single
            // polygon.
            List<List<List<Vector2>>> shapes = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            // connections holds body indices in pairs, and one connector point and one joint type
            // are appended for each pair.
            List<int> connections = new List<int>();
            List<Vector2> connectors = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> joints = new List<int>();
            List<MassTypes> masses = new List<MassTypes>();

            // Only this first sprite list exists while bodies are added, so every sprites.Last()
            // below appends to sprites[0].
            sprites.Add(new List<SpriteInstance>());
            shapes.Add(new List<List<Vector2>>());
            // The last argument rises by .01 for each part, from .01 to .04, so every body gets
            // its own value.
            sprites.Last().Add(Renderer.TextureContainer.GetSprite("images/spritesheets/hospital/sheet5", new Rectangle(4, 442, 241, 288), Vector2.Zero, .01f));
            (sprites.Last().Last()).Origin = new Vector2(0, 137.5999f);
            masses.Add(MassTypes.FLESH_MASS);
            shapes.Last().Add(new List<Vector2>());
            // The base quad spans about x -114..110 and y -95..-1, and its top edge meets body 1's
            // bottom edge at y -96.
            shapes.Last().Last().Add(new Vector2(108, -95));
            shapes.Last().Last().Add(new Vector2(-114, -94));
            shapes.Last().Last().Add(new Vector2(-111, -2));
            shapes.Last().Last().Add(new Vector2(110, -1));
            // Body 0 gets 0 in joints, while every other body in both methods gets 1.
            joints.Add(0);

            shapes.Add(new List<List<Vector2>>());
            sprites.Last().Add(Renderer.TextureContainer.GetSprite("images/spritesheets/hospital/sheet5", new Rectangle(3, 730, 271, 173), Vector2.Zero, .02f));
            (sprites.Last().Last()).Origin = new Vector2(-4.8f, 116.7999f);
            masses.Add(MassTypes.FLESH_MASS);
            shapes.Last().Add(new List<Vector2>());
            shapes.Last().Last().Add(new Vector2(-119, -96));
            shapes.Last().Last().Add(new Vector2(115, -96));
            shapes.Last().Last().Add(new Vector2(117, -133));
            shapes.Last().Last().Add(new Vector2(23, -188));
            shapes.Last().Last().Add(new Vector2(-26, -191));
            shapes.Last().Last().Add(new Vector2(-118, -135));
            joints.Add(1);

            // Body 2, the small left piece, covers about x -68..-26 and y -168..-112, inside body
            // 1's outline.
            shapes.Add(new List<List<Vector2>>());
            sprites.Last().Add(Renderer.TextureContainer.GetSprite("images/spritesheets/hospital/sheet5", new Rectangle(313, 583, 62, 74), Vector2.Zero, .03f));
            (sprites.Last().Last()).Origin = new Vector2(49.59999f, 140.8f);
            masses.Add(MassTypes.FLESH_MASS);
            shapes.Last().Add(new List<Vector2>());
            shapes.Last().Last().Add(new Vector2(-31, -166));
            shapes.Last().Last().Add(new Vector2(-68, -168));
            shapes.Last().Last().Add(new Vector2(-58, -112));
            shapes.Last().Last().Add(new Vector2(-26, -113));
            joints.Add(1);

            shapes.Add(new List<List<Vector2>>());
            sprites.Last().Add(Renderer.TextureContainer.GetSprite("images/spritesheets/hospital/sheet5", new Rectangle(386, 583, 60, 77), Vector2.Zero, .04f));
            (sprites.Last().Last()).Origin = new Vector2(-47.99999f, 135.9999f);
            masses.Add(MassTypes.FLESH_MASS);
            shapes.Last().Add(new List<Vector2>());
            shapes.Last().Last().Add(new Vector2(71, -151));
            shapes.Last().Last().Add(new Vector2(43, -170));
            shapes.Last().Last().Add(new Vector2(27, -120));
            shapes.Last().Last().Add(new Vector2(55, -103));
            joints.Add(1);

            // The second sprite list gets one null per body, four in all, so it lines up index for
            // index with sprites[0].
            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);

            // Pair (1, 2) joins body 1 to the left piece. At y -125 the left piece spans about x
            // -60..-27, so connector x -48 lies inside it and inside body 1.
            connections.Add(1);
            connections.Add(2);
            connectors.Add(new Vector2(-48, -125));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            // Pair (1, 3) does the same on the right. At y -125 body 3 spans about x 29..62, which
            // contains x 41. Body 0 appears in no pair.
            connections.Add(1);
            connections.Add(3);
            connectors.Add(new Vector2(41, -125));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);
            outfit.Initialize(shapes, sprites[0], sprites[1], connections, connectors, jointTypes, masses, joints);
        }// end CreateBedFull()
        /// <summary>
        /// Builds the same kind of prop from two bodies, a base and an upper body, with different
        /// sprite rectangles and no side pieces. connections, connectors and jointTypes stay empty,
        /// so no pair links the two bodies.
        /// </summary>
        public static void CreateBedEmpty(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> shapes = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> connections = new List<int>();
            List<Vector2> connectors = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> joints = new List<int>();
            List<MassTypes> masses = new List<MassTypes>();

            sprites.Add(new List<SpriteInstance>());
            shapes.Add(new List<List<Vector2>>());
            sprites.Last().Add(Renderer.TextureContainer.GetSprite("images/spritesheets/hospital/sheet5", new Rectangle(3, 448, 245, 284), Vector2.Zero, .01f));
            (sprites.Last().Last()).Origin = new Vector2(0, 134.3999f);
            masses.Add(MassTypes.FLESH_MASS);
            shapes.Last().Add(new List<Vector2>());
            shapes.Last().Last().Add(new Vector2(105, -95));
            shapes.Last().Last().Add(new Vector2(-114, -94));
            shapes.Last().Last().Add(new Vector2(-112, -4));
            shapes.Last().Last().Add(new Vector2(106, -3));
            joints.Add(0);

            shapes.Add(new List<List<Vector2>>());
            sprites.Last().Add(Renderer.TextureContainer.GetSprite("images/spritesheets/hospital/sheet5", new Rectangle(4, 903, 265, 100), Vector2.Zero, .02f));
            (sprites.Last().Last()).Origin = new Vector2(0, 123.1999f);
            masses.Add(MassTypes.FLESH_MASS);
            shapes.Last().Add(new List<Vector2>());
            // The upper polygon spans y -165..-95, and its bottom edge sits on the base's top edge
            // near y -95.
            shapes.Last().Last().Add(new Vector2(116, -140));
            shapes.Last().Last().Add(new Vector2(33, -162));
            shapes.Last().Last().Add(new Vector2(-41, -165));
            shapes.Last().Last().Add(new Vector2(-120, -137));
            shapes.Last().Last().Add(new Vector2(-119, -95));
            shapes.Last().Last().Add(new Vector2(112, -96));
            joints.Add(1);

            // Two nulls match the two bodies in sprites[0].
            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(null);
            sprites.Last().Add(null);

            outfit.Initialize(shapes, sprites[0], sprites[1], connections, connectors, jointTypes, masses, joints);
        }// end CreateBedEmpty()
    }
}
