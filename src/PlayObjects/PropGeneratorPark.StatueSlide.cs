/*
 * Builds two park props, a four-piece statue and a one-piece slide, by filling parallel lists of
 * collision polygons, sprites, mass types and collision groups and handing them to
 * PhysicsOutfit.Initialize. Each part is appended to every list in the same order, so index i in
 * p, the first sprite list, massTypes and collisionGroups all describe the same part. A second
 * sprite list holds sprites from a glow sheet, with null where a part has none. Both methods leave
 * the connection, anchor and joint-type lists empty, so no joints are passed.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Renderer;

namespace PlayObjects
{
    public static partial class PropGeneratorPark
    {
        /// <summary>
        /// Adds the parts in a fixed order: a tall base body, a left and a right side piece, and a
        /// top piece. Each part gets one polygon, one sprite, FLESH_MASS and its own collision
        /// group, numbered 0 to 3.
        /// </summary>
        public static void CreateStatue(PhysicsOutfit outfit)
        {
            // p holds a list of polygons for each part. Every part here gets exactly one polygon,
            // so each p[i] has a single vertex list.
            var p = new List<List<List<Vector2>>>();
            var s = new List<List<SpriteInstance>>();
            var connections = new List<int>();
            var jointAnchors = new List<Vector2>();
            var jointTypes = new List<PhysicsJointType>();
            var collisionGroups = new List<int>();
            var massTypes = new List<MassTypes>();
            // s[0] is the base sprite layer. Each GetSprite result goes into s.Last(), which stays
            // s[0] until the glow layer is added further down.
            s.Add(new List<SpriteInstance>());
            p.Add(new List<List<Vector2>>());
            // The last argument is 0.01, 0.02, 0.03 and 0.04 across the four base sprites, giving
            // each part a distinct value. The glow sprites below use -0.98 to -0.96 instead.
            s.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet3", 
                new Rectangle(791, 2, 211, 461), new Vector2(), 
                0.01f));
            s.Last().Last().Origin = new Vector2(0, 214.4002f);
            massTypes.Add(MassTypes.FLESH_MASS);
            p.Last().Add(new List<Vector2>());
            // Vertices for all parts share one frame rather than being centred on each sprite.
            // This base runs from y -444 to 0, the side pieces sit near y 0 around x -227 and 361,
            // and the top piece reaches y -572.
            p.Last().Last().Add(new Vector2(-20, -444));
            p.Last().Last().Add(new Vector2(-91, -294));
            p.Last().Last().Add(new Vector2(-84, -2));
            p.Last().Last().Add(new Vector2(91, 0));
            p.Last().Last().Add(new Vector2(77, -305));
            p.Last().Last().Add(new Vector2(39, -439));
            collisionGroups.Add(0);
            p.Add(new List<List<Vector2>>());
            // The next three pieces use sheet1 rectangles that nearly overlap. The glow layer
            // below repeats each rectangle and origin.
            s.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet1",
                new Rectangle(459, 429, 177, 172), new Vector2(),
                0.02f));
            s.Last().Last().Origin = new Vector2(168.0001f, 62.39998f);
            massTypes.Add(MassTypes.FLESH_MASS);
            p.Last().Add(new List<Vector2>());
            p.Last().Last().Add(new Vector2(-227, -108));
            p.Last().Last().Add(new Vector2(-192, -2));
            p.Last().Last().Add(new Vector2(-141, 2));
            p.Last().Last().Add(new Vector2(-90, -41));
            p.Last().Last().Add(new Vector2(-196, -122));
            collisionGroups.Add(1);
            p.Add(new List<List<Vector2>>());
            s.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet1",
                new Rectangle(474, 444, 159, 154), new Vector2(),
                0.03f));
            s.Last().Last().Origin = new Vector2(-291.2005f, 52.79998f);
            massTypes.Add(MassTypes.FLESH_MASS);
            p.Last().Add(new List<Vector2>());
            p.Last().Last().Add(new Vector2(246, -123));
            p.Last().Last().Add(new Vector2(224, -99));
            p.Last().Last().Add(new Vector2(274, -2));
            p.Last().Last().Add(new Vector2(309, 1));
            p.Last().Last().Add(new Vector2(361, -41));
            collisionGroups.Add(2);
            p.Add(new List<List<Vector2>>());
            s.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet1",
                new Rectangle(471, 437, 165, 158), new Vector2(),
                0.04f));
            s.Last().Last().Origin = new Vector2(-3.199999f, 507.2014f);
            massTypes.Add(MassTypes.FLESH_MASS);
            p.Last().Add(new List<Vector2>());
            p.Last().Last().Add(new Vector2(-17, -448));
            p.Last().Last().Add(new Vector2(30, -442));
            p.Last().Last().Add(new Vector2(73, -490));
            p.Last().Last().Add(new Vector2(-44, -572));
            p.Last().Last().Add(new Vector2(-68, -551));
            collisionGroups.Add(3);

            // Adding a second list here makes s.Last() the glow layer, so later sprites no longer
            // go into s[0].
            s.Add(new List<SpriteInstance>());
            // null fills index 0 because the base has no glow sprite. This keeps the three glow
            // sprites at indices 1 to 3, next to the pieces whose rectangles they reuse.
            s.Last().Add(null);
            s.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet1Glow",
                new Rectangle(459, 429, 177, 172), new Vector2(),
                -0.98f));
            s.Last().Last().Origin = new Vector2(168.0001f, 62.39998f);
            s.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet1Glow",
                new Rectangle(474, 444, 159, 154), new Vector2(),
                -0.97f));
            s.Last().Last().Origin = new Vector2(-291.2005f, 52.79998f);
            s.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet1Glow",
                new Rectangle(471, 437, 165, 158), new Vector2(),
                -0.96f));
            s.Last().Last().Origin = new Vector2(-3.199999f, 507.2014f);

            // s[0] and s[1] are passed as separate layers. The empty joint lists mean the parts
            // are given no connections between them.
            outfit.Initialize(p, s[0], s[1], connections, jointAnchors, jointTypes, massTypes, collisionGroups, 1f);
        }

        /// <summary>
        /// Same pattern with one part: a five-vertex polygon spanning x -244 to 237 and y -294 to
        /// 1, one sheet3 sprite and collision group 0.
        /// </summary>
        public static void CreateSlide(PhysicsOutfit outfit)
        {
            var p = new List<List<List<Vector2>>>();
            var s = new List<List<SpriteInstance>>();
            var connections = new List<int>();
            var jointAnchors = new List<Vector2>();
            var jointTypes = new List<PhysicsJointType>();
            var collisionGroups = new List<int>();
            var massTypes = new List<MassTypes>();
            s.Add(new List<SpriteInstance>());
            p.Add(new List<List<Vector2>>());
            s.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet3",
                new Rectangle(5, 327, 534, 326), new Vector2(),
                0.01f));
            s.Last().Last().Origin = new Vector2(7.999999f, 145.6f);
            massTypes.Add(MassTypes.FLESH_MASS);
            p.Last().Add(new List<Vector2>());
            p.Last().Last().Add(new Vector2(26, -294));
            p.Last().Last().Add(new Vector2(-244, -8));
            p.Last().Last().Add(new Vector2(237, 1));
            p.Last().Last().Add(new Vector2(160, -264));
            p.Last().Last().Add(new Vector2(122, -291));
            collisionGroups.Add(0);

            // The glow layer holds a single null for the single part. Without this Add, s[1] below
            // would be out of range and throw.
            s.Add(new List<SpriteInstance>());
            s.Last().Add(null);

            outfit.Initialize(p, s[0], s[1], connections, jointAnchors, jointTypes, massTypes, collisionGroups, 1f);
        }
    }
}
