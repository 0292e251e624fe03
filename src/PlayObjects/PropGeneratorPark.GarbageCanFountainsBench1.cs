/*
 * Builds the physics outfit for four park props: a garbage can, a large and a small fountain, and
 * a bench. Each method fills a fresh set of local lists for exactly one body: one sprite cut from
 * the park sheet, one outline polygon, a FLESH_MASS mass and collision group 0. It then hands them
 * all to the outfit's Initialize in a single call. The connection and joint lists stay empty, and
 * the second sprite list holds only a null entry. The methods share no state with each other.
 */
using Microsoft.Xna.Framework;
using Renderer;
using System.Collections.Generic;
using System.Linq;


namespace PlayObjects
{
    /// <summary>
    /// Class to generate PhysicsOutfit for each of the objects that are in the park level.
    /// </summary>
    public static partial class PropGeneratorPark
    {
        /// <summary>
        /// Create the garbage can
        /// </summary>
        /// <param name="outfit">PhysicsOutfit to initialize</param>
        public static void CreateGarbageCan(PhysicsOutfit outfit)
        {
            // Vertices nest three levels: one entry per body, each holding a list of polygons, and
            // each polygon a list of points. Here there is one body with one polygon.
            List<List<List<Vector2>>> vertices = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            // Connections, joint data and joint types are passed empty, because with a single body
            // there is no second body to link.
            List<int> connections = new List<int>();
            List<Vector2> jointData = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> masses = new List<MassTypes>();

            // The body's sprite list and polygon list are opened together so that Last() in the
            // following lines refers to this body.
            sprites.Add(new List<SpriteInstance>());
            vertices.Add(new List<List<Vector2>>());

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet1", new Rectangle(817, 244, 197, 248), Vector2.Zero, .01f));
            // The origin is set on the sprite just fetched, reached through Last().Last(), so this
            // line must follow the Add above it.
            sprites.Last().Last().Origin = new Vector2(0, 103.9999f);
            masses.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            // The outline runs bottom-left, bottom-right, top-right, top-left. It spans x from -82
            // to 79 and y from -213 to -2, about 161 by 211, against the 197 by 248 sheet region.
            vertices.Last().Last().Add(new Vector2(-73, -3)); vertices.Last().Last().Add(new Vector2(74, -2));
            vertices.Last().Last().Add(new Vector2(79, -211)); vertices.Last().Last().Add(new Vector2(-82, -213));
            // One mass and one collision group are added for the one body, so index 0 of every
            // per-body list describes the same object.
            collisionGroups.Add(0);

            // A second sprite list is built only to hold a single null entry, and it is passed as
            // the third argument beside the real sprites.
            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(null);

            // sprites[0] carries the body's sprite and sprites[1] the null-only list. Every list
            // is created inside this call, so repeated calls never share them.
            outfit.Initialize(vertices, sprites[0], sprites[1], connections, jointData,
                              jointTypes, masses, collisionGroups, 1f);
        }

        /// <summary>
        /// Create the big fountain
        /// </summary>
        /// <param name="outfit">PhysicsOutfit to initialize</param>
        public static void CreateFountainBig(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> vertices = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> connections = new List<int>();
            List<Vector2> jointData = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> masses = new List<MassTypes>();

            sprites.Add(new List<SpriteInstance>());
            vertices.Add(new List<List<Vector2>>());

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet1", new Rectangle(14, 700, 172, 293), Vector2.Zero, .01f));
            sprites.Last().Last().Origin = new Vector2(0, 134.3999f);
            masses.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            // The outline uses the same corner order as the garbage can. Its top edge, from -76 to
            // 76, is 152 wide, while its base, from -62 to 68, is 130 wide.
            vertices.Last().Last().Add(new Vector2(-62, -3)); vertices.Last().Last().Add(new Vector2(68, 0));
            vertices.Last().Last().Add(new Vector2(76, -244)); vertices.Last().Last().Add(new Vector2(-76, -245));
            collisionGroups.Add(0);

            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(null);

            outfit.Initialize(vertices, sprites[0], sprites[1], connections, jointData,
                              jointTypes, masses, collisionGroups, 1f);
        }

        /// <summary>
        /// Create the small fountain
        /// </summary>
        /// <param name="outfit">PhysicsOutfit to initialize</param>
        public static void CreateFountainSmall(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> vertices = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> connections = new List<int>();
            List<Vector2> jointData = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> masses = new List<MassTypes>();

            sprites.Add(new List<SpriteInstance>());
            vertices.Add(new List<List<Vector2>>());

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet1", new Rectangle(20, 494, 156, 202), Vector2.Zero, .01f));
            sprites.Last().Last().Origin = new Vector2(0, 83.19996f);
            masses.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            // This outline starts at the top-left corner and runs down, across and back up. That
            // is the same rotational order as the other props, begun at a different corner. Its
            // top, 125 wide, is again wider than its 104-wide base.
            vertices.Last().Last().Add(new Vector2(-65, -153)); vertices.Last().Last().Add(new Vector2(-53, -7));
            vertices.Last().Last().Add(new Vector2(51, -6)); vertices.Last().Last().Add(new Vector2(60, -145));
            collisionGroups.Add(0);

            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(null);

            outfit.Initialize(vertices, sprites[0], sprites[1], connections, jointData,
                              jointTypes, masses, collisionGroups, 1f);
        }

        /// <summary>
        /// Create the first park bench
        /// </summary>
        /// <param name="outfit">PhysicsOutfit to initialize</param>
        public static void CreateBench1(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> vertices = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> connections = new List<int>();
            List<Vector2> jointData = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> masses = new List<MassTypes>();

            sprites.Add(new List<SpriteInstance>());
            vertices.Add(new List<List<Vector2>>());

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet1", new Rectangle(535, 598, 484, 221), Vector2.Zero, .01f));
            sprites.Last().Last().Origin = new Vector2(0, 97.59995f);
            masses.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            // Six points bevel the two lower corners. The left side drops from y -201 to -65, cuts
            // in to (-202, -3), and runs along the base to (198, -2). It then climbs back out to
            // the right side at x 228 to 229, for a total width of 464 against the 484-wide sprite
            // region.
            vertices.Last().Last().Add(new Vector2(-235, -201)); vertices.Last().Last().Add(new Vector2(-235, -65));
            vertices.Last().Last().Add(new Vector2(-202, -3)); vertices.Last().Last().Add(new Vector2(198, -2));
            vertices.Last().Last().Add(new Vector2(229, -64)); vertices.Last().Last().Add(new Vector2(228, -200));
            collisionGroups.Add(0);

            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(null);

            outfit.Initialize(vertices, sprites[0], sprites[1], connections, jointData,
                              jointTypes, masses, collisionGroups, 1f);
        }

    }
}
