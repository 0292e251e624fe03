/*
 * Builds the cell booth prop by filling parallel, index-aligned lists and handing them to the
 * given PhysicsOutfit in one Initialize call. Ten parts are added in order: table top, leg, brace,
 * curved display and six hanging pieces. Each part adds one sprite, one four-point polygon, one
 * mass type and one collision group at the same index. A second sprite list holds a glow sprite
 * per part, with a null slot where the display has none. Joints then tie parts to part 0 by index,
 * so reordering any part shifts every joint index that refers to it.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using PlayObjects;
using Renderer;

namespace PlayObjects {
    public static partial class PropGeneratorMall {

        /// <summary>
        /// Nothing is read from outfit before the final Initialize call, so all state lives in
        /// local lists until then. Entry i of each per-part list describes part i, so every part
        /// must be added to all of them in the same order.
        /// </summary>
        public static void CreateCellBooth(PhysicsOutfit outfit) {
            //Define the various 2D textures and the z-level
            List<List<SpriteInstance>> textures = new List<List<SpriteInstance>>();
            // One entry per part. The four structural parts share group 0, while each hanging
            // piece gets its own value from 1 to 6.
            List<int> collisionGroups = new List<int>();

            // Three levels: parts, then the polygons of a part, then the points of a polygon.
            // Every part here has exactly one four-point polygon.
            List<List<List<Vector2>>> meatParts = new List<List<List<Vector2>>>();
            // One entry per part, kept in step with meatParts; all ten are FLESH_MASS.
            List<MassTypes> massTypes = new List<MassTypes>();

            // Opens the slot for part 0 and the body sprite list. textures.Last() refers to this
            // list until the glow list is appended further down.
            meatParts.Add(new List<List<Vector2>>());
            textures.Add(new List<SpriteInstance>());

            //Table structure
            #region Table structure
            textures.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet1",
                new Rectangle(9, 671, 483, 342), Vector2.Zero, .01f));
            // GetSprite receives Vector2.Zero, so the origin is set afterwards; the same value is
            // repeated on the matching glow sprite.
            textures.Last().Last().Origin = new Vector2(0, 153.6f);
            massTypes.Add(MassTypes.FLESH_MASS);

            // Points go round the quad in order. This one spans x from -220 to 210 and y from -2
            // to -239, which contains the joint points used later for parts 1 to 3.
            meatParts.Last().Add(new List<Vector2>());
            meatParts.Last().Last().Add(new Vector2( 210,   -2));
            meatParts.Last().Last().Add(new Vector2(-220,   -4));
            meatParts.Last().Last().Add(new Vector2(-214, -239));
            meatParts.Last().Last().Add(new Vector2( 210, -238));

            collisionGroups.Add(0);
            #endregion Table structure

            #region Table leg
            // Part 1. Its polygon spans x -215 to -113 and y -185 to -306, which holds the joint
            // point (-163, -221) that attaches it to part 0.
            meatParts.Add(new List<List<Vector2>>());

            textures.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet1",
                new Rectangle(211, 690, 4, 4), Vector2.Zero, .02f));
            textures.Last().Last().Origin = new Vector2(0, 0);
            massTypes.Add(MassTypes.FLESH_MASS);

            meatParts.Last().Add(new List<Vector2>());
            meatParts.Last().Last().Add(new Vector2(-215, -193));
            meatParts.Last().Last().Add(new Vector2(-211, -306));
            meatParts.Last().Last().Add(new Vector2(-117, -305));
            meatParts.Last().Last().Add(new Vector2(-113, -185));

            collisionGroups.Add(0);
            #endregion Table leg

            #region Table Brace
            // Part 2, on the opposite side from the leg; its polygon spans x 114 to 211 and
            // contains the joint point (160, -228).
            meatParts.Add(new List<List<Vector2>>());

            textures.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet1",
                new Rectangle(283, 696, 3, 2), Vector2.Zero, .03f));
            textures.Last().Last().Origin = new Vector2(0, 0);
            massTypes.Add(MassTypes.FLESH_MASS);

            meatParts.Last().Add(new List<Vector2>());
            meatParts.Last().Last().Add(new Vector2( 114, -207));
            meatParts.Last().Last().Add(new Vector2( 115, -305));
            meatParts.Last().Last().Add(new Vector2( 209, -305));
            meatParts.Last().Last().Add(new Vector2( 211, -177));
            collisionGroups.Add(0);
            #endregion Table Brace

            #region Curved display
            // Part 3 draws from sheet5 at depth 0. It has no glow, so its slot in the glow list is
            // filled with null to keep indices aligned.
            meatParts.Add(new List<List<Vector2>>());

            textures.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet5",
                new Rectangle(571, 671, 170, 270), Vector2.Zero, 0f));
            textures.Last().Last().Origin = new Vector2(12.8f, 284.8005f);
            massTypes.Add(MassTypes.FLESH_MASS);

            meatParts.Last().Add(new List<Vector2>());
            meatParts.Last().Last().Add(new Vector2(54, -180));
            meatParts.Last().Last().Add(new Vector2( -59, -177));
            meatParts.Last().Last().Add(new Vector2(-60, -399));
            meatParts.Last().Last().Add(new Vector2( 29, -404));

            collisionGroups.Add(0);
            #endregion Curved display

            #region Hanging joints
            // Parts 4 to 9 are small hanging pieces. Their depths step by about 0.01, from roughly
            // 0.07 up to 0.12.
            meatParts.Add(new List<List<Vector2>>());

            textures.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2",
                new Rectangle(194, 927, 50, 75), Vector2.Zero, 0.06999999f));
            textures.Last().Last().Origin = new Vector2(86.39996f, 256.0004f);
            massTypes.Add(MassTypes.FLESH_MASS);

            meatParts.Last().Add(new List<Vector2>());
            meatParts.Last().Last().Add(new Vector2(-74, -240));
            meatParts.Last().Last().Add(new Vector2(-98, -241));
            meatParts.Last().Last().Add(new Vector2(-96, -272));
            meatParts.Last().Last().Add(new Vector2(-76, -274));
            // Unlike the shared group 0 of the structure, each hanging piece gets a group number
            // of its own.
            collisionGroups.Add(1);


            meatParts.Add(new List<List<Vector2>>());

            textures.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2",
                new Rectangle(244, 932, 58, 72), Vector2.Zero, 0.07999999f));
            textures.Last().Last().Origin = new Vector2(-86.39995f,  257.6004f);
            massTypes.Add(MassTypes.FLESH_MASS);

            meatParts.Last().Add(new List<Vector2>());
            meatParts.Last().Last().Add(new Vector2(99, -241));
            meatParts.Last().Last().Add(new Vector2(69, -242));
            meatParts.Last().Last().Add(new Vector2(68, -272));
            meatParts.Last().Last().Add(new Vector2(97, -272));
            collisionGroups.Add(2);

            meatParts.Add(new List<List<Vector2>>());

            textures.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2",
                new Rectangle(361, 935, 50, 69), Vector2.Zero, 0.08999999f));
            textures.Last().Last().Origin = new Vector2(134.3999f,  321.6006f);
            massTypes.Add(MassTypes.FLESH_MASS);

            meatParts.Last().Add(new List<Vector2>());
            meatParts.Last().Last().Add(new Vector2(-120, -306));
            meatParts.Last().Last().Add(new Vector2(-144, -305));
            meatParts.Last().Last().Add(new Vector2(-145, -338));
            meatParts.Last().Last().Add(new Vector2(-120, -338));
            collisionGroups.Add(3);

            meatParts.Add(new List<List<Vector2>>());

            textures.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2",
                new Rectangle(416, 929, 43, 79), Vector2.Zero, 0.09999999f));
            textures.Last().Last().Origin = new Vector2(-182.4001f,  321.6006f);
            massTypes.Add(MassTypes.FLESH_MASS);

            meatParts.Last().Add(new List<Vector2>());
            meatParts.Last().Last().Add(new Vector2(194, -306));
            meatParts.Last().Last().Add(new Vector2(171, -306));
            meatParts.Last().Last().Add(new Vector2(172, -337));
            meatParts.Last().Last().Add(new Vector2(193, -336));
            collisionGroups.Add(4);

            meatParts.Add(new List<List<Vector2>>());

            textures.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2",
                new Rectangle(460, 929, 49, 81), Vector2.Zero, 0.11f));
            textures.Last().Last().Origin = new Vector2(174.4001f,  323.2007f);
            massTypes.Add(MassTypes.FLESH_MASS);

            meatParts.Last().Add(new List<Vector2>());
            meatParts.Last().Last().Add(new Vector2(-165, -309));
            meatParts.Last().Last().Add(new Vector2(-190, -309));
            meatParts.Last().Last().Add(new Vector2(-191, -340));
            meatParts.Last().Last().Add(new Vector2(-166, -342));

            collisionGroups.Add(5);

            meatParts.Add(new List<List<Vector2>>());

            textures.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2",
                new Rectangle(302, 931, 47, 70), Vector2.Zero, 0.12f));
            textures.Last().Last().Origin = new Vector2(-132.7999f,  324.8007f);
            massTypes.Add(MassTypes.FLESH_MASS);

            meatParts.Last().Add(new List<Vector2>());
            meatParts.Last().Last().Add(new Vector2(146, -309));
            meatParts.Last().Last().Add(new Vector2(122, -308));
            meatParts.Last().Last().Add(new Vector2(122, -344));
            meatParts.Last().Last().Add(new Vector2(143, -343));
            collisionGroups.Add(6);
            #endregion Hanging joints

            #region Glows
            // Second sprite list, passed as the glow set. Each entry takes the source rectangle
            // and origin of the body sprite at the same index from the matching Glow sheet, with a
            // negative depth in place of the positive one.
            textures.Add(new List<SpriteInstance>());
            textures.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet1Glow",
                new Rectangle(9, 671, 483, 342), Vector2.Zero, -0.99f));
            textures.Last().Last().Origin = new Vector2(0, 153.6f);

            textures.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet1Glow",
                new Rectangle(211, 690, 4, 4), Vector2.Zero, -0.98f));
            textures.Last().Last().Origin = new Vector2(0, 0);

            textures.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet1Glow",
                new Rectangle(283, 696, 3, 2), Vector2.Zero, -0.97f));
            textures.Last().Last().Origin = new Vector2(0, 0);

            // Stands in for part 3, the curved display, so the next glow lands at index 4 and
            // matches the first hanging piece.
            textures.Last().Add(null);
            textures.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2Glow",
                new Rectangle(194, 927, 50, 75), Vector2.Zero, -0.93f));
            textures.Last().Last().Origin = new Vector2(86.39996f, 256.0004f);

            textures.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2Glow",
                new Rectangle(244, 932, 58, 72), Vector2.Zero, -0.92f));
            textures.Last().Last().Origin = new Vector2(-86.39995f, 257.6004f);

            textures.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2Glow",
                new Rectangle(361, 935, 50, 69), Vector2.Zero, -0.91f));
            textures.Last().Last().Origin = new Vector2(134.3999f, 321.6006f);

            textures.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2Glow",
                new Rectangle(416, 929, 43, 79), Vector2.Zero, -0.9f));
            textures.Last().Last().Origin = new Vector2(-182.4001f, 321.6006f);

            textures.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2Glow",
                new Rectangle(460, 929, 49, 81), Vector2.Zero, -0.89f));
            textures.Last().Last().Origin = new Vector2(174.4001f, 323.2007f);

            textures.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2Glow",
                new Rectangle(302, 931, 47, 70), Vector2.Zero, -0.88f));
            textures.Last().Last().Origin = new Vector2(-132.7999f, 324.8007f);
            #endregion Glows

            #region Joints

            // Flat pair list: entries 2k and 2k+1 name the two parts of joint k. It grows by two
            // per joint while SJointPoint and SJointType grow by one.
            List<int> SJointIndex = new List<int>();
            // Anchor point of each joint, given in the same coordinates as the polygons.
            List<Vector2> SJointPoint = new List<Vector2>();
            List<PhysicsJointType> SJointType = new List<PhysicsJointType>();

            #region Structural joints
            // Joint 0 links part 0 to part 1 at (-163, -221). That point lies inside both quads:
            // the table top spans x -220..210 and y -2..-239, and the leg spans x -215..-113 and y
            // -185..-306.
            SJointIndex.Add(0);
            SJointIndex.Add(1);
            SJointPoint.Add(new Vector2(-163, -221));
            SJointType.Add(PhysicsJointType.SOLID_JOINT);

            SJointIndex.Add(0);
            SJointIndex.Add(2);
            SJointPoint.Add(new Vector2(160, -228));
            SJointType.Add(PhysicsJointType.SOLID_JOINT);

            // Part 3 is the one structural part joined with NORM_JOINT rather than SOLID_JOINT.
            // Its anchor (-7, -235) lies inside both the display quad and the table top.
            SJointIndex.Add(0);
            SJointIndex.Add(3);
            SJointPoint.Add(new Vector2(-7, -235));
            SJointType.Add(PhysicsJointType.NORM_JOINT);
            #endregion Structural joints

            #region Hang joints
            // Each hang joint ties part 0 to a hanging piece at a point on that piece's top edge.
            // For example, part 6 spans x -120 to -145 starting at y -305, and its joint sits at
            // (-132, -305).
            SJointIndex.Add(0);
            SJointIndex.Add(6);
            SJointPoint.Add(new Vector2(-132, -305));
            SJointType.Add(PhysicsJointType.NORM_JOINT);
            SJointIndex.Add(0);
            SJointIndex.Add(7);
            SJointPoint.Add(new Vector2(181, -306));
            SJointType.Add(PhysicsJointType.NORM_JOINT);
            SJointIndex.Add(0);
            SJointIndex.Add(8);
            SJointPoint.Add(new Vector2(-176, -308));
            SJointType.Add(PhysicsJointType.NORM_JOINT);
            SJointIndex.Add(0);
            SJointIndex.Add(9);
            SJointPoint.Add(new Vector2(133, -307));
            SJointType.Add(PhysicsJointType.NORM_JOINT);

            #endregion Hang joints

            // textures[0] and textures[1] are the body and glow lists, each with ten entries like
            // the other per-part lists. The joint lists describe seven joints, so Initialize
            // receives fourteen indices, seven points and seven types.
            outfit.Initialize(meatParts, textures[0], textures[1], SJointIndex, SJointPoint,
                SJointType, massTypes, collisionGroups);

            #endregion Joints
        }
    }
}
