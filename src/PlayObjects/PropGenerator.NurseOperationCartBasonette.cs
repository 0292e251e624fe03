/*
 * Fills parallel lists of outlines, sprites, joints, mass types and collision groups for three
 * props, then hands them to PhysicsOutfit.Initialize in one call per method. CreateNurse builds
 * three bodies joined by two joints and adds a second sprite layer from the sheet1Glow sheet.
 * CreateOperationCart and CreateBasonette each build one body with no joints, and their second
 * sprite list holds a single null. Per-body lists are indexed by body, so each body adds one mass
 * type and one collision group. Joints add two connections entries, one anchor and one type each.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Renderer;

namespace PlayObjects
{
    public static partial class PropGenerator
    {
        /// <summary>
        /// Builds three bodies whose outlines, joint anchors and sprite origins all share one
        /// coordinate space; body 0 is the one both joints attach to.
        /// </summary>
        public static void CreateNurse(PhysicsOutfit outfit)
        {
            // One entry per body, each a list of polygons; every body built here has a single
            // polygon.
            List<List<List<Vector2>>> outlines = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            // Flattened pairs of body indices: entries 2k and 2k+1 are the two bodies of joint k.
            List<int> connections = new List<int>();
            List<Vector2> jointAnchors = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            sprites.Add(new List<SpriteInstance>());
            outlines.Add(new List<List<Vector2>>());
            // sprites.Last() stays the first sprite list for all three bodies, so it collects one
            // sprite per body in body order.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(507, 396, 128, 362), Vector2.Zero, .03f));
            sprites.Last().Last().Origin = new Vector2(-19.2f, 166.4001f);
            massTypes.Add(MassTypes.FLESH_MASS);

            outlines.Last().Add(new List<Vector2>());
            outlines.Last().Last().Add(new Vector2(-26, 2));
            outlines.Last().Last().Add(new Vector2(-25, -293));
            outlines.Last().Last().Add(new Vector2(12, -340));
            outlines.Last().Last().Add(new Vector2(56, -339));
            outlines.Last().Last().Add(new Vector2(67, -176));
            outlines.Last().Last().Add(new Vector2(25, 1));
            // Every body in this file uses collision group 0.
            collisionGroups.Add(0);

            // A new body starts here without a new sprite list, so the next sprite is body 1's
            // entry in sprites[0].
            outlines.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(420, 447, 87, 191), Vector2.Zero, .04f));
            sprites.Last().Last().Origin = new Vector2(-16, 241.6003f);
            massTypes.Add(MassTypes.FLESH_MASS);

            outlines.Last().Add(new List<Vector2>());
            outlines.Last().Last().Add(new Vector2(18, -318));
            outlines.Last().Last().Add(new Vector2(-18, -172));
            outlines.Last().Last().Add(new Vector2(2, -159));
            outlines.Last().Last().Add(new Vector2(49, -317));
            collisionGroups.Add(0);
            
            // Body 2; its outline, sprite, mass type and collision group all sit at index 2 of
            // their lists.
            outlines.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(511, 236, 109, 159), Vector2.Zero, .01f));
            sprites.Last().Last().Origin = new Vector2(-20.8f, 372.8008f);
            massTypes.Add(MassTypes.FLESH_MASS);

            outlines.Last().Add(new List<Vector2>());
            outlines.Last().Last().Add(new Vector2(51, -319));
            outlines.Last().Last().Add(new Vector2(64, -387));
            outlines.Last().Last().Add(new Vector2(47, -436));
            outlines.Last().Last().Add(new Vector2(-11, -437));
            outlines.Last().Last().Add(new Vector2(-10, -351));
            outlines.Last().Last().Add(new Vector2(6, -317));
            collisionGroups.Add(0);

            // The second list reuses the first layer's source rectangles and origins, in the same
            // body order, but takes them from the glow sheet. Each depth is the matching
            // first-layer depth minus 1: .03 becomes -.97, .04 becomes -.96 and .01 becomes -.99.
            // A rectangle or origin changed above must be changed here too.
            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1Glow", new Rectangle(507, 396,
                128, 362), Vector2.Zero, -.97f));
            sprites.Last().Last().Origin = new Vector2(-19.2f, 166.4001f);
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1Glow", new Rectangle(420, 447,
                87, 191), Vector2.Zero, -.96f));
            sprites.Last().Last().Origin = new Vector2(-16, 241.6003f);
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1Glow", new Rectangle(511, 236,
                109, 159), Vector2.Zero, -.99f));
            sprites.Last().Last().Origin = new Vector2(-20.8f, 372.8008f);

            // Joint 0 joins body 0 to body 1. Its anchor (27, -304) lies inside both outlines; at
            // y -304, body 1 spans about x 14 to 45.
            connections.Add(0);
            connections.Add(1);
            jointAnchors.Add(new Vector2(27, -304));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);
            // Joint 1 joins body 0 to body 2 at (35, -335), a point inside the overlap of those
            // two outlines.
            connections.Add(0);
            connections.Add(2);
            jointAnchors.Add(new Vector2(35, -335));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            // sprites[0] and sprites[1] go in as separate arguments, and each now has three
            // entries to match the three outlines.
            outfit.Initialize(outlines, sprites[0], sprites[1], connections, jointAnchors, jointTypes, massTypes, collisionGroups);
        }

        /// <summary>
        /// Builds one body with no joints, so the connections, anchor and joint-type lists stay
        /// empty when passed on.
        /// </summary>
        public static void CreateOperationCart(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> outlines = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> connections = new List<int>();
            List<Vector2> jointAnchors = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            sprites.Add(new List<SpriteInstance>());
            outlines.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(690, 12, 205, 223), Vector2.Zero, .01f));
            sprites.Last().Last().Origin = new Vector2(6.399998f, 99.19994f);
            massTypes.Add(MassTypes.FLESH_MASS);
            outlines.Last().Add(new List<Vector2>());
            // Five-point outline spanning x -99 to 84 and y -2 to -197, in the same space as the
            // sprite origin above.
            outlines.Last().Last().Add(new Vector2(-98, -6));
            outlines.Last().Last().Add(new Vector2(-88, -2));
            outlines.Last().Last().Add(new Vector2(83, -2));
            outlines.Last().Last().Add(new Vector2(84, -197));
            outlines.Last().Last().Add(new Vector2(-99, -195));
            collisionGroups.Add(0);

            // The second sprite list gets one null entry, so both sprite lists still have one
            // entry per body.
            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(null);

            outfit.Initialize(outlines, sprites[0], sprites[1], connections, jointAnchors, jointTypes, massTypes, collisionGroups);
        }

        /// <summary>
        /// Same single-body, jointless layout as CreateOperationCart; only the source rectangle,
        /// origin and outline differ.
        /// </summary>
        public static void CreateBasonette(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> outlines = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> connections = new List<int>();
            List<Vector2> jointAnchors = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            sprites.Add(new List<SpriteInstance>());
            outlines.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(453, 1, 220, 230), Vector2.Zero, .01f));
            sprites.Last().Last().Origin = new Vector2(6.399998f, 105.5999f);
            massTypes.Add(MassTypes.FLESH_MASS);
            outlines.Last().Add(new List<Vector2>());
            // Four-point outline spanning x -104 to 87 and y -2 to -199.
            outlines.Last().Last().Add(new Vector2(-99, -196));
            outlines.Last().Last().Add(new Vector2(-104, -2));
            outlines.Last().Last().Add(new Vector2(87, -2));
            outlines.Last().Last().Add(new Vector2(83, -199));
            collisionGroups.Add(0);

            sprites.Add(new List<SpriteInstance>());
            // The null keeps sprites[1] the same length as sprites[0].
            sprites.Last().Add(null);

            outfit.Initialize(outlines, sprites[0], sprites[1], connections, jointAnchors, jointTypes, massTypes, collisionGroups);
        }
    }
}
