/*
 * Builds the physics and sprite description of a software shelf prop as parallel lists, then hands
 * them to the given PhysicsOutfit in one Initialize call. Nine bodies are defined in order: a tall
 * base upright, three near-horizontal pieces, and five more pieces. Each body adds one fixture
 * list, one sprite, one mass type and one collision group at the same index. The three horizontal
 * pieces are pinned to the base with solid joints, while the last five bodies get no joint. Values
 * are appended through Last(), so the order of the Add calls decides which body each value belongs
 * to.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Renderer;

namespace PlayObjects
{
     // handles generating PhysicsOutfits specific to the mall props.
    public static partial class PropGeneratorMall
    {
        /// <summary>
        /// Fills the supplied outfit in place and returns nothing. The outfit is only touched in
        /// the final statement, so a throw while building the lists leaves it uninitialized.
        /// </summary>
        public static void CreateSoftwareShelf(PhysicsOutfit outfit)
        {
            // Indexed as body, then polygon, then vertex. Every body here has exactly one
            // four-vertex polygon.
            List<List<List<Vector2>>> fixtures = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            // Holds flattened pairs of body indices, two entries per joint. Its length must stay
            // twice that of localAnchors and jointDescs.
            List<int> connections = new List<int>();
            List<Vector2> localAnchors = new List<Vector2>();
            List<PhysicsJointType> jointDescs = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            // Like collisionGroups, this takes one entry per body and must end with the same count
            // as fixtures, nine here.
            List<MassTypes> massTypes = new List<MassTypes>();

            // the "base" sprite
            sprites.Add(new List<SpriteInstance>());
            // Opens body 0's fixture list. The polygons below reach it through fixtures.Last(), so
            // they must be added before the next fixtures.Add.
            fixtures.Add(new List<List<Vector2>>());
            // The fourth GetSprite argument rises by 0.01 per sprite, from 0.010 here to about
            // 0.09 for the last body. Keep that progression when inserting a body.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet5",
                new Rectangle(487, 18, 193, 387), Vector2.Zero, 0.010f));
            // Until the second sprite list is added further down, sprites.Last() is the primary
            // list. Each Last().Last() therefore edits the sprite just appended for the current
            // body.
            sprites.Last().Last().Origin = new Vector2(0, 179.2001f);
            massTypes.Add(MassTypes.FLESH_MASS);

            // A thin upright between x 58 and 83, running from y -2 to about -368.
            fixtures.Last().Add(new List<Vector2>()); // side
            fixtures.Last().Last().Add(new Vector2(58, -2));
            fixtures.Last().Last().Add(new Vector2(59, -368));
            fixtures.Last().Last().Add(new Vector2(83, -366));
            fixtures.Last().Last().Add(new Vector2(83, -8));
            // The base and the three pieces jointed to it all share group 0.
            collisionGroups.Add(0);

            fixtures.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet5",
                new Rectangle(463, 367, 4, 5), Vector2.Zero, 0.020f));
            sprites.Last().Last().Origin = new Vector2(0, 0);
            massTypes.Add(MassTypes.FLESH_MASS);

            fixtures.Last().Add(new List<Vector2>());
            // This is the first of three near-horizontal pieces, spanning x -86 to 78 and y -58 to
            // 0. The next two repeat the shape farther along y, at about -153 to -177 and -275 to
            // -296.
            fixtures.Last().Last().Add(new Vector2(-84, -54));
            fixtures.Last().Last().Add(new Vector2(66, -58));
            fixtures.Last().Last().Add(new Vector2(78, 0));
            fixtures.Last().Last().Add(new Vector2(-86, -4));
            collisionGroups.Add(0); 

            fixtures.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet5",
                new Rectangle(506, 291, 4, 5), Vector2.Zero, 0.030f));
            sprites.Last().Last().Origin = new Vector2(0, 0);
            massTypes.Add(MassTypes.FLESH_MASS);

            fixtures.Last().Add(new List<Vector2>());
            fixtures.Last().Last().Add(new Vector2(-84, -176));
            fixtures.Last().Last().Add(new Vector2(69, -177));
            fixtures.Last().Last().Add(new Vector2(67, -153));
            fixtures.Last().Last().Add(new Vector2(-87, -156));
            collisionGroups.Add(0);

            fixtures.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet5",
                new Rectangle(550, 277, 5, 3), Vector2.Zero, 0.040f));
            sprites.Last().Last().Origin = new Vector2(0, 0);
            massTypes.Add(MassTypes.FLESH_MASS);

            fixtures.Last().Add(new List<Vector2>());
            fixtures.Last().Last().Add(new Vector2(-84, -296));
            fixtures.Last().Last().Add(new Vector2(80, -292));
            fixtures.Last().Last().Add(new Vector2(73, -275));
            fixtures.Last().Last().Add(new Vector2(-84, -277));
            collisionGroups.Add(0);

            // Bodies 4 to 8 start here. None of them appears in connections, so none is joined to
            // the base.
            fixtures.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet5",
                new Rectangle(22, 375, 102, 110), Vector2.Zero, 0.050f));
            sprites.Last().Last().Origin = new Vector2(41.59999f, 340.8007f);
            massTypes.Add(MassTypes.FLESH_MASS);

            fixtures.Last().Add(new List<Vector2>()); 
            fixtures.Last().Last().Add(new Vector2(-1, -298));
            fixtures.Last().Last().Add(new Vector2(-82, -302));
            fixtures.Last().Last().Add(new Vector2(-83, -390));
            fixtures.Last().Last().Add(new Vector2(-5, -388));
            // Each of the five unjointed bodies takes its own group, 1 through 5, instead of the
            // shared 0 used by the frame pieces.
            collisionGroups.Add(1);

            fixtures.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet5",
                new Rectangle(122, 406, 69, 78), Vector2.Zero, 0.05999999f));
            sprites.Last().Last().Origin = new Vector2(-30.4f, 321.6006f);
            massTypes.Add(MassTypes.FLESH_MASS);

            fixtures.Last().Add(new List<Vector2>());
            fixtures.Last().Last().Add(new Vector2(9, -297));
            fixtures.Last().Last().Add(new Vector2(51, -299));
            fixtures.Last().Last().Add(new Vector2(51, -354));
            fixtures.Last().Last().Add(new Vector2(4, -354));
            collisionGroups.Add(2);

            fixtures.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet5",
                new Rectangle(193, 370, 82, 109), Vector2.Zero, 0.06999999f));
            sprites.Last().Last().Origin = new Vector2(46.39999f, 222.4003f);
            massTypes.Add(MassTypes.FLESH_MASS);

            fixtures.Last().Add(new List<Vector2>());
            fixtures.Last().Last().Add(new Vector2(-11, -182));
            fixtures.Last().Last().Add(new Vector2(-80, -180));
            fixtures.Last().Last().Add(new Vector2(-82, -269));
            fixtures.Last().Last().Add(new Vector2(-11, -268));
            collisionGroups.Add(3);

            fixtures.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet5",
                new Rectangle(278, 383, 86, 98), Vector2.Zero, 0.07999999f));
            sprites.Last().Last().Origin = new Vector2(-24f, 92.79995f);
            massTypes.Add(MassTypes.FLESH_MASS);

            fixtures.Last().Add(new List<Vector2>());
            fixtures.Last().Last().Add(new Vector2(-14, -133));
            fixtures.Last().Last().Add(new Vector2(51, -134));
            fixtures.Last().Last().Add(new Vector2(56, -61));
            fixtures.Last().Last().Add(new Vector2(-9, -63));
            collisionGroups.Add(4);

            fixtures.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet5",
                new Rectangle(366, 376, 89, 109), Vector2.Zero, 0.08999999f));
            sprites.Last().Last().Origin = new Vector2(52.79998f, 91.19995f);
            massTypes.Add(MassTypes.FLESH_MASS);

            fixtures.Last().Add(new List<Vector2>());
            fixtures.Last().Last().Add(new Vector2(-91, -138));
            fixtures.Last().Last().Add(new Vector2(-23, -137));
            fixtures.Last().Last().Add(new Vector2(-19, -60));
            fixtures.Last().Last().Add(new Vector2(-89, -59));
            collisionGroups.Add(5);

            // Adds the second sprite list, passed as Initialize's third argument, with one null
            // per body so that both lists stay nine long. It must come after all primary sprites,
            // because adding it changes what sprites.Last() returns.
            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);

            // Joint 0 links body 0 to body 1. A joint's index pair, anchor and joint type are
            // matched by position across connections, localAnchors and jointDescs.
            connections.Add(0);
            connections.Add(1);
            // The anchor (72, -27) lies inside both the upright's x range of 58 to 83 and the
            // first horizontal piece, which spans y -58 to 0. That places the joint where the two
            // bodies overlap. The anchors at y -167 and -285 do the same for the higher pieces.
            localAnchors.Add(new Vector2(72, -27));
            jointDescs.Add(PhysicsJointType.SOLID_JOINT);

            connections.Add(0);
            connections.Add(2);
            localAnchors.Add(new Vector2(68, -167));
            jointDescs.Add(PhysicsJointType.SOLID_JOINT);

            connections.Add(0);
            connections.Add(3);
            localAnchors.Add(new Vector2(68, -285));
            jointDescs.Add(PhysicsJointType.SOLID_JOINT);


            // The outfit receives every list index-aligned by body. The primary and null sprite
            // lists are passed as separate arguments, so their order here matters.
            outfit.Initialize(fixtures, sprites[0], sprites[1], connections, localAnchors,
                jointDescs, massTypes, collisionGroups, 1.0f);
        }
    }
}
