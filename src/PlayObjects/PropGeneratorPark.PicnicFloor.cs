/*
 * Builds a thirteen-body physics prop and hands it to the given outfit in a single Initialize
 * call. Each body gets one polygon, one sprite cut from a shared park sprite sheet, a mass type
 * and an integer property value. Every per-body list is filled in the same order, so index i in
 * each list describes body i. A second sprite list is padded with nulls so that only the last five
 * bodies receive glow sprites. Five anchor points each join a pair of bodies, with one joint type
 * per anchor.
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
        /// The outfit is used only in the final call, so every list is built first. Each call
        /// requests all sprites again and builds new lists, so no state is shared between calls.
        /// </summary>
        public static void CreatePicnicFloor(PhysicsOutfit outfit)
        {
            // There are three levels: body, then that body's polygons, then the polygon's
            // vertices. Every body here has exactly one polygon.
            List<List<List<Vector2>>> ShapeSets = new List<List<List<Vector2>>>();
            // Only two inner lists are ever added: index 0 holds one primary sprite per body and
            // index 1 holds the glow layer. Last() refers to index 0 until the second list is
            // added further down.
            List<List<SpriteInstance>> TextureSets = new List<List<SpriteInstance>>();
            // Holds one integer per body, read by position.
            List<int> PropertySets = new List<int>();

            // Holds one point per joint. The index of a point here matches the index of its joint
            // type.
            List<Vector2> Anchors = new List<Vector2>();
            List<PhysicsJointType> AnchorConnectorTypes = new List<PhysicsJointType>();
            // Holds two body indices per joint in a flat list, so joint k uses entries 2k and
            // 2k+1. For example, joint 2 uses entries 4 and 5, which are bodies 4 and 5.
            List<int> AnchorIndexConnectors = new List<int>();
            // Holds one mass type per body. Every body here uses the same mass type.
            List<MassTypes> MassTypeSets = new List<MassTypes>();

            // Only one sprite list exists while the bodies are being built. Every
            // TextureSets.Last() call in the body blocks appends to this same list, which keeps
            // sprite i aligned with ShapeSets[i].
            TextureSets.Add(new List<SpriteInstance>());
            ShapeSets.Add(new List<List<Vector2>>());
            // The rectangle selects a region of the sheet. The origin for each sprite comes from
            // the Origin assignment on the next line.
            TextureSets.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(525, 850, 489, 35), new Vector2(), 0.01f));
            TextureSets.Last().Last().Origin = new Vector2(0.0f, 6.4f);
            MassTypeSets.Add(MassTypes.FLESH_MASS);
            ShapeSets.Last().Add(new List<Vector2>());
            // Body 0's vertices span x from -232 to 232, which is 464 units. Its sprite region is
            // 489 wide.
            ShapeSets.Last().Last().Add(new Vector2(231.0f, -12.0f));
            ShapeSets.Last().Last().Add(new Vector2(-232.0f, -13.0f));
            ShapeSets.Last().Last().Add(new Vector2(-232.0f, -2.0f));
            ShapeSets.Last().Last().Add(new Vector2(232.0f, 0.0f));
            // Property values are reused: 0 for body 0, 1 for bodies 1–3, 2 for bodies 4–7, and
            // one distinct value from 3 to 7 for each of bodies 8–12.
            PropertySets.Add(0);

            // Every block follows the same pattern: new shape set, sprite, origin, mass, polygon,
            // then property. A block that skips any of these would shift every later body out of
            // line in the other lists.
            ShapeSets.Add(new List<List<Vector2>>());
            TextureSets.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(17, 682, 219, 257), new Vector2(), 0.05f));
            TextureSets.Last().Last().Origin = new Vector2(324.8007f, 113.5999f);
            MassTypeSets.Add(MassTypes.FLESH_MASS);
            ShapeSets.Last().Add(new List<Vector2>());
            ShapeSets.Last().Last().Add(new Vector2(-418.0f, 4.0f));
            ShapeSets.Last().Last().Add(new Vector2(-247.0f, 0.0f));
            ShapeSets.Last().Last().Add(new Vector2(-224.0f, -30.0f));
            ShapeSets.Last().Last().Add(new Vector2(-290.0f, -226.0f));
            ShapeSets.Last().Last().Add(new Vector2(-353.0f, -235.0f));
            // Body 1's top vertices (-353,-235) and (-290,-226) lie close to the first anchor at
            // (-325,-228). That anchor joins this body to body 2.
            PropertySets.Add(1);

            ShapeSets.Add(new List<List<Vector2>>());
            TextureSets.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(4, 535, 127, 140), new Vector2(), 0.04f));
            TextureSets.Last().Last().Origin = new Vector2(326.4007f, 267.2004f);
            MassTypeSets.Add(MassTypes.FLESH_MASS);
            ShapeSets.Last().Add(new List<Vector2>());
            ShapeSets.Last().Last().Add(new Vector2(-275.0f, -315.0f));
            ShapeSets.Last().Last().Add(new Vector2(-349.0f, -329.0f));
            ShapeSets.Last().Last().Add(new Vector2(-381f, -223.0f));
            ShapeSets.Last().Last().Add(new Vector2(-292f, -213.0f));
            // Body 2 ends at vertices (-381,-223) and (-292,-213). These lie close to the anchor
            // it shares with body 1.
            PropertySets.Add(1);

            ShapeSets.Add(new List<List<Vector2>>());
            TextureSets.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(145, 426, 141, 184), new Vector2(), 0.05999999f));
            TextureSets.Last().Last().Origin = new Vector2(288.0005f, 131.1999f);
            MassTypeSets.Add(MassTypes.FLESH_MASS);
            ShapeSets.Last().Add(new List<Vector2>());
            ShapeSets.Last().Last().Add(new Vector2(-313.0f, -216.0f));
            ShapeSets.Last().Last().Add(new Vector2(-350.0f, -208.0f));
            ShapeSets.Last().Last().Add(new Vector2(-317.0f, -126.0f));
            ShapeSets.Last().Last().Add(new Vector2(-246.0f, -48.0f));
            ShapeSets.Last().Last().Add(new Vector2(-224f, -67f));
            PropertySets.Add(1);

            // Body 4 is the hub for three joints, connecting to bodies 5, 6 and 7.
            ShapeSets.Add(new List<List<Vector2>>());
            TextureSets.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(508, 616, 288, 198), new Vector2(), 0.06999999f));
            TextureSets.Last().Last().Origin = new Vector2(-361.6008f, 91.19995f);
            MassTypeSets.Add(MassTypes.FLESH_MASS);
            ShapeSets.Last().Add(new List<Vector2>());
            ShapeSets.Last().Last().Add(new Vector2(358f, -159.0f));
            ShapeSets.Last().Last().Add(new Vector2(265f, -166.0f));
            ShapeSets.Last().Last().Add(new Vector2(236.0f, -127.0f));
            ShapeSets.Last().Last().Add(new Vector2(238.0f, -1.0f));
            ShapeSets.Last().Last().Add(new Vector2(494.0f, -3.0f));
            ShapeSets.Last().Last().Add(new Vector2(490.0f, -23.0f));
            PropertySets.Add(2);

            ShapeSets.Add(new List<List<Vector2>>());
            TextureSets.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(323, 447, 119, 142), new Vector2(), 0.05999999f));
            TextureSets.Last().Last().Origin = new Vector2(-304.0006f, 190.4001f);
            MassTypeSets.Add(MassTypes.FLESH_MASS);
            ShapeSets.Last().Add(new List<Vector2>());
            ShapeSets.Last().Last().Add(new Vector2(329.0f, -249f));
            ShapeSets.Last().Last().Add(new Vector2(262f, -249f));
            ShapeSets.Last().Last().Add(new Vector2(274.0f, -139.0f));
            ShapeSets.Last().Last().Add(new Vector2(361f, -149f));
            PropertySets.Add(2);

            ShapeSets.Add(new List<List<Vector2>>());
            TextureSets.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(220, 618, 148, 152), new Vector2(), 0.05f));
            TextureSets.Last().Last().Origin = new Vector2(-222.4003f, 73.59997f);
            MassTypeSets.Add(MassTypes.FLESH_MASS);
            ShapeSets.Last().Add(new List<Vector2>());
            ShapeSets.Last().Last().Add(new Vector2(262.0f, -153.0f));
            ShapeSets.Last().Last().Add(new Vector2(177f, -17f));
            ShapeSets.Last().Last().Add(new Vector2(230.0f, -16.0f));
            ShapeSets.Last().Last().Add(new Vector2(283f, -149f));
            PropertySets.Add(2);

            ShapeSets.Add(new List<List<Vector2>>());
            TextureSets.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(377, 588, 114, 160), new Vector2(), 0.08999999f));
            TextureSets.Last().Last().Origin = new Vector2(-340.8007f, 91.19995f);
            MassTypeSets.Add(MassTypes.FLESH_MASS);
            ShapeSets.Last().Add(new List<Vector2>());
            ShapeSets.Last().Last().Add(new Vector2(347f, -163.0f));
            ShapeSets.Last().Last().Add(new Vector2(296.0f, -41.0f));
            ShapeSets.Last().Last().Add(new Vector2(313.0f, -25.0f));
            ShapeSets.Last().Last().Add(new Vector2(391.0f, -90.0f));
            ShapeSets.Last().Last().Add(new Vector2(367.0f, -163.0f));
            PropertySets.Add(2);

            // Body 8 is the first of five bodies that also receive a glow sprite. Its rectangle
            // and origin are repeated in the glow list, so changes here need matching changes
            // there.
            ShapeSets.Add(new List<List<Vector2>>());
            TextureSets.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(242, 867, 154, 142), new Vector2(), 0.09999999f));
            TextureSets.Last().Last().Origin = new Vector2(6.4f, 68.79997f);
            MassTypeSets.Add(MassTypes.FLESH_MASS);
            ShapeSets.Last().Add(new List<Vector2>());
            ShapeSets.Last().Last().Add(new Vector2(-54.0f, -17.0f));
            ShapeSets.Last().Last().Add(new Vector2(38.0f, -15.0f));
            ShapeSets.Last().Last().Add(new Vector2(53f, -70f));
            ShapeSets.Last().Last().Add(new Vector2(41.0f, -109.0f));
            ShapeSets.Last().Last().Add(new Vector2(-9.0f, -125.0f));
            ShapeSets.Last().Last().Add(new Vector2(-54.0f, -108.0f));
            ShapeSets.Last().Last().Add(new Vector2(-68.0f, -77.0f));
            PropertySets.Add(3);

            ShapeSets.Add(new List<List<Vector2>>());
            TextureSets.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(405, 881, 66, 131), new Vector2(), 0.11f));
            TextureSets.Last().Last().Origin = new Vector2(86.39996f, 65.59998f);
            MassTypeSets.Add(MassTypes.FLESH_MASS);
            ShapeSets.Last().Add(new List<Vector2>());
            ShapeSets.Last().Last().Add(new Vector2(-83.0f, -109.0f));
            ShapeSets.Last().Last().Add(new Vector2(-97.0f, -111.0f));
            ShapeSets.Last().Last().Add(new Vector2(-104.0f, -19.0f));
            ShapeSets.Last().Last().Add(new Vector2(-72.0f, -19.0f));
            // Bodies 8 to 12 each have their own property value, from 3 to 7.
            PropertySets.Add(4);

            ShapeSets.Add(new List<List<Vector2>>());
            TextureSets.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(260, 782, 134, 82), new Vector2(), 0.12f));
            TextureSets.Last().Last().Origin = new Vector2(-135.9999f, 32.0f);
            MassTypeSets.Add(MassTypes.FLESH_MASS);
            ShapeSets.Last().Add(new List<Vector2>());
            ShapeSets.Last().Last().Add(new Vector2(175.0f, -56f));
            ShapeSets.Last().Last().Add(new Vector2(85f, -57f));
            ShapeSets.Last().Last().Add(new Vector2(90.0f, -36f));
            ShapeSets.Last().Last().Add(new Vector2(111.0f, -17.0f));
            ShapeSets.Last().Last().Add(new Vector2(150.0f, -16.0f));
            ShapeSets.Last().Last().Add(new Vector2(178.0f, -39.0f));
            PropertySets.Add(5);

            ShapeSets.Add(new List<List<Vector2>>());
            TextureSets.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(474, 922, 106, 73), new Vector2(), 0.13f));
            TextureSets.Last().Last().Origin = new Vector2(150.4f, 40.0f);
            MassTypeSets.Add(MassTypes.FLESH_MASS);
            ShapeSets.Last().Add(new List<Vector2>());
            ShapeSets.Last().Last().Add(new Vector2(-187.0f, -61.0f));
            ShapeSets.Last().Last().Add(new Vector2(-117.0f, -62.0f));
            ShapeSets.Last().Last().Add(new Vector2(-120.0f, -20.0f));
            ShapeSets.Last().Last().Add(new Vector2(-185.0f, -18.0f));
            PropertySets.Add(6);

            // This is the last body, index 12, which makes thirteen entries in each per-body list.
            ShapeSets.Add(new List<List<Vector2>>());
            TextureSets.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(585, 945, 69, 46), new Vector2(), 0.14f));
            TextureSets.Last().Last().Origin = new Vector2(-68.79996f, 20.8f);
            MassTypeSets.Add(MassTypes.FLESH_MASS);
            ShapeSets.Last().Add(new List<Vector2>());
            ShapeSets.Last().Last().Add(new Vector2(83.0f, -26.0f));
            ShapeSets.Last().Last().Add(new Vector2(49f, -25f));
            ShapeSets.Last().Last().Add(new Vector2(50f, -17f));
            ShapeSets.Last().Last().Add(new Vector2(85.0f, -16.0f));
            PropertySets.Add(7);

            // The glow list is aligned to bodies by index. Eight nulls cover bodies 0–7 and five
            // glow sprites follow for bodies 8–12. Inserting a body before index 8 requires
            // another null here.
            TextureSets.Add(new List<SpriteInstance>());
            TextureSets.Last().Add(null);
            TextureSets.Last().Add(null);
            TextureSets.Last().Add(null);
            TextureSets.Last().Add(null);
            TextureSets.Last().Add(null);
            TextureSets.Last().Add(null);
            TextureSets.Last().Add(null);
            TextureSets.Last().Add(null);
            // This uses the same rectangle and origin as body 8, but from the glow sheet. The
            // final float is negative here, while every primary sprite uses a positive value.
            TextureSets.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2Glow", new Rectangle(242, 867, 154, 142), new Vector2(), -0.9f));
            TextureSets.Last().Last().Origin = new Vector2(6.4f, 68.79997f);
            // The glow sprites' final floats rise in steps of 0.01, from -0.9 for body 8 to -0.86
            // for body 12.
            TextureSets.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2Glow", new Rectangle(405, 881, 66, 131), new Vector2(), -0.89f));
            TextureSets.Last().Last().Origin = new Vector2(86.39996f, 65.59998f);
            TextureSets.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2Glow", new Rectangle(260, 782, 134, 82), new Vector2(), -0.88f));
            TextureSets.Last().Last().Origin = new Vector2(-135.9999f, 32.0f);
            TextureSets.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2Glow", new Rectangle(474, 922, 106, 73), new Vector2(), -0.87f));
            TextureSets.Last().Last().Origin = new Vector2(150.4f, 40.0f);
            TextureSets.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2Glow", new Rectangle(585, 945, 69, 46), new Vector2(), -0.86f));
            TextureSets.Last().Last().Origin = new Vector2(-68.79996f, 20.8f);

            // Joint 0 joins bodies 1 and 2 at (-325,-228). The two indices here and the anchor and
            // type on the next lines must be added together to stay aligned.
            AnchorIndexConnectors.Add(1);
            AnchorIndexConnectors.Add(2);
            Anchors.Add(new Vector2(-325.0f, -228.0f));
            AnchorConnectorTypes.Add(PhysicsJointType.NORM_JOINT);

            // Body 1 also joins body 3, at a point 39 units lower than joint 0.
            AnchorIndexConnectors.Add(1);
            AnchorIndexConnectors.Add(3);
            Anchors.Add(new Vector2(-326.0f, -189.0f));
            AnchorConnectorTypes.Add(PhysicsJointType.NORM_JOINT);

            // Joints 2–4 all start at body 4 and join it to bodies 5, 6 and 7 in turn. Body 0 and
            // bodies 8–12 have no joints.
            AnchorIndexConnectors.Add(4);
            AnchorIndexConnectors.Add(5);
            Anchors.Add(new Vector2(299.0f, -152.0f));
            AnchorConnectorTypes.Add(PhysicsJointType.NORM_JOINT);

            AnchorIndexConnectors.Add(4);
            AnchorIndexConnectors.Add(6);
            Anchors.Add(new Vector2(262.0f, -142.0f));
            AnchorConnectorTypes.Add(PhysicsJointType.NORM_JOINT);

            AnchorIndexConnectors.Add(4);
            AnchorIndexConnectors.Add(7);
            Anchors.Add(new Vector2(352.0f, -152.0f));
            AnchorConnectorTypes.Add(PhysicsJointType.NORM_JOINT);

            // The two sprite lists are passed as separate arguments rather than as the outer list.
            // The counts passed are: 13 shape sets, 13 primary sprites, 13 glow entries, 10
            // connector indices, 5 anchors, 5 joint types, 13 mass types and 13 property values.
            outfit.Initialize(ShapeSets,
                              TextureSets[0],
                              TextureSets[1],
                              AnchorIndexConnectors,
                              Anchors,
                              AnchorConnectorTypes,
                              MassTypeSets,
                              PropertySets);
        }
    }
}
