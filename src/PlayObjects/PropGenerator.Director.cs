/*
 * Builds a six-part physics prop from fixed sprite rectangles and four-point outlines, then hands
 * it to a PhysicsOutfit. CreateDirector fills parallel lists one part at a time and adds a second
 * sprite layer that only covers part 4. It then records three joints: part 1 is joined to part 0,
 * and parts 2 and 3 are joined to part 1. Everything ends in a single Initialize call on the
 * outfit.
 */
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using System.Linq;


using Renderer;


namespace PlayObjects
{
    public static partial class PropGenerator
    {
        /// <summary>
        /// Each part block appends exactly one outline list, one first-layer sprite, one mass and
        /// one group, so index i in those lists always refers to the same part.
        /// </summary>
        public static void CreateDirector(PhysicsOutfit outfit)
        {
            // Each part holds a list of polygons; every part here gets a single quad.
            List<List<List<Vector2>>> vertices = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            // Read in pairs of part indices; meshAttLocs and meshAttJoints each get one entry per
            // pair.
            List<int> connections = new List<int>();
            List<Vector2> meshAttLocs = new List<Vector2>();

            List<PhysicsJointType> meshAttJoints = new List<PhysicsJointType>();
            List<int> meshGroups = new List<int>();
            List<MassTypes> masses = new List<MassTypes>();


            // Only this one layer list exists until the glow layer is added below, so every
            // sprites.Last() before that appends to the first layer.
            sprites.Add(new List<SpriteInstance>());
            vertices.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet4", new Rectangle(4, 508, 463, 220), new Vector2(), 0.04f));
            // Origin is assigned through Last().Last(), so it must follow the Add of the sprite it
            // belongs to.
            sprites.Last().Last().Origin = new Vector2(0, 95.99995f);
            masses.Add(MassTypes.FLESH_MASS);
            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(218f, -196f));
            vertices.Last().Last().Add(new Vector2(-221f, -197f));
            vertices.Last().Last().Add(new Vector2(-219f, 3));
            vertices.Last().Last().Add(new Vector2(214, 4));
            meshGroups.Add(0);

            vertices.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet4", new Rectangle(507, 767, 151, 240), new Vector2(), 0.03f));
            sprites.Last().Last().Origin = new Vector2(-14.4f, 225.6f + 0.0003f);
            masses.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(54, -330));
            vertices.Last().Last().Add(new Vector2(-31, -321));
            vertices.Last().Last().Add(new Vector2(-46, -110));
            vertices.Last().Last().Add(new Vector2(69, -113));
            meshGroups.Add(0);

            vertices.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet4", new Rectangle(9, 753, 58, 89), new Vector2(), 0.05f));
            sprites.Last().Last().Origin = new Vector2(38.4f, 196.8f + 0.0002f);
            masses.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(-24, -232));
            vertices.Last().Last().Add(new Vector2(-47, -233));
            vertices.Last().Last().Add(new Vector2(-62, -163));
            vertices.Last().Last().Add(new Vector2(-20, -164));
            meshGroups.Add(0);

            vertices.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet4", new Rectangle(113, 752, 77, 90), new Vector2(), 0.05999999f));
            sprites.Last().Last().Origin = new Vector2(-70.39997f, 203.2002f);
            masses.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(63, -240));
            vertices.Last().Last().Add(new Vector2(46, -240));
            vertices.Last().Last().Add(new Vector2(59, -174));
            vertices.Last().Last().Add(new Vector2(95, -180));
            meshGroups.Add(0);

            vertices.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet3", new Rectangle(776, 50, 133, 199), new Vector2(), 0.06999999f));
            sprites.Last().Last().Origin = new Vector2(155.2f, 283.2005f);
            masses.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(-114, -367));
            vertices.Last().Last().Add(new Vector2(-191, -367));
            vertices.Last().Last().Add(new Vector2(-211, -200));
            vertices.Last().Last().Add(new Vector2(-104, -199));
            // Parts 0 to 3 share group 0, while parts 4 and 5 get groups 1 and 2; these two parts
            // also appear in no connection pair.
            meshGroups.Add(1);

            vertices.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet3", new Rectangle(628, 11, 130, 135), new Vector2(), 0.07999999f));
            sprites.Last().Last().Origin = new Vector2(-134.3999f, 260.8004f);
            masses.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(185, -295));
            vertices.Last().Last().Add(new Vector2(88, -320));
            vertices.Last().Last().Add(new Vector2(92, -200));
            vertices.Last().Last().Add(new Vector2(186, -199));
            meshGroups.Add(2);

            // The second layer is added only after all first-layer sprites, because from here on
            // sprites.Last() points at it. Its null entries keep its count at six, matching the
            // parts, with only slot 4 filled.
            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            // The Glow sheet is used with the same rectangle and origin as part 4's sprite, so the
            // two images share placement.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet3Glow", new Rectangle(776, 50, 133, 199), new Vector2(), -0.93f));
            sprites.Last().Last().Origin = new Vector2(155.2f, 283.2005f);
            sprites.Last().Add(null);

            // Joins part 0 to part 1. The attachment point (13,-179) lies inside both outlines:
            // part 0 spans x -221 to 218 and y -197 to 4, and part 1 spans roughly x -46 to 69 and
            // y -330 to -110.
            connections.Add(0);
            connections.Add(1);
            meshAttLocs.Add(new Vector2(13, -179));
            meshAttJoints.Add(PhysicsJointType.NORM_JOINT);

            // Parts 2 and 3 attach to part 1, not to part 0, and each attachment point sits inside
            // both quads it joins.
            connections.Add(1);
            connections.Add(2);
            meshAttLocs.Add(new Vector2(-36, -224));
            meshAttJoints.Add(PhysicsJointType.NORM_JOINT);

            connections.Add(1);
            connections.Add(3);
            meshAttLocs.Add(new Vector2(57, -229));
            meshAttJoints.Add(PhysicsJointType.NORM_JOINT);

            // The two sprite layers go in as separate arguments. connections holds six indices,
            // matching the three locations and three joint types.
            outfit.Initialize(vertices, sprites[0], sprites[1], connections, meshAttLocs, meshAttJoints, masses, meshGroups);
        }
    }
}
