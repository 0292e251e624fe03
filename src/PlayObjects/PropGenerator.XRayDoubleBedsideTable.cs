/*
 * Builds two physics props, each as a set of outline polygons, sprites and optional joints that
 * are passed to PhysicsOutfit.Initialize. Each method fills parallel lists indexed by part number:
 * outlines, mass types and parent indexes. It also fills a foreground sprite list and a background
 * sprite list, each with one entry per part. Joints are kept in three lists that line up with each
 * other: connection pairs, stick points and joint types. The lists must stay aligned by index,
 * because Initialize receives them together.
 */
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using System.Linq;
using Renderer;
using Microsoft.Xna.Framework.Graphics;

namespace PlayObjects
{
    public static partial class PropGenerator
    {
        /// <summary>
        /// Builds a three-part prop whose three parts are joined to each other in a triangle, with
        /// a glow sprite behind each part.
        /// </summary>
        public static void CreateXRayDouble(PhysicsOutfit outfit)
        {
            // Nesting is part, then polygons of that part, then the vertices of one polygon.
            List<List<List<Vector2>>> boundaries = new List<List<List<Vector2>>>();
            // Ends up holding exactly two lists: pics[0] has the foreground sprite of each part
            // and pics[1] has the background sprite of each part.
            List<List<SpriteInstance>> pics = new List<List<SpriteInstance>>();
            // Read two entries at a time; each pair names the two part indexes that one joint
            // links.
            List<int> connections = new List<int>();
            List<Vector2> stickPoints = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            // Gets one entry per part, added inside that part's outline region.
            List<int> parentParts = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();
            #region Part 0
            // Only Part 0 opens a new sprite list. Parts 1 and 2 append to pics.Last(), so all
            // three foreground sprites land in pics[0] in part order.
            pics.Add(new List<SpriteInstance>());
            boundaries.Add(new List<List<Vector2>>());
            pics.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6", new Rectangle(203, 12, 367, 328), default(Vector2), 0.05f));
            pics.Last().Last().Origin = new Vector2(-3.199998f, 147.2f);
            // One mass type per part, added in the same order as boundaries.
            massTypes.Add(MassTypes.FLESH_MASS);
            #region BG1
            // The vertices are given in the same frame as the sprite origin. This outline runs
            // from y = -301 up to y = 2, so it sits almost entirely at or above y = 0.
            boundaries.Last().Add(new List<Vector2>());
            boundaries.Last().Last().Add(new Vector2(176, -292));
            boundaries.Last().Last().Add(new Vector2(130, -301));
            boundaries.Last().Last().Add(new Vector2(-148, -247));
            boundaries.Last().Last().Add(new Vector2(-146, 2));
            boundaries.Last().Last().Add(new Vector2(173, 1));
            parentParts.Add(0);
            #endregion
            #endregion
            #region Part 1
            // There is no pics.Add here, so this sprite becomes pics[0][1] and matches
            // boundaries[1].
            boundaries.Add(new List<List<Vector2>>());
            pics.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6", new Rectangle(575, 4, 178, 252), default(Vector2), 0.02f));
            pics.Last().Last().Origin = new Vector2(-6.4f, 113.5999f);
            massTypes.Add(MassTypes.FLESH_MASS);
            #region outline
            boundaries.Last().Add(new List<Vector2>());
            boundaries.Last().Last().Add(new Vector2(51f, -221f));
            boundaries.Last().Last().Add(new Vector2(-38f, -221f));
            boundaries.Last().Last().Add(new Vector2(-73f, -89f));
            boundaries.Last().Last().Add(new Vector2(-46f, -1f));
            boundaries.Last().Last().Add(new Vector2(70f, -1f));
            boundaries.Last().Last().Add(new Vector2(86f, -88f));
            parentParts.Add(0);
            #endregion
            #endregion
            #region Part 2
            boundaries.Add(new List<List<Vector2>>());
            // This uses nearly the same rectangle as Part 1, but the origin y is 232.0003 instead
            // of 113.5999. Its outline top is -343 instead of -221, so the shape sits roughly 120
            // units higher than Part 1.
            pics.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6", new Rectangle(575, 3, 181, 254), default(Vector2), 0.01f));
            pics.Last().Last().Origin = new Vector2(-11.2f, 232.0003f);
            massTypes.Add(MassTypes.FLESH_MASS);
            #region outline
            boundaries.Last().Add(new List<Vector2>());
            boundaries.Last().Last().Add(new Vector2(59, -343f));
            boundaries.Last().Last().Add(new Vector2(-37, -348f));
            boundaries.Last().Last().Add(new Vector2(-68, -201f));
            boundaries.Last().Last().Add(new Vector2(-42, -119f));
            boundaries.Last().Last().Add(new Vector2(74, -123f));
            boundaries.Last().Last().Add(new Vector2(88, -210f));
            parentParts.Add(0);
            #endregion
            #endregion
            #region Background Pics
            // This list becomes pics[1]. Its three entries repeat each part's rectangle and origin
            // in part order, taken from the glow sheet, with a negative last argument where the
            // foreground sprites use a positive one.
            pics.Add(new List<SpriteInstance>());
            pics.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6Glow", new Rectangle(203, 12, 367, 328), default(Vector2), -0.95f));
            pics.Last().Last().Origin = new Vector2(-3.199998f, 147.2f);
            pics.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6Glow", new Rectangle(575, 4, 178, 252), default(Vector2), -0.98f));
            pics.Last().Last().Origin = new Vector2(-6.4f, 113.5999f);
            pics.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6Glow", new Rectangle(575, 3, 181, 254), default(Vector2), -0.99f));
            pics.Last().Last().Origin = new Vector2(-11.2f, 232.0003f);
            #endregion

            #region joints
            // Joint i uses connections[2i] and connections[2i+1], plus stickPoints[i] and
            // jointTypes[i]. The three joints here link parts 0-1, 1-2 and 0-2.
            connections.Add(0);
            connections.Add(1);
            stickPoints.Add(new Vector2(20, -87f)); // -87f
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            connections.Add(1);
            connections.Add(2);
            stickPoints.Add(new Vector2(9, -160));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            connections.Add(0);
            connections.Add(2);
            stickPoints.Add(new Vector2(8, -235));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);
            #endregion

            // The sprite lists are passed separately. pics[0][i] and pics[1][i] belong to the same
            // part i as boundaries[i].
            outfit.Initialize(boundaries, pics[0], pics[1], connections, stickPoints, jointTypes, massTypes, parentParts);
        }

        /// <summary>
        /// Builds a two-part prop with no joints and no background sprites.
        /// </summary>
        public static void CreateBedsideTable(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> boundaries = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> pics = new List<List<SpriteInstance>>();
            List<int> connections = new List<int>();
            List<Vector2> stickPoints = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> parentParts = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            #region Part 0
            pics.Add(new List<SpriteInstance>());
            boundaries.Add(new List<List<Vector2>>());
            // Part 0 opens the foreground list, so it becomes pics[0] and Part 1 appends to it
            // below.
            pics.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6", new Rectangle(206, 798, 149, 208), default(Vector2), 0.01f));
            pics.Last().Last().Origin = new Vector2(0f, 92.79995f);
            massTypes.Add(MassTypes.FLESH_MASS);
            #region outline
            boundaries.Last().Add(new List<Vector2>());
            boundaries.Last().Last().Add(new Vector2(66f, -186f));
            boundaries.Last().Last().Add(new Vector2(-65f, -187f));
            boundaries.Last().Last().Add(new Vector2(-54f, -5f));
            boundaries.Last().Last().Add(new Vector2(53f, -4f));
            parentParts.Add(0);
            #endregion
            #endregion
            #region Part 1
            boundaries.Add(new List<List<Vector2>>());
            // This sprite is appended to pics[0] at index 1, matching boundaries[1].
            pics.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6", new Rectangle(884, 857, 83, 98), default(Vector2), 0.02f));
            pics.Last().Last().Origin = new Vector2(-19.2f, 224.0003f);
            massTypes.Add(MassTypes.FLESH_MASS);
            #region outline
            boundaries.Last().Add(new List<Vector2>());
            boundaries.Last().Last().Add(new Vector2(52f, -247f));
            boundaries.Last().Last().Add(new Vector2(-15f, -254f));
            boundaries.Last().Last().Add(new Vector2(-3f, -192f));
            boundaries.Last().Last().Add(new Vector2(34f, -191f));
            // Unlike every part of the three-part prop, this part's parent index is its own index,
            // 1.
            parentParts.Add(1);
            #endregion
            #endregion
            // The background list gets one null entry per part, so its count of two matches the
            // two parts.
            pics.Add(new List<SpriteInstance>());
            pics.Last().Add(null);
            pics.Last().Add(null);

            // connections, stickPoints and jointTypes are still empty here, so no joint is defined
            // between the two parts.
            outfit.Initialize(boundaries, pics[0], pics[1], connections, stickPoints, jointTypes, massTypes, parentParts);
        }
    }
}
