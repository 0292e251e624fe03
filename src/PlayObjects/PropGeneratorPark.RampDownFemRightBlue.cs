/*
 * Builds two park props by filling parallel lists, one entry per body part in each of the vertex,
 * mass-type and collision-group lists, and passing them to PhysicsOutfit.Initialize along with
 * joint data. A part's entries must be added in the same order in every list, because index n in
 * each one refers to the same part. Drawn sprites go in the first sprite group, and the second
 * group holds one null per part. Joints are stored as index pairs in jointIndexes, with one anchor
 * and one joint type for each pair.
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
        /// Builds a single-part prop, so the joint index, anchor and type lists are passed to
        /// Initialize empty.
        /// </summary>
        public static void CreateRampDown(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> vertexLists = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> spriteGroups = new List<List<SpriteInstance>>();
            List<int> jointIndexes = new List<int>();
            List<Vector2> jointAnchors = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            // spritesheet5.png, (714, 211, 300, 171)
            spriteGroups.Add(new List<SpriteInstance>());
            vertexLists.Add(new List<List<Vector2>>());
            // The source rectangle matches the sheet region named in the comment above.
            spriteGroups.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5", new Rectangle(714, 211, 300, 171), Vector2.Zero, 0.01f));
            spriteGroups.Last().Last().Origin = new Vector2(0f, 70.39997f);
            massTypes.Add(MassTypes.FLESH_MASS);
            vertexLists.Last().Add(new List<Vector2>());
            // These three points make a triangle from (-135,-140) down to (-138,2) and across to
            // (134,0), so the shape is about 272 units wide and 142 tall.
            vertexLists.Last().Last().Add(new Vector2(-135f, -140f));
            vertexLists.Last().Last().Add(new Vector2(-138f, 2f));
            vertexLists.Last().Last().Add(new Vector2(134f, 0f));
            collisionGroups.Add(0);

            // No sprite
            spriteGroups.Add(new List<SpriteInstance>());
            // A single null gives the second group one entry per part, the same count as the first
            // group.
            spriteGroups.Last().Add(null);

            outfit.Initialize(vertexLists, spriteGroups[0], spriteGroups[1], jointIndexes, jointAnchors, jointTypes, massTypes, collisionGroups, 1f);
        }
        /// <summary>
        /// Builds a three-part prop in which parts 1 and 2 are each jointed to part 0.
        /// </summary>
        public static void CreateFemRightBlue(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> vertexLists = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> spriteGroups = new List<List<SpriteInstance>>();
            List<int> jointIndexes = new List<int>();
            List<Vector2> jointAnchors = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            // spritesheet5.png, (565, 7, 109, 322)
            spriteGroups.Add(new List<SpriteInstance>());
            vertexLists.Add(new List<List<Vector2>>());
            spriteGroups.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5", new Rectangle(565, 7, 109, 322), Vector2.Zero, 0.05999999f));
            spriteGroups.Last().Last().Origin = new Vector2(0f, 144f);
            massTypes.Add(MassTypes.FLESH_MASS);
            vertexLists.Last().Add(new List<Vector2>());
            vertexLists.Last().Last().Add(new Vector2(-35f, -295f));
            vertexLists.Last().Last().Add(new Vector2(-21f, -1f));
            vertexLists.Last().Last().Add(new Vector2(29f, 0f));
            vertexLists.Last().Last().Add(new Vector2(34f, -275f));
            vertexLists.Last().Last().Add(new Vector2(-7f, -301f));
            collisionGroups.Add(0);

            // spritesheet5.png, (454, 11, 83, 160)
            vertexLists.Add(new List<List<Vector2>>());
            spriteGroups.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5", new Rectangle(454, 11, 83, 160), Vector2.Zero, 0.06999999f));
            // Each sprite sets its own Origin, so the three parts do not share one origin.
            spriteGroups.Last().Last().Origin = new Vector2(-4.8f, 203.2002f);
            massTypes.Add(MassTypes.FLESH_MASS);
            vertexLists.Last().Add(new List<Vector2>());
            vertexLists.Last().Last().Add(new Vector2(-19f, -280f));
            vertexLists.Last().Last().Add(new Vector2(-20f, -249f));
            vertexLists.Last().Last().Add(new Vector2(11f, -133f));
            vertexLists.Last().Last().Add(new Vector2(41f, -145f));
            vertexLists.Last().Last().Add(new Vector2(3f, -282f));
            collisionGroups.Add(0);

            // spritesheet5.png, (718, 788, 137, 177)
            vertexLists.Add(new List<List<Vector2>>());
            spriteGroups.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5", new Rectangle(718, 788, 137, 177), Vector2.Zero, 0.04f));
            spriteGroups.Last().Last().Origin = new Vector2(12.8f, 321.6006f);
            massTypes.Add(MassTypes.FLESH_MASS);
            vertexLists.Last().Add(new List<Vector2>());
            // This six-point outline reaches up to y = -397, well above the first part, which
            // stops at y = -301.
            vertexLists.Last().Last().Add(new Vector2(7f, -269f));
            vertexLists.Last().Last().Add(new Vector2(34f, -307f));
            vertexLists.Last().Last().Add(new Vector2(25f, -388f));
            vertexLists.Last().Last().Add(new Vector2(-31f, -397f));
            vertexLists.Last().Last().Add(new Vector2(-56f, -373f));
            vertexLists.Last().Last().Add(new Vector2(-35f, -288f));
            collisionGroups.Add(0);

            // No sprite, joints
            spriteGroups.Add(new List<SpriteInstance>());
            // Three nulls, one per part, keep the second group the same length as the first.
            spriteGroups.Last().Add(null);
            spriteGroups.Last().Add(null);
            spriteGroups.Last().Add(null);

            // Joint between first and second part
            jointIndexes.Add(0);
            jointIndexes.Add(1);
            // The anchor y of -262 lies within the first part's y range (-301 to 0) and the second
            // part's (-282 to -133), so both parts cover it vertically.
            jointAnchors.Add(new Vector2(-5f, -262f));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            // Joint between first and third part
            jointIndexes.Add(0);
            jointIndexes.Add(2);
            // The anchor y of -299 is near the top of the first part and within the third part's y
            // range (-397 to -269).
            jointAnchors.Add(new Vector2(-16f, -299f));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            // spriteGroups[0] supplies the three drawn sprites, and spriteGroups[1] supplies the
            // matching three nulls.
            outfit.Initialize(vertexLists, spriteGroups[0], spriteGroups[1], jointIndexes, jointAnchors, jointTypes, massTypes, collisionGroups, 1f);
        }
    }
}
