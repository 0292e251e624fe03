/*
 * Builds a six-part chair prop from one hospital spritesheet and hands the result to a
 * PhysicsOutfit. Each part appends, in step, a polygon group to fixDefVecs, a sprite with a
 * hand-set origin, a mass type and a body index, so one list position describes one part across
 * all of these lists. A second sprite list holds six nulls, matching the first list's count.
 * Collision group values are added in pairs, and each pair is followed by one joint anchor and
 * joint type, which gives four joints. All lists are local and are passed to outfit.Initialize
 * only once they are complete.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Renderer;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;


namespace PlayObjects
{
    public static partial class PropGenerator
    {
        public static void CreateFullWaitChair(PhysicsOutfit outfit)
        {
            // Outer index is the part, the middle index is a polygon within that part, and the
            // inner list holds that polygon's vertices.
            List<List<List<Vector2>>> fixDefVecs = new List<List<List<Vector2>>>();
            // Holds two parallel sprite lists, which are passed to Initialize as sprites[0] and
            // sprites[1].
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> bodyIndicies = new List<int>();
            List<Vector2> jointAnchors = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();
            // The part-0 sprite list, its polygon group and its polygon must exist before the
            // Last() calls below, which write into whatever was added most recently.
            sprites.Add(new List<SpriteInstance>());
            fixDefVecs.Add(new List<List<Vector2>>());
            fixDefVecs.Last().Add(new List<Vector2>());

            // Source rectangle 209 by 210 pixels; the final argument is different for each part
            // (0.01f to 0.05f).
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet4"
                                                        , new Rectangle(649, 321, 209, 210)
                                                        , new Vector2()
                                                        , 0.01f));

            // The origin is set on the instance after GetSprite returns, so each part carries its
            // own pivot.
            sprites.Last().Last().Origin = new Vector2(1.599998f, 95.99995f);
            massTypes.Add(MassTypes.FLESH_MASS);

            // Six vertices spanning x from -95 to 90 (185 units) and y from -1 to -192; every y in
            // this file is zero or negative.
            fixDefVecs.Last().Last().Add(new Vector2(-93, -1));
            fixDefVecs.Last().Last().Add(new Vector2(88, -1));
            fixDefVecs.Last().Last().Add(new Vector2(90, -131));
            fixDefVecs.Last().Last().Add(new Vector2(65, -192));
            fixDefVecs.Last().Last().Add(new Vector2(-74, -189));
            fixDefVecs.Last().Last().Add(new Vector2(-95, -133));
            
            // Every part in this file gets body index 0.
            bodyIndicies.Add(0);
            // Adding the new group first makes fixDefVecs.Last() point at part 1, while
            // sprites.Last() is still sprites[0] because the second sprite list is only added
            // later.
            fixDefVecs.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet4"
                                                        , new Rectangle(224, 888, 127, 135)
                                                        , new Vector2()
                                                        , 0.05f));

            sprites.Last().Last().Origin = new Vector2(0f, 54.39998f);
            massTypes.Add(MassTypes.FLESH_MASS);
            // The polygon is added after the sprite here, which still works because only the order
            // of the fixDefVecs adds matters for Last().
            fixDefVecs.Last().Add(new List<Vector2>());

            // Four vertices: a box about 100 wide whose base sits at y -2.
            fixDefVecs.Last().Last().Add(new Vector2(49, -101));
            fixDefVecs.Last().Last().Add(new Vector2(-41, -107));
            fixDefVecs.Last().Last().Add(new Vector2(-51, -2));
            fixDefVecs.Last().Last().Add(new Vector2(50, -2));


            bodyIndicies.Add(0);
            fixDefVecs.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet4"
                                                        , new Rectangle(365, 761, 139, 153)
                                                        , new Vector2()
                                                        , 0.04f));


            // This origin's y (142.4) is larger than the rectangle's own height of 153 minus its
            // top, so the pivot lies far below the visible art.
            sprites.Last().Last().Origin = new Vector2(-3.2f, 142.4f);
            massTypes.Add(MassTypes.FLESH_MASS);
            fixDefVecs.Last().Add(new List<Vector2>());

            fixDefVecs.Last().Last().Add(new Vector2(47, -205));
            fixDefVecs.Last().Last().Add(new Vector2(-35, -210));
            fixDefVecs.Last().Last().Add(new Vector2(-50, -85));
            fixDefVecs.Last().Last().Add(new Vector2(59, -88));


            bodyIndicies.Add(0);
            fixDefVecs.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet4"
                                                        , new Rectangle(233, 727, 108, 153)
                                                        , new Vector2()
                                                        , 0.03f));


            sprites.Last().Last().Origin = new Vector2(-9.6f, 235.2003f);

            massTypes.Add(MassTypes.FLESH_MASS);
            fixDefVecs.Last().Add(new List<Vector2>());
            // The highest polygon: its y runs from -189 to -300.
            fixDefVecs.Last().Last().Add(new Vector2(49, -300));
            fixDefVecs.Last().Last().Add(new Vector2(-34, -299));
            fixDefVecs.Last().Last().Add(new Vector2(-24, -189));
            fixDefVecs.Last().Last().Add(new Vector2(31, -193));


            bodyIndicies.Add(0);
            fixDefVecs.Add(new List<List<Vector2>>());
            // The rectangle starts at x -1 on the sheet and is used as given.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet4"
                                                        , new Rectangle(-1, 880, 99, 115)
                                                        , new Vector2()
                                                        , 0.02f));


            sprites.Last().Last().Origin = new Vector2(59.19998f, 150.4f);

            massTypes.Add(MassTypes.FLESH_MASS);
            fixDefVecs.Last().Add(new List<Vector2>());

            // Five vertices, all with negative x, so this part lies left of the local origin; the
            // next part mirrors it on the right.
            fixDefVecs.Last().Last().Add(new Vector2(-42, -208));
            fixDefVecs.Last().Last().Add(new Vector2(-93, -136));
            fixDefVecs.Last().Last().Add(new Vector2(-93, -106));
            fixDefVecs.Last().Last().Add(new Vector2(-60, -110));
            fixDefVecs.Last().Last().Add(new Vector2(-20, -192));


            bodyIndicies.Add(0);
            fixDefVecs.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet4"
                                                        , new Rectangle(124, 867, 82, 123)
                                                        , new Vector2()
                                                        , 0.02f));


            sprites.Last().Last().Origin = new Vector2(-59.19998f, 153.6f);
            massTypes.Add(MassTypes.FLESH_MASS);
            fixDefVecs.Last().Add(new List<Vector2>());
            fixDefVecs.Last().Last().Add(new Vector2(40, -202));
            fixDefVecs.Last().Last().Add(new Vector2(25, -160));
            fixDefVecs.Last().Last().Add(new Vector2(73, -97));
            fixDefVecs.Last().Last().Add(new Vector2(102, -124));


            // Sixth and final part; bodyIndicies, massTypes, fixDefVecs and sprites[0] each now
            // hold six entries.
            bodyIndicies.Add(0);
            // Six nulls keep sprites[1] the same length as sprites[0].
            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);

            // Values come in pairs, 1 and 2 here, then 2 with 3, 4 and 5, giving eight entries for
            // four joints.
            collisionGroups.Add(1);

            collisionGroups.Add(2);

            // One anchor and one type per joint; the two lists stay equal in length, four entries
            // each.
            jointAnchors.Add(new Vector2(1, -97));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            collisionGroups.Add(2);
            collisionGroups.Add(3);
            
            jointAnchors.Add(new Vector2(7, -207));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            collisionGroups.Add(2);
            collisionGroups.Add(4);
            jointAnchors.Add(new Vector2(-36, -193));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            collisionGroups.Add(2);
            collisionGroups.Add(5);
            jointAnchors.Add(new Vector2(45, -190));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            // sprites[0] and sprites[1] are fixed by the adds at the start and after the sixth
            // part.
            outfit.Initialize(fixDefVecs , sprites[0], sprites[1], collisionGroups, jointAnchors, jointTypes, massTypes, bodyIndicies);
        }
    }
}
