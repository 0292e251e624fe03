/*
 * Builds two articulated physics props by filling parallel lists that describe bodies, collision
 * polygons, sprites, glow sprites and joints, then passing them all in one call to Initialize on
 * the outfit supplied by the caller. Each body adds one polygon list, one mass and one collision
 * group, so index i of points, masses and collisionGroups refers to the same body. Main sprites
 * collect in sprites[0] and glow sprites in sprites[1], in body order. The first prop is three
 * bodies pinned to a central body; the second is a single body with no joints.
 */
using System.Collections.Generic;
using System.Linq;
using Renderer;
using Microsoft.Xna.Framework;

namespace PlayObjects
{
    public static partial class PropGenerator
    {
        //Head Trauma
        public static void CreateHeadTrauma(PhysicsOutfit outfit)
        {
            // Outer index is the body, the middle one a polygon of that body, and the inner one
            // its vertices in local coordinates, where the shapes here extend into negative y.
            List<List<List<Vector2>>> points = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();

            // Joints are stored as consecutive index pairs, with one location and one type added
            // per pair, so pair k is joints[2k] and joints[2k+1].
            List<int> joints = new List<int>();
            List<Vector2> jointLocations = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();

            List<int> collisionGroups = new List<int>();
            List<MassTypes> masses = new List<MassTypes>();

            sprites.Add(new List<SpriteInstance>());
            points.Add(new List<List<Vector2>>());
            // The fourth argument differs per sprite (.04, .05, .01, .02) and is reused, minus 1,
            // for the matching glow sprite below.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet7", new Rectangle(663, 185, 161, 189), Vector2.Zero, .04f));
            sprites.Last().Last().Origin = new Vector2(4.8f, 75.19997f);


            masses.Add(MassTypes.FLESH_MASS);

            points.Last().Add(new List<Vector2>());
            // Four-vertex outline spanning x -61..57 and y -154..-2.
            points.Last().Last().Add(new Vector2(39, -149));
            points.Last().Last().Add(new Vector2(-40, -154));
            points.Last().Last().Add(new Vector2(-61, -2));
            points.Last().Last().Add(new Vector2(57, -3));
            collisionGroups.Add(0);

            // A new polygon list starts body 1, but no new sprite list is added, so this sprite
            // also goes into sprites[0]; the same holds for bodies 2 and 3.
            points.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet7", new Rectangle(870, 6, 142, 315), Vector2.Zero, .05f));
            sprites.Last().Last().Origin = new Vector2(0, 252.8004f);

            masses.Add(MassTypes.FLESH_MASS);

            points.Last().Add(new List<Vector2>());
            points.Last().Last().Add(new Vector2(56, -381));
            points.Last().Last().Add(new Vector2(-34, -390));
            points.Last().Last().Add(new Vector2(-58, -119));
            points.Last().Last().Add(new Vector2(50, -119));
            collisionGroups.Add(0);

            points.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet7", new Rectangle(609, 13, 144, 161), Vector2.Zero, .01f));
            sprites.Last().Last().Origin = new Vector2(65.59998f, 212.8002f);

            masses.Add(MassTypes.FLESH_MASS);

            points.Last().Add(new List<Vector2>());
            points.Last().Last().Add(new Vector2(-8, -263));
            points.Last().Last().Add(new Vector2(-25, -286));
            points.Last().Last().Add(new Vector2(-107, -160));
            points.Last().Last().Add(new Vector2(-88, -142));
            collisionGroups.Add(0);

            points.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet7", new Rectangle(747, 10, 122, 170), Vector2.Zero, .02f));
            sprites.Last().Last().Origin = new Vector2(-59.19998f, 211.2002f);

            masses.Add(MassTypes.FLESH_MASS);

            points.Last().Add(new List<Vector2>());
            points.Last().Last().Add(new Vector2(30, -283));
            points.Last().Last().Add(new Vector2(10, -253));
            points.Last().Last().Add(new Vector2(87, -145));
            points.Last().Last().Add(new Vector2(106, -163));
            collisionGroups.Add(0);

            // This second list holds glow sprites in the same order as the main sprites, with
            // identical source rectangles and origins but taken from the glow sheet.
            sprites.Add(new List<SpriteInstance>());

            // The fourth argument is the main sprite's value minus 1, e.g. .04f - 1 gives -0.96.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet7Glow", new Rectangle(663, 185, 161, 189), Vector2.Zero, .04f - 1));
            sprites.Last().Last().Origin = new Vector2(4.8f, 75.19997f);
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet7Glow", new Rectangle(870, 6, 142, 315), Vector2.Zero, .05f - 1));
            sprites.Last().Last().Origin = new Vector2(0, 252.8004f);
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet7Glow", new Rectangle(609, 13, 144, 161), Vector2.Zero, .01f - 1));
            sprites.Last().Last().Origin = new Vector2(65.59998f, 212.8002f);
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet7Glow", new Rectangle(747, 10, 122, 170), Vector2.Zero, .02f - 1));
            sprites.Last().Last().Origin = new Vector2(-59.19998f, 211.2002f);

            // Body 1 is the hub: pairs (0,1), (1,2) and (1,3) connect each other body to it.
            joints.Add(0);
            joints.Add(1);

            // At (0,-135), inside the y range of both body 0's outline (-154..-2) and body 1's
            // (-390..-119), so the pivot sits where the two shapes overlap.
            jointLocations.Add(new Vector2(0, -135));

            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            joints.Add(1);
            joints.Add(2);

            jointLocations.Add(new Vector2(-28, -264));

            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            joints.Add(1);
            joints.Add(3);

            jointLocations.Add(new Vector2(34, -261));

            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            // Counts line up: four polygon lists, masses and groups, four main and four glow
            // sprites, and six joint indices for three locations and three types.
            outfit.Initialize(points, sprites[0], sprites[1], joints, jointLocations, jointTypes, masses, collisionGroups);
        }

        //Metal Cabinet
        public static void CreateMetalCabinet(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> points = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();

            List<int> joints = new List<int>();
            List<Vector2> jointLocations = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();

            List<int> collisionGroups = new List<int>();
            List<MassTypes> masses = new List<MassTypes>();

            sprites.Add(new List<SpriteInstance>());
            points.Add(new List<List<Vector2>>());
            // Single body, whose outline below spans x -112..112 and y -408..-2.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6", new Rectangle(776, 8, 245, 424), Vector2.Zero, .01f));
            sprites.Last().Last().Origin = new Vector2(0, 200.0002f);


            masses.Add(MassTypes.FLESH_MASS);

            points.Last().Add(new List<Vector2>());
            points.Last().Last().Add(new Vector2(112, -406));
            points.Last().Last().Add(new Vector2(-112, -408));
            points.Last().Last().Add(new Vector2(-112, -3));
            points.Last().Last().Add(new Vector2(111, -2));
            collisionGroups.Add(0);

            // The glow list gets one null entry, giving sprites[1] one slot to match the single
            // main sprite but with no glow sprite in it.
            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(null);


            // joints, jointLocations and jointTypes are passed empty, as there is no second body
            // to connect.
            outfit.Initialize(points, sprites[0], sprites[1], joints, jointLocations, jointTypes, masses, collisionGroups);
        }

    }
}
