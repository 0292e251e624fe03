/*
 * Builds three park props by filling parallel lists and passing them to PhysicsOutfit.Initialize
 * in a single call. Each method keeps index i aligned across the lists: verticesLists[i] holds the
 * polygons for body i, spriteGroup[0][i] its main sprite, spriteGroup[1][i] a second sprite slot
 * that is null when unused, and masses[i] and connectedGroups[i] its mass type and group. The
 * hippo and dragon each build two bodies plus one joint type and one group position. The sign
 * builds a single body and leaves the group ID, position and joint lists empty.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Renderer;

namespace PlayObjects
{
    public static partial class PropGeneratorPark
    {
        public static void CreateBouncyHippo(PhysicsOutfit outfit)
        {
            // The three nesting levels are: one entry per body, one list per polygon in that body,
            // then the polygon's points.
            List<List<List<Vector2>>> verticesLists = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> spriteGroup = new List<List<SpriteInstance>>();
            List<int> groupIDs = new List<int>();
            List<Vector2> groupPositions = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> connectedGroups = new List<int>();
            List<MassTypes> masses = new List<MassTypes>();

            // spriteGroup[0] is created once and shared by both bodies, while verticesLists gets a
            // new entry for each body.
            spriteGroup.Add(new List<SpriteInstance>());
            verticesLists.Add(new List<List<Vector2>>());
            spriteGroup.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet3", new Rectangle(652, 332, 132, 119), default(Vector2), 0.010f));
            // Last().Last() reaches the sprite just added, so the origin is set on this body's
            // sprite only.
            spriteGroup.Last().Last().Origin = new Vector2(4.8f, 49.59999f);
            masses.Add(MassTypes.FLESH_MASS);
            verticesLists.Last().Add(new List<Vector2>());
            verticesLists.Last().Last().Add(new Vector2(-43f, -3f));
            verticesLists.Last().Last().Add(new Vector2(41f, -3f));
            verticesLists.Last().Last().Add(new Vector2(42f, -42f));
            verticesLists.Last().Last().Add(new Vector2(-5f, -92f));
            verticesLists.Last().Last().Add(new Vector2(-45f, -37f));
            // Both bodies are given connected group 0.
            connectedGroups.Add(0);

            // Only verticesLists gets a new entry here; no sprite list is added, so the next
            // Last() still returns spriteGroup[0].
            verticesLists.Add(new List<List<Vector2>>());
            // Because Last() is still spriteGroup[0], this sprite becomes index 1 and lines up
            // with verticesLists[1] and masses[1].
            spriteGroup.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet3", new Rectangle(536, 451, 211, 151), default(Vector2), 0.020f));
            spriteGroup.Last().Last().Origin = new Vector2(0f, 118.3999f);
            masses.Add(MassTypes.FLESH_MASS);
            verticesLists.Last().Add(new List<Vector2>());
            verticesLists.Last().Last().Add(new Vector2(69f, -190f));
            verticesLists.Last().Last().Add(new Vector2(-84f, -134f));
            verticesLists.Last().Last().Add(new Vector2(-65f, -49f));
            verticesLists.Last().Last().Add(new Vector2(57f, -74f));
            verticesLists.Last().Last().Add(new Vector2(93f, -127f));
            connectedGroups.Add(0);

            // The second sprite list needs one entry per body, so two nulls keep its count equal
            // to spriteGroup[0].
            spriteGroup.Add(new List<SpriteInstance>());
            spriteGroup.Last().Add(null);
            spriteGroup.Last().Add(null);

            // There are two group IDs, one per body, but groupPositions and jointTypes get one
            // entry each, one fewer than the body count.
            groupIDs.Add(0);
            groupIDs.Add(1);
            groupPositions.Add(new Vector2(-1.0f, -81f));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            // ToList passes fresh outer lists for the vertices, both sprite lists and groupIDs,
            // but the inner polygon lists are still shared. groupPositions, jointTypes, masses and
            // connectedGroups are passed as the same instances.
            outfit.Initialize(verticesLists.ToList(), spriteGroup[0].ToList(), spriteGroup[1].ToList(), groupIDs.ToList(), groupPositions, jointTypes, masses, connectedGroups, 1f);
        }

        public static void CreateBouncyDragon(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> verticesLists = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> spriteGroup = new List<List<SpriteInstance>>();
            List<int> groupIDs = new List<int>();
            List<Vector2> groupPositions = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> connectedGroups = new List<int>();
            List<MassTypes> masses = new List<MassTypes>();

            // This follows the same layout as the hippo: one shared sprite list for both bodies,
            // with a new verticesLists entry per body.
            spriteGroup.Add(new List<SpriteInstance>());
            verticesLists.Add(new List<List<Vector2>>());
            spriteGroup.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet3", new Rectangle(663, 331, 119, 117), default(Vector2), 0.010f));
            spriteGroup.Last().Last().Origin = new Vector2(0f, 47.99999f);
            masses.Add(MassTypes.FLESH_MASS);
            verticesLists.Last().Add(new List<Vector2>());
            verticesLists.Last().Last().Add(new Vector2(-4f, -90f));
            verticesLists.Last().Last().Add(new Vector2(-43f, -51f));
            verticesLists.Last().Last().Add(new Vector2(-42f, 0f));
            verticesLists.Last().Last().Add(new Vector2(41f, -1f));
            verticesLists.Last().Last().Add(new Vector2(35f, -59f));
            connectedGroups.Add(0);

            verticesLists.Add(new List<List<Vector2>>());
            // Body 1 uses a wider source rectangle than the hippo's second body, and its polygon
            // spans x from -103 to 121 to match.
            spriteGroup.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet3", new Rectangle(80, 852, 277, 145), default(Vector2), 0.020f));
            spriteGroup.Last().Last().Origin = new Vector2(0f, 127.9999f);
            masses.Add(MassTypes.FLESH_MASS);
            verticesLists.Last().Add(new List<Vector2>());
            verticesLists.Last().Last().Add(new Vector2(66f, -173f));
            verticesLists.Last().Last().Add(new Vector2(-103f, -131f));
            verticesLists.Last().Last().Add(new Vector2(-61f, -66f));
            verticesLists.Last().Last().Add(new Vector2(97f, -82f));
            verticesLists.Last().Last().Add(new Vector2(121f, -147f));
            connectedGroups.Add(0);

            spriteGroup.Add(new List<SpriteInstance>());
            spriteGroup.Last().Add(null);
            // The glow sprite reuses body 1's rectangle (80, 852, 277, 145) and origin, but is
            // taken from sheet3Glow, so it lines up with the body sprite. Only body 1's second
            // slot is filled; body 0's stays null.
            spriteGroup.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet3Glow", new Rectangle(80, 852, 277, 145), default(Vector2), -.98f));
            spriteGroup.Last().Last().Origin = new Vector2(0f, 127.9999f);

            groupIDs.Add(0);
            groupIDs.Add(1);
            // This is the single group position for the one joint entry, giving the dragon the
            // same two-body, one-joint counts as the hippo.
            groupPositions.Add(new Vector2(1f, -77f));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            outfit.Initialize(verticesLists.ToList(), spriteGroup[0].ToList(), spriteGroup[1].ToList(), groupIDs.ToList(), groupPositions, jointTypes, masses, connectedGroups, 1f);
        }

        public static void CreateSign(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> verticesLists = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> spriteGroup = new List<List<SpriteInstance>>();
            List<int> groupIDs = new List<int>();
            List<Vector2> groupPositions = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> connectedGroups = new List<int>();
            List<MassTypes> masses = new List<MassTypes>();

            spriteGroup.Add(new List<SpriteInstance>());
            verticesLists.Add(new List<List<Vector2>>());
            // The sign is one tall sprite with a single six-point polygon running from y -303 down
            // to about 0.
            spriteGroup.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet3", new Rectangle(680, 12, 93, 320), default(Vector2), 0.010f));
            spriteGroup.Last().Last().Origin = new Vector2(-3.2f, 145.6f);
            masses.Add(MassTypes.FLESH_MASS);
            verticesLists.Last().Add(new List<Vector2>());
            verticesLists.Last().Last().Add(new Vector2(37f, -303f));
            verticesLists.Last().Last().Add(new Vector2(-40f, -302f));
            verticesLists.Last().Last().Add(new Vector2(-38f, -199f));
            verticesLists.Last().Last().Add(new Vector2(-11f, -3f));
            verticesLists.Last().Last().Add(new Vector2(10f, -1f));
            verticesLists.Last().Last().Add(new Vector2(41f, -200f));
            connectedGroups.Add(0);

            // With only one body, the second sprite list holds a single null entry to match
            // spriteGroup[0].
            spriteGroup.Add(new List<SpriteInstance>());
            spriteGroup.Last().Add(null);

            // groupIDs, groupPositions and jointTypes are passed empty because a one-body prop has
            // no pairing to describe.
            outfit.Initialize(verticesLists.ToList(), spriteGroup[0].ToList(), spriteGroup[1].ToList(), groupIDs.ToList(), groupPositions, jointTypes, masses, connectedGroups, 1f);
        }
    }
}
