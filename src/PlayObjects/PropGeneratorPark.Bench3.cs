/*
 * Builds a six-part physics prop by filling parallel lists that hold one entry per part at the
 * same index, then hands them all to the outfit in one Initialize call. Each part gets one sprite
 * from the park sheets, one collision polygon, a mass type and collision group 0. All six sprites
 * go into the first visuals list, while a second list of the same length holds only nulls. Joints
 * are then added, each as an index pair in connections plus one anchor point, and the value 2
 * appears in every pair.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Renderer;

namespace PlayObjects
{
    public static partial class PropGeneratorPark
    {
        public static void CreateBench3(PhysicsOutfit outfit)
        {

            // Outer list is per part, the middle list holds that part's polygons and the inner
            // list the vertices; every part here has exactly one polygon.
            List<List<List<Vector2>>> colCorners = new List<List<List<Vector2>>>();

            List<List<SpriteInstance>> visuals = new List<List<SpriteInstance>>();
            // Flat list read two values at a time, so joint k uses entries 2k and 2k+1.
            List<int> connections = new List<int>();
            List<Vector2> jointAnchors = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();

            List<MassTypes> massTypes = new List<MassTypes>();

            // visuals.Last() keeps pointing at this first list until a second list is added
            // further down, so every sprite below lands here in part order.
            visuals.Add(new List<SpriteInstance>());
            colCorners.Add(new List<List<Vector2>>());

            visuals.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet1", new Rectangle(530, 595, 490, 224), Vector2.Zero, 0.01f));
            // Last().Last() reaches the sprite just added, so the origin must be set before any
            // other sprite is appended.
            visuals.Last().Last().Origin = new Vector2(0f, 99.19994f);
            massTypes.Add(MassTypes.FLESH_MASS);

            colCorners.Last().Add(new List<Vector2>());
            // Six-vertex outline of the widest part, spanning x from -233 to 232 and y from -1 to
            // -202.
            colCorners.Last().Last().Add(new Vector2(-200, -3));
            colCorners.Last().Last().Add(new Vector2(203, -2));
            colCorners.Last().Last().Add(new Vector2(228, -62));
            colCorners.Last().Last().Add(new Vector2(232, -202));
            colCorners.Last().Last().Add(new Vector2(-232, -201));
            colCorners.Last().Last().Add(new Vector2(-233, -71));


            collisionGroups.Add(0);



            // A new part only adds to colCorners, while its sprite still goes into the first
            // visuals list, so a sprite's index equals its part's index as long as each part adds
            // exactly one sprite.
            colCorners.Add(new List<List<Vector2>>());
            visuals.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(893, 431, 125, 155), Vector2.Zero, 0.09999999f));
            visuals.Last().Last().Origin = new Vector2(-44.79999f, 68.79997f);
            massTypes.Add(MassTypes.FLESH_MASS);

            colCorners.Last().Add(new List<Vector2>());
            colCorners.Last().Last().Add(new Vector2(2, -130));
            colCorners.Last().Last().Add(new Vector2(-6, -3));
            colCorners.Last().Last().Add(new Vector2(98, -1));
            colCorners.Last().Last().Add(new Vector2(88, -133));


            collisionGroups.Add(0);



            colCorners.Add(new List<List<Vector2>>());
            visuals.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(897, 604, 121, 199), Vector2.Zero, 0.05999999f));
            visuals.Last().Last().Origin = new Vector2(-43.19999f, 166.4001f);
            massTypes.Add(MassTypes.FLESH_MASS);

            colCorners.Last().Add(new List<Vector2>());
            colCorners.Last().Last().Add(new Vector2(81, -250));
            colCorners.Last().Last().Add(new Vector2(5, -249));
            colCorners.Last().Last().Add(new Vector2(-7, -87));
            colCorners.Last().Last().Add(new Vector2(94, -85));


            collisionGroups.Add(0);



            colCorners.Add(new List<List<Vector2>>());
            visuals.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(915, 138, 105, 130), Vector2.Zero, 0.02f));
            visuals.Last().Last().Origin = new Vector2(-40f, 286.4005f);
            massTypes.Add(MassTypes.FLESH_MASS);

            colCorners.Last().Add(new List<Vector2>());
            colCorners.Last().Last().Add(new Vector2(81, -336));
            colCorners.Last().Last().Add(new Vector2(13, -336));
            colCorners.Last().Last().Add(new Vector2(16, -235));
            colCorners.Last().Last().Add(new Vector2(74, -233));


            collisionGroups.Add(0);



            colCorners.Add(new List<List<Vector2>>());
            visuals.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(781, 436, 102, 201), Vector2.Zero, 0.0299999993f));
            visuals.Last().Last().Origin = new Vector2(16f, 148.8f);
            massTypes.Add(MassTypes.FLESH_MASS);

            colCorners.Last().Add(new List<Vector2>());
            colCorners.Last().Last().Add(new Vector2(23, -210));
            colCorners.Last().Last().Add(new Vector2(2, -234));
            colCorners.Last().Last().Add(new Vector2(-44, -76));
            colCorners.Last().Last().Add(new Vector2(-11, -61));


            collisionGroups.Add(0);



            colCorners.Add(new List<List<Vector2>>());
            visuals.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(796, 636, 95, 197), Vector2.Zero, 0.0399999991f));
            visuals.Last().Last().Origin = new Vector2(-92.79995f, 153.6f);
            massTypes.Add(MassTypes.FLESH_MASS);

            colCorners.Last().Add(new List<Vector2>());
            colCorners.Last().Last().Add(new Vector2(66, -205));
            colCorners.Last().Last().Add(new Vector2(95, -70));
            colCorners.Last().Last().Add(new Vector2(125, -73));
            colCorners.Last().Last().Add(new Vector2(112, -146));
            colCorners.Last().Last().Add(new Vector2(79, -241));


            collisionGroups.Add(0);



            // Six nulls, one per part, keep this list the same length as the first; adding a part
            // means adding another null here.
            visuals.Add(new List<SpriteInstance>());
            visuals.Last().Add(null);
            visuals.Last().Add(null);
            visuals.Last().Add(null);
            visuals.Last().Add(null);
            visuals.Last().Add(null);
            visuals.Last().Add(null);

            // Each joint appends one type, one pair and one anchor in that order, keeping the
            // three lists aligned.
            jointTypes.Add(PhysicsJointType.NORM_JOINT);
            connections.Add(1);
            connections.Add(2);
            // The anchor lies where both linked polygons overlap: y -117 is inside the index-1
            // polygon (y -133 to -1) and the index-2 polygon (y -250 to -85).
            jointAnchors.Add(new Vector2(43f, -117f));

            jointTypes.Add(PhysicsJointType.NORM_JOINT);
            connections.Add(2);
            connections.Add(3);
            // Here y -247 falls in the overlap of the index-2 polygon (down to -250) and the
            // index-3 polygon (from -233 to -336).
            jointAnchors.Add(new Vector2(45f, -247f));

            jointTypes.Add(PhysicsJointType.NORM_JOINT);
            connections.Add(2);
            connections.Add(4);
            jointAnchors.Add(new Vector2(7f, -225f));

            jointTypes.Add(PhysicsJointType.NORM_JOINT);
            connections.Add(2);
            connections.Add(5);
            // The point (83, -216) is inside the index-5 polygon, which spans x 66 to 125 and y
            // -70 to -241.
            jointAnchors.Add(new Vector2(83f, -216f));

            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            // Four pairs give eight connection values and four anchors; the two visuals lists are
            // passed as separate arguments.
            outfit.Initialize(colCorners, visuals[0], visuals[1], connections, jointAnchors, jointTypes, massTypes, collisionGroups, 1f);
        }
    }
}
