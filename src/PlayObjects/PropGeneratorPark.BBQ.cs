/*
 * Builds the physics outfit for the BBQ prop out of seven bones added in a fixed order: head,
 * body, left arm, right arm, left arm second, right arm second and hammer. Each bone region
 * appends one main sprite, one mass, one polygon list and one collision group, so a list index
 * means the same bone in every list. A second sprite list holds glow overlays at those same
 * indices. Joints are then recorded as bone-index pairs with an anchor point and a joint type, and
 * all of it goes to the outfit's Initialize in one call.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Renderer;
using System.Collections.Generic;
using System.Linq;

namespace PlayObjects
{
    public static partial class PropGeneratorPark
    {
        /// <summary>
        /// Fills the given outfit in place and returns nothing. The bones are 0 head, 1 body, 2
        /// left arm, 3 right arm, 4 left arm second, 5 right arm second and 6 hammer, numbered in
        /// the order their regions append to the lists.
        /// </summary>
        public static void CreateBBQ(PhysicsOutfit outfit)
        {
            #region Initialization

            // One entry per bone. Each entry is a list of polygons and each polygon is a list of
            // points. Every bone here has exactly one polygon, with four or six points.
            var boneVertices = new List<List<List<Vector2>>>();
            // Ends up with exactly two lists: index 0 holds the main sprites and index 1 holds the
            // glow sprites. Initialize receives them as two separate arguments.
            var boneSprites = new List<List<SpriteInstance>>();
            // Despite the name, entries are added two at a time, one pair of bone indices for each
            // anchor and joint type.
            var boneParents = new List<int>();
            var anchors = new List<Vector2>();
            var jointTypes = new List<PhysicsJointType>();
            var collisionGroups = new List<int>();
            var masses = new List<MassTypes>();

            #endregion

            #region Head

            // The main sprite list is created only here. Later bone regions add their sprites
            // through boneSprites.Last(), so they land in this same list until the glow list is
            // created.
            boneSprites.Add(new List<SpriteInstance>());
            boneVertices.Add(new List<List<Vector2>>());

            boneSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet4",
                new Rectangle(164, 499, 192, 208), Vector2.Zero, 0.01f));
            // The glow sprite for this bone reuses this origin, so the overlay lines up with the
            // main sprite.
            boneSprites.Last().Last().Origin = new Vector2(0.0f, 87.99995f);
            masses.Add(MassTypes.FLESH_MASS);

            // The points lie in the same shared frame as the joint anchors. For example, the
            // corner (-62, -175) sits next to the head-body anchor (-61, -177).
            boneVertices.Last().Add(new List<Vector2>());
            boneVertices.Last().Last().Add(new Vector2(-62, -175));
            boneVertices.Last().Last().Add(new Vector2(-80, -4));
            boneVertices.Last().Last().Add(new Vector2(73, -5));
            boneVertices.Last().Last().Add(new Vector2(72, -177));

            // Head and body share group 0. The two arms use 1, and the second arm pieces and the
            // hammer use 2.
            collisionGroups.Add(0);

            #endregion

            #region Body

            // No new sprite list is added here. Adding one would send this sprite to a new list
            // and break the two-list layout that Initialize receives.
            boneVertices.Add(new List<List<Vector2>>());

            // This sprite becomes index 1 of the main list, matching bone 1 in the vertex, mass
            // and group lists.
            boneSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet4",
                new Rectangle(34, 499, 99, 186), Vector2.Zero, 0.02f));
            boneSprites.Last().Last().Origin = new Vector2(79.99996f, 241.6003f);
            masses.Add(MassTypes.FLESH_MASS);

            boneVertices.Last().Add(new List<Vector2>());
            boneVertices.Last().Last().Add(new Vector2(-61, -176));
            boneVertices.Last().Last().Add(new Vector2(-58, -319));
            boneVertices.Last().Last().Add(new Vector2(-107, -298));
            boneVertices.Last().Last().Add(new Vector2(-108, -204));

            collisionGroups.Add(0);

            #endregion

            #region Left Arm

            boneVertices.Add(new List<List<Vector2>>());

            boneSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet4",
                new Rectangle(38, 731, 67, 48), Vector2.Zero, 0.03f));
            boneSprites.Last().Last().Origin = new Vector2(20.8f, 180.8001f);
            masses.Add(MassTypes.FLESH_MASS);

            boneVertices.Last().Add(new List<Vector2>());
            boneVertices.Last().Last().Add(new Vector2(-9, -187));
            boneVertices.Last().Last().Add(new Vector2(-45, -186));
            boneVertices.Last().Last().Add(new Vector2(-44, -177));
            boneVertices.Last().Last().Add(new Vector2(-9, -178));

            // Bones 2 and 3 share group 1, and neither appears in any joint pair below.
            collisionGroups.Add(1);

            #endregion

            #region Right Arm

            boneVertices.Add(new List<List<Vector2>>());

            boneSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet4",
                new Rectangle(118, 732, 71, 48), Vector2.Zero, 0.09f));
            boneSprites.Last().Last().Origin = new Vector2(-28.8f, 180.8001f);
            masses.Add(MassTypes.FLESH_MASS);

            boneVertices.Last().Add(new List<Vector2>());
            boneVertices.Last().Last().Add(new Vector2(45, -188));
            boneVertices.Last().Last().Add(new Vector2(14, -192));
            boneVertices.Last().Last().Add(new Vector2(8, -182));
            boneVertices.Last().Last().Add(new Vector2(47, -179));

            collisionGroups.Add(1);

            #endregion

            #region Left Arm Second

            // The last three bones take their sprites from sheet2, not sheet4. This is why they
            // have no glow entries later.
            boneVertices.Add(new List<List<Vector2>>());

            boneSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2",
                new Rectangle(684, 10, 134, 337), Vector2.Zero, 0.1f));
            boneSprites.Last().Last().Origin = new Vector2(-164.8f, 160f);
            masses.Add(MassTypes.FLESH_MASS);

            boneVertices.Last().Add(new List<Vector2>());
            boneVertices.Last().Last().Add(new Vector2(147, -312));
            boneVertices.Last().Last().Add(new Vector2(117, -234));
            boneVertices.Last().Last().Add(new Vector2(121, -8));
            boneVertices.Last().Last().Add(new Vector2(186, -7));
            boneVertices.Last().Last().Add(new Vector2(211, -148));
            boneVertices.Last().Last().Add(new Vector2(211, -316));

            // Bones 4, 5 and 6 all use group 2, and all three also appear in the joints below.
            collisionGroups.Add(2);

            #endregion

            #region Right Arm Second

            boneVertices.Add(new List<List<Vector2>>());

            boneSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2",
                new Rectangle(787, 294, 231, 123), Vector2.Zero, 0.11f));
            boneSprites.Last().Last().Origin = new Vector2(-92.79995f, 252.8004f);
            masses.Add(MassTypes.FLESH_MASS);

            boneVertices.Last().Add(new List<Vector2>());
            boneVertices.Last().Last().Add(new Vector2(202, -308));
            boneVertices.Last().Last().Add(new Vector2(-8, -216));
            boneVertices.Last().Last().Add(new Vector2(-12, -206));
            boneVertices.Last().Last().Add(new Vector2(79, -210));
            boneVertices.Last().Last().Add(new Vector2(204, -283));

            collisionGroups.Add(2);

            #endregion

            #region Hammer

            // Bone 6 is the last bone. Its region adds the seventh entry to the vertex, main
            // sprite and mass lists.
            boneVertices.Add(new List<List<Vector2>>());

            boneSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2",
                new Rectangle(924, 4, 96, 134), Vector2.Zero, 0.08f));
            boneSprites.Last().Last().Origin = new Vector2(-155.2f, 344.0007f);
            masses.Add(MassTypes.FLESH_MASS);

            boneVertices.Last().Add(new List<Vector2>());
            boneVertices.Last().Last().Add(new Vector2(164, -405));
            boneVertices.Last().Last().Add(new Vector2(123, -398));
            boneVertices.Last().Last().Add(new Vector2(121.0f, -339.0f));
            boneVertices.Last().Last().Add(new Vector2(154, -299));
            boneVertices.Last().Last().Add(new Vector2(193, -317));
            boneVertices.Last().Last().Add(new Vector2(186, -364));

            collisionGroups.Add(2);

            #endregion

            #region Glow

            // This second list is created only after all seven main sprites are added, so
            // boneSprites.Last() now points to the glow list. Moving this line earlier would mix
            // glow and main sprites together.
            boneSprites.Add(new List<SpriteInstance>());

            boneSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet4Glow",
                new Rectangle(164, 499, 192, 208), Vector2.Zero, -0.99f));
            // The sheet4Glow sprites use the same rectangles and origins as their sheet4
            // counterparts, in bone order 0 to 3.
            boneSprites.Last().Last().Origin = new Vector2(0.0f, 87.99995f);

            boneSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet4Glow",
                new Rectangle(34, 499, 99, 186), Vector2.Zero, -0.98f));
            boneSprites.Last().Last().Origin = new Vector2(79.99996f, 241.6003f);

            boneSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet4Glow",
                new Rectangle(38, 731, 67, 48), Vector2.Zero, -0.97f));
            boneSprites.Last().Last().Origin = new Vector2(20.8f, 180.8001f);

            boneSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet4Glow",
                new Rectangle(118, 732, 71, 48), Vector2.Zero, -0.91f));
            boneSprites.Last().Last().Origin = new Vector2(-28.8f, 180.8001f);

            // These three nulls fill glow indices 4, 5 and 6, so the glow list also has seven
            // entries and lines up with the bones.
            boneSprites.Last().Add(null);
            boneSprites.Last().Add(null);
            boneSprites.Last().Add(null);

            #endregion

            #region Joints

            // Together with the next line, this forms the pair (0, 1), head and body, joined at
            // (-61, -177). That anchor is next to head corner (-62, -175) and body corner (-61,
            // -176).
            boneParents.Add(0);

            boneParents.Add(1);
            anchors.Add(new Vector2(-61, -177));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            // This forms the pair (5, 4), right arm second and left arm second. The anchor (185,
            // -292) lies within the x range 117 to 211 of bone 4's polygon.
            boneParents.Add(5);
            boneParents.Add(4);
            anchors.Add(new Vector2(185, -292));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            // This forms the pair (6, 4), hammer and left arm second. By this point boneParents
            // holds six entries, and anchors and jointTypes hold three each.
            boneParents.Add(6);
            boneParents.Add(4);
            anchors.Add(new Vector2(175, -315));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            #endregion

            // boneSprites[0] and boneSprites[1] each hold seven entries, matching the seven
            // entries in boneVertices, masses and collisionGroups.
            outfit.Initialize(boneVertices, boneSprites[0], boneSprites[1], boneParents, anchors,
            jointTypes, masses, collisionGroups, 1f);
        }
    }
}
