/*
 * Builds a physics prop by filling parallel lists, with one entry per body part, and passing them
 * to PhysicsOutfit.Initialize. Each part adds a sprite to the standard layer, a mass polygon list,
 * a mass type and a collision group, so its place in the add order is its index in every list. A
 * second sprite layer uses the same indexing and holds a glow sprite only for the head, with nulls
 * elsewhere. Joints are then recorded as value pairs, each with one anchor position and one joint
 * type.
 */
using Microsoft.Xna.Framework;
using Renderer;
using System.Collections.Generic;
using System.Linq;

namespace PlayObjects
{
    public static partial class PropGenerator
    {

        /// <summary>
        /// Every list is built locally on each call; outfit is changed only by the single
        /// Initialize call at the end.
        /// </summary>
        public static void CreateOtherMother(PhysicsOutfit outfit)
        {
            // Indexed by part, then by polygon, then by vertex; despite the name, the polygons
            // here have four to six vertices.
            var massTriangles = new List<List<List<Vector2>>>();
            var sprites = new List<List<SpriteInstance>>();
            // Takes two entries per joint, while positions and jointTypes take one each, so it
            // ends up twice their length.
            var parentTos = new List<int>();
            var positions = new List<Vector2>();
            var jointTypes = new List<PhysicsJointType>();
            var collisionGroups = new List<int>();
            var massTypes = new List<MassTypes>();

            // Add empty non mass standard layer
            sprites.Add(new List<SpriteInstance>());
            // This first inner list belongs to the base part. Each later part adds its own mass
            // list, but all six parts share the single sprite layer added just above.
            massTriangles.Add(new List<List<Vector2>>());

            // Add Base Sprite
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1",
                new Rectangle(6, 4, 441, 236), default(Vector2),
                .01f));
            // Last().Last() reaches the sprite appended just before, so Origin must be set before
            // any other sprite joins this layer.
            sprites.Last().Last().Origin = new Vector2(0f, 108.7999f);
            massTypes.Add(MassTypes.FLESH_MASS);

            // Add Mass Triangles

            // Base Sprite Mass Triangles
            massTriangles.Last().Add(new List<Vector2>()); 
            // The vertices share the coordinate space of the joint positions below; the base spans
            // x from -189 to 123 and y from -157 to -1.
            massTriangles.Last().Last().Add(new Vector2(123f , -154f));
            massTriangles.Last().Last().Add(new Vector2(-188f , -157f));
            massTriangles.Last().Last().Add(new Vector2(-189f , -1f));
            massTriangles.Last().Last().Add(new Vector2(114f , -2f));

            // The base is the only part in group 0; the other five parts all use group 1.
            collisionGroups.Add(0);



            // Add Hospital Head
            massTriangles.Add(new List<List<Vector2>>());
            // The head becomes index 1 in every parallel list, and its sprite goes into the
            // existing standard layer rather than a new one.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1",
                new Rectangle(7, 245, 460, 207), default(Vector2),
                .08f));
            sprites.Last().Last().Origin = new Vector2(22.4f, 206.4002f);
            massTypes.Add(MassTypes.FLESH_MASS);

            // Head Mass Triangles
            massTriangles.Last().Add(new List<Vector2>());
            // Six vertices with y from -285 to -156, sitting just above the base polygon's top
            // edge near -155.
            massTriangles.Last().Last().Add(new Vector2(-220f , -159f));
            massTriangles.Last().Last().Add(new Vector2(128f , -156f));
            massTriangles.Last().Last().Add(new Vector2(193f , -219f));
            massTriangles.Last().Last().Add(new Vector2(116f , -278f));
            massTriangles.Last().Last().Add(new Vector2(-208f , -285f));
            massTriangles.Last().Last().Add(new Vector2(-226f , -223f));
            
            collisionGroups.Add(1);



            // Add Big Knuckles
            massTriangles.Add(new List<List<Vector2>>());
            // The remaining four parts all come from sheet7 and follow the same order: mass list,
            // sprite, origin, mass type, polygon, then group.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet7",
                new Rectangle(26, 843, 78, 84), default(Vector2),
                .02f));
            sprites.Last().Last().Origin = new Vector2(-24f, 196.8002f);
            massTypes.Add(MassTypes.FLESH_MASS);

            // Big Knuckles Mass Triangles
            massTriangles.Last().Add(new List<Vector2>());
            massTriangles.Last().Last().Add(new Vector2(53f , -184f));
            massTriangles.Last().Last().Add(new Vector2(19f , -231f));
            massTriangles.Last().Last().Add(new Vector2(-5f , -229f));
            massTriangles.Last().Last().Add(new Vector2(-2f , -185f));
            massTriangles.Last().Last().Add(new Vector2(37f , -164f));

            collisionGroups.Add(1);


            // Add Little Knuckles
            massTriangles.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet7",
                new Rectangle(30, 929, 73, 73), default(Vector2),
                .03f));
            sprites.Last().Last().Origin = new Vector2(-25.6f, 230.4003f);
            massTypes.Add(MassTypes.FLESH_MASS);

            // Little Knuckles Mass Triangles
            massTriangles.Last().Add(new List<Vector2>());
            massTriangles.Last().Last().Add(new Vector2(-2f , -235f));
            massTriangles.Last().Last().Add(new Vector2(24f , -204f));
            massTriangles.Last().Last().Add(new Vector2(52f , -225f));
            massTriangles.Last().Last().Add(new Vector2(54f , -248f));
            massTriangles.Last().Last().Add(new Vector2(25f , -265f));
            massTriangles.Last().Last().Add(new Vector2(4f , -256f));

            collisionGroups.Add(1);


            // Add Lips
            massTriangles.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet7",
                new Rectangle(111, 841, 72, 77), default(Vector2),
                .04f));
            sprites.Last().Last().Origin = new Vector2(-52.79998f, 193.6002f);
            massTypes.Add(MassTypes.FLESH_MASS);

            // Lips Mass Triangles
            massTriangles.Last().Add(new List<Vector2>());
            massTriangles.Last().Last().Add(new Vector2(31f , -222f));
            massTriangles.Last().Last().Add(new Vector2(25f , -194f));
            massTriangles.Last().Last().Add(new Vector2(37f , -164f));
            massTriangles.Last().Last().Add(new Vector2(82f , -200f));
            massTriangles.Last().Last().Add(new Vector2(45f , -217f));

            collisionGroups.Add(1);


            // Add Teeth
            massTriangles.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet7",
                new Rectangle(105, 938, 77, 64), default(Vector2),
                .05f));
            sprites.Last().Last().Origin = new Vector2(-28.8f, 203.2002f);
            massTypes.Add(MassTypes.FLESH_MASS);

            // Teeth Mass Triangles
            massTriangles.Last().Add(new List<Vector2>());
            massTriangles.Last().Last().Add(new Vector2(54f , -215f));
            massTriangles.Last().Last().Add(new Vector2(10f , -227f));
            massTriangles.Last().Last().Add(new Vector2(-3f , -216f));
            massTriangles.Last().Last().Add(new Vector2(26f , -180f));
            massTriangles.Last().Last().Add(new Vector2(51f , -200f));

            collisionGroups.Add(1);







            // Add Neon Layer
            sprites.Add(new List<SpriteInstance>());
            // The neon layer needs one entry per part in the same order, so this null stands for
            // the base at index 0 and keeps the head's glow at index 1.
            sprites.Last().Add(null);
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1Glow",
                new Rectangle(7, 245, 460, 207), default(Vector2),
                -.93f));
            // Uses the same source rectangle and origin as the head's standard sprite, so the glow
            // lines up with it.
            sprites.Last().Last().Origin = new Vector2(22.4f, 206.4002f);
            // These four nulls fill indexes 2 to 5 and keep this layer six entries long, the same
            // as the standard layer.
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);


            // Connect Head to the Base
            parentTos.Add(1);
            // The pair's two values sit next to each other in parentTos. Each later joint repeats
            // 2 as its first value, so they all share this joint's second value as their first.
            parentTos.Add(2);
            // The anchor falls inside the head polygon's y range of -285 to -156, a little above
            // the base's top edge.
            positions.Add(new Vector2(19f,  -189f));
            jointTypes.Add(PhysicsJointType.FIRM_JOINT);

            // Connect Big Knuckles
            parentTos.Add(2);
            parentTos.Add(3);
            positions.Add(new Vector2(17f,  -218f));
            jointTypes.Add(PhysicsJointType.FIRM_JOINT);


            // Connect Little Knuckles
            parentTos.Add(2);
            parentTos.Add(4);
            positions.Add(new Vector2(41f,  -174f));
            jointTypes.Add(PhysicsJointType.FIRM_JOINT);


            // Lips
            parentTos.Add(2);
            parentTos.Add(5);
            // Four joints are recorded in total, so Initialize receives eight parentTos values and
            // four positions and joint types against six parts.
            positions.Add(new Vector2(9f,  -213f));
            jointTypes.Add(PhysicsJointType.FIRM_JOINT);








            // Construct ya PROP!
            outfit.Initialize(massTriangles, sprites[0], sprites[1], parentTos,
                positions, jointTypes, massTypes, collisionGroups);
        }
    }
}
