/*
 * Builds physics outfits for two park props by filling parallel lists and passing them to
 * PhysicsOutfit.Initialize. Each part of a prop adds, at the same index, a sprite to the first
 * frame list, a polygon list to physCoordinates, a mass type and an integrity entry. The second
 * frame list holds one overlay sprite per part, with null where a part has none.
 * CreatePicnicTable1 builds a single part. CreatePicnicTable2Fatty builds the table plus three
 * parts from a second sheet, joined in a chain by index pairs, with an offset and a joint type for
 * each pair.
 */
using Microsoft.Xna.Framework;
using Renderer;
using System.Collections.Generic;
using System.Linq;

namespace PlayObjects
{
    public static partial class PropGeneratorPark
    {
        /// <summary>
        /// Single-part prop with one sprite and one six-vertex hull and no joints, so the
        /// connection, offset and joint-type lists reach Initialize empty.
        /// </summary>
        public static void CreatePicnicTable1(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> physCoordinates = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> animationFrames = new List<List<SpriteInstance>>();
            List<int> connections = new List<int>();
            List<Vector2> animationOffsets = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> integrityParts = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();
            animationFrames.Add(new List<SpriteInstance>());
            physCoordinates.Add(new List<List<Vector2>>());
            // The sprite's fourth argument here is .01f, and the Origin set next works out to 1254
            // / 71.25 = 17.6 on x.
            animationFrames.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet1", new Rectangle(501, 821, 521, 199), Vector2.Zero, .01f));
            animationFrames.Last().Last().Origin = new Vector2(1254f / 71.25f, 89.59995f);
            massTypes.Add(MassTypes.FLESH_MASS);
            physCoordinates.Last().Add(new List<Vector2>());
            // Six vertices are traced in order around the outline. Each part holds a list of
            // vertex lists, so a part could carry more than one polygon.
            physCoordinates.Last().Last().Add(new Vector2(-193, -4));
            physCoordinates.Last().Last().Add(new Vector2(168, -4));
            physCoordinates.Last().Last().Add(new Vector2(231, -78));
            physCoordinates.Last().Last().Add(new Vector2(204, -174));
            physCoordinates.Last().Last().Add(new Vector2(-227, -176));
            physCoordinates.Last().Last().Add(new Vector2(-253, -77));
            integrityParts.Add(0);
            animationFrames.Add(new List<SpriteInstance>());//no post converging work so we must use dummy SpriteInstance
            animationFrames.Last().Add(null);
            // animationFrames[1] has one entry for the single part, so both frame lists line up by
            // part index.
            outfit.Initialize(physCoordinates, animationFrames[0], animationFrames[1], connections, animationOffsets, jointTypes, massTypes, integrityParts, 1);
        }
        /// <summary>
        /// Four parts: index 0 is the table, and indices 1 to 3 come from sheet2, each with a
        /// matching overlay from sheet2Glow.
        /// </summary>
        public static void CreatePicnicTable2Fatty(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> physCoordinates = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> animationFrames = new List<List<SpriteInstance>>();
            List<int> connections = new List<int>();
            List<Vector2> animationOffsets = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> integrityParts = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();
            animationFrames.Add(new List<SpriteInstance>());
            physCoordinates.Add(new List<List<Vector2>>());
            animationFrames.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet1", new Rectangle(496, 822, 525, 202), Vector2.Zero, .05f));
            animationFrames.Last().Last().Origin = new Vector2(0f, 86.39996f);
            massTypes.Add(MassTypes.FLESH_MASS);
            physCoordinates.Last().Add(new List<Vector2>());
            physCoordinates.Last().Last().Add(new Vector2(-172, 0));
            physCoordinates.Last().Last().Add(new Vector2(190, -3));
            physCoordinates.Last().Last().Add(new Vector2(253, -83));
            physCoordinates.Last().Last().Add(new Vector2(224, -172));
            physCoordinates.Last().Last().Add(new Vector2(-208, -173));
            physCoordinates.Last().Last().Add(new Vector2(-235, -79));
            integrityParts.Add(0);
            // animationFrames.Last() below is still the first frame list, because the second list
            // is only added near the end. Adding it earlier would put these sprites into the
            // overlay list instead.
            physCoordinates.Add(new List<List<Vector2>>());
            // The fourth argument works out to .05 / 5 * 6 = 0.06, and parts 2 and 3 get 0.07 and
            // 0.04 by the same rule. This origin is -3552 / 60 = -59.2 and 748.8 / 12 = 62.4.
            animationFrames.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(434, 313, 222, 173), Vector2.Zero, .05f / 5f * 6));
            animationFrames.Last().Last().Origin = new Vector2(-3552f / 60, 748.8f / 12);
            massTypes.Add(MassTypes.FLESH_MASS);
            physCoordinates.Last().Add(new List<Vector2>());
            physCoordinates.Last().Last().Add(new Vector2(-25, -121));
            physCoordinates.Last().Last().Add(new Vector2(-15, -4));
            physCoordinates.Last().Last().Add(new Vector2(141, -4));
            physCoordinates.Last().Last().Add(new Vector2(145, -122));
            integrityParts.Add(0);
            physCoordinates.Add(new List<List<Vector2>>());
            animationFrames.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(413, 122, 252, 195), Vector2.Zero, .05f / 5f * 7));
            // Same x origin as part 1 (-59.2), with y = 1862.4 / 12 = 155.2.
            animationFrames.Last().Last().Origin = new Vector2(-3552f / 60, 1862.4f / 12);
            massTypes.Add(MassTypes.FLESH_MASS);
            physCoordinates.Last().Add(new List<Vector2>());
            physCoordinates.Last().Last().Add(new Vector2(50, -241));
            physCoordinates.Last().Last().Add(new Vector2(1, -224));
            physCoordinates.Last().Last().Add(new Vector2(-46, -176));
            physCoordinates.Last().Last().Add(new Vector2(-26, -92));
            physCoordinates.Last().Last().Add(new Vector2(151, -89));
            physCoordinates.Last().Last().Add(new Vector2(168, -181));
            physCoordinates.Last().Last().Add(new Vector2(103, -235));
            integrityParts.Add(0);
            physCoordinates.Add(new List<List<Vector2>>());
            animationFrames.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(470, 0, 150, 127), Vector2.Zero, .05f / 5f * 4));
            // Origin is -3360 / 60 = -56 and 3148.8 / 12 = 262.4.
            animationFrames.Last().Last().Origin = new Vector2(-3360f / 60, 3148.8f / 12);
            massTypes.Add(MassTypes.FLESH_MASS);
            physCoordinates.Last().Add(new List<Vector2>());
            physCoordinates.Last().Last().Add(new Vector2(99, -317));
            physCoordinates.Last().Last().Add(new Vector2(45, -324));
            physCoordinates.Last().Last().Add(new Vector2(11, -303));
            physCoordinates.Last().Last().Add(new Vector2(20, -208));
            physCoordinates.Last().Last().Add(new Vector2(100, -213));
            integrityParts.Add(0);
            animationFrames.Add(new List<SpriteInstance>());
            // The table part has no overlay, so index 0 of the overlay list is null to keep
            // overlays aligned with part indices 1 to 3.
            animationFrames.Last().Add(null);
            // Each overlay reuses the rectangle and origin of its sheet2 sprite, with the fourth
            // argument lowered by 1. For example, 0.06 - 1 = -0.94.
            animationFrames.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2Glow", new Rectangle(434, 313, 222, 173), Vector2.Zero, .05f / 5f * 6 - 1));
            animationFrames.Last().Last().Origin = new Vector2(-3552f / 60, 748.8f / 12);
            animationFrames.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2Glow", new Rectangle(413, 122, 252, 195), Vector2.Zero, .05f / 5f * 7 - 1));
            animationFrames.Last().Last().Origin = new Vector2(-3552f / 60, 1862.4f / 12);
            animationFrames.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2Glow", new Rectangle(470, 0, 150, 127), Vector2.Zero, .05f / 5f * 4 - 1));
            animationFrames.Last().Last().Origin = new Vector2(-3360f / 60, 3148.8f / 12);
            // Connections are read as index pairs, and this pair joins part 1 to part 2. Its
            // offset and joint type are added right after it, so pair k lines up with entry k of
            // animationOffsets and jointTypes.
            connections.Add(1);
            connections.Add(2);
            animationOffsets.Add(new Vector2(68, -88));            
            jointTypes.Add(PhysicsJointType.NORM_JOINT);
            // The second pair joins part 2 to part 3, so parts 1 to 3 form a chain and the table
            // (part 0) joins none.
            connections.Add(2);
            connections.Add(3);
            animationOffsets.Add(new Vector2(61, -237));            
            jointTypes.Add(PhysicsJointType.NORM_JOINT);
            // Each per-part list now holds four entries, and the joint lists hold two entries
            // each: four indices in connections, two offsets and two joint types.
            outfit.Initialize(physCoordinates, animationFrames[0], animationFrames[1], connections, animationOffsets, jointTypes, massTypes, integrityParts, 1);
        }
    }
}
