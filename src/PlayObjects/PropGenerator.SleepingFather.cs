/*
 * Builds a six-body jointed prop on a PhysicsOutfit by filling parallel local lists and passing
 * them to its Initialize method in one call. Body index i lines up across the vertex forms, base
 * sprites, glow sprites, mass types and collision groups, so each body's entries must be appended
 * in the same order. Joints are stored as pairs of body indices, with one anchor point and one
 * joint type per pair.
 */
using System.Linq;
using Renderer;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace PlayObjects
{
    public static partial class PropGenerator
    {
        /// <summary>
        /// Appends bodies one at a time, then the glow sprites, then the joints, and finally hands
        /// every list to the outfit.
        /// </summary>
        public static void CreateSleepingFather(PhysicsOutfit outfit)
        {
            // Three levels: one entry per body, each a list of polygons, each polygon a list of
            // vertices; here every body gets exactly one polygon.
            List<List<List<Vector2>>> vertForms = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            // Flat list holding two body indices per joint, so its count stays twice that of
            // bodyJoinPoint and bodyJoinType.
            List<int> bodyJoinList = new List<int>();
            List<Vector2> bodyJoinPoint = new List<Vector2>();
            List<PhysicsJointType> bodyJoinType = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            // Only one base sprite list is created here, and every body's sprite goes into it,
            // while vertForms gets a new entry per body; sprites[0] ends up with six entries.
            sprites.Add(new List<SpriteInstance>());
            vertForms.Add(new List<List<Vector2>>());
            // Body 0: its sprite, mass type, four-vertex outline and collision group are appended
            // together; keep this grouping when adding a body so all lists stay index-aligned.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(13, 799, 156, 223), new Vector2(0), 0.01f));
            sprites.Last().Last().Origin = new Vector2(0, 99.19994f);
            massTypes.Add(MassTypes.FLESH_MASS);
            vertForms.Last().Add(new List<Vector2>());
            vertForms.Last().Last().Add(new Vector2(-61, 1));
            vertForms.Last().Last().Add(new Vector2(55, 0));
            vertForms.Last().Last().Add(new Vector2(62, -86));
            vertForms.Last().Last().Add(new Vector2(-65, -86));
            collisionGroups.Add(0);
            vertForms.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(137, 834, 5, 5), new Vector2(0), 0.02f));
            sprites.Last().Last().Origin = new Vector2(0, 0);
            massTypes.Add(MassTypes.FLESH_MASS);
            vertForms.Last().Add(new List<Vector2>());
            vertForms.Last().Last().Add(new Vector2(-49, -205));
            vertForms.Last().Last().Add(new Vector2(-70, -203));
            vertForms.Last().Last().Add(new Vector2(-69, -72));
            vertForms.Last().Last().Add(new Vector2(-57, -71));
            collisionGroups.Add(0);
            vertForms.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(415, 762, 193, 263), new Vector2(0), 0.07999999f));
            sprites.Last().Last().Origin = new Vector2(-28.8f, 116.7999f);
            massTypes.Add(MassTypes.FLESH_MASS);
            vertForms.Last().Add(new List<Vector2>());
            vertForms.Last().Last().Add(new Vector2(-3, -230));
            vertForms.Last().Last().Add(new Vector2(-39, -198));
            vertForms.Last().Last().Add(new Vector2(-48, -93));
            vertForms.Last().Last().Add(new Vector2(105, -85));
            vertForms.Last().Last().Add(new Vector2(84, -131));
            // Bodies 0 and 1 are put in collision group 0, and bodies 2 through 5 in group 1.
            collisionGroups.Add(1);
            vertForms.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(535, 815, 4, 5), new Vector2(0), 0.08999999f));
            sprites.Last().Last().Origin = new Vector2(0, 0);
            massTypes.Add(MassTypes.FLESH_MASS);
            vertForms.Last().Add(new List<Vector2>());
            vertForms.Last().Last().Add(new Vector2(67, -103));
            vertForms.Last().Last().Add(new Vector2(64, 0));
            vertForms.Last().Last().Add(new Vector2(110, 2));
            vertForms.Last().Last().Add(new Vector2(103, -95));
            collisionGroups.Add(1);
            vertForms.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(642, 881, 139, 134), new Vector2(0), 0.05f));
            sprites.Last().Last().Origin = new Vector2(-47.99999f, 232.0003f);
            massTypes.Add(MassTypes.FLESH_MASS);
            vertForms.Last().Add(new List<Vector2>());
            vertForms.Last().Last().Add(new Vector2(54, -280));
            vertForms.Last().Last().Add(new Vector2(-12, -221));
            vertForms.Last().Last().Add(new Vector2(2, -190));
            vertForms.Last().Last().Add(new Vector2(58, -191));
            vertForms.Last().Last().Add(new Vector2(103, -224));
            vertForms.Last().Last().Add(new Vector2(88, -271));
            collisionGroups.Add(1);
            vertForms.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(634, 750, 137, 133), new Vector2(0), 0.09999999f));
            sprites.Last().Last().Origin = new Vector2(-14.4f, 158.4f);
            // Body 5 is the only one given MED_MASS; the other five use FLESH_MASS.
            massTypes.Add(MassTypes.MED_MASS);
            vertForms.Last().Add(new List<Vector2>());
            vertForms.Last().Last().Add(new Vector2(-21, -199));
            vertForms.Last().Last().Add(new Vector2(-17, -103));
            vertForms.Last().Last().Add(new Vector2(31, -108));
            vertForms.Last().Last().Add(new Vector2(70, -159));
            vertForms.Last().Last().Add(new Vector2(6, -204));
            collisionGroups.Add(1);
            // The second sprite list is the glow layer, indexed by body just like sprites[0].
            sprites.Add(new List<SpriteInstance>());
            // Bodies 0 and 1 get no glow sprite; these two nulls keep the glow sprites for bodies
            // 2 to 5 at indices 2 to 5.
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            // Each glow sprite reuses its base sprite's source rectangle and origin but reads from
            // sheet1Glow, so it lines up over that sprite; the last argument is negative here,
            // unlike the positive values on the base sprites.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1Glow", new Rectangle(415, 762, 193, 263), new Vector2(0), -0.92f));
            sprites.Last().Last().Origin = new Vector2(-28.8f, 116.7999f);
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1Glow", new Rectangle(535, 815, 4, 5), new Vector2(0), -0.91f));
            sprites.Last().Last().Origin = new Vector2(0, 0);
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1Glow", new Rectangle(642, 881, 139, 134), new Vector2(0), -0.95f));
            sprites.Last().Last().Origin = new Vector2(-47.99999f, 232.0003f);
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1Glow", new Rectangle(634, 750, 137, 133), new Vector2(0), -0.9f));
            sprites.Last().Last().Origin = new Vector2(-14.4f, 158.4f);
            // Joint 0 links bodies 0 and 1. Anchor points use the same coordinates as the
            // vertices: (-61, -79) falls within body 0's extent (y from -86 to 1) and body 1's (x
            // from -70 to -49, y from -205 to -71).
            bodyJoinList.Add(0); bodyJoinList.Add(1);
            bodyJoinPoint.Add(new Vector2(-61, -79)); bodyJoinType.Add(PhysicsJointType.SOLID_JOINT);
            bodyJoinList.Add(2); bodyJoinList.Add(3);
            bodyJoinPoint.Add(new Vector2(81, -90)); bodyJoinType.Add(PhysicsJointType.SOLID_JOINT);
            // Body 2 is joined to bodies 3, 4 and 5, while the 0–1 pair has no joint to any of
            // them.
            bodyJoinList.Add(2); bodyJoinList.Add(4);
            bodyJoinPoint.Add(new Vector2(4, -215)); bodyJoinType.Add(PhysicsJointType.NORM_JOINT);
            // This pair lists body 5 first and body 2 second, unlike the other joints, which list
            // the lower index first.
            bodyJoinList.Add(5); bodyJoinList.Add(2);
            bodyJoinPoint.Add(new Vector2(-5, -188)); bodyJoinType.Add(PhysicsJointType.NORM_JOINT);
            // Base and glow sprites are passed as separate lists; each holds six entries, matching
            // the six bodies in vertForms, massTypes and collisionGroups.
            outfit.Initialize(vertForms, sprites[0], sprites[1], bodyJoinList, bodyJoinPoint, bodyJoinType, massTypes, collisionGroups);
        }

    }
}
