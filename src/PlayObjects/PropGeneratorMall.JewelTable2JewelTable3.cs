/*
 * Builds physics outfits for two props from the mall sprite sheet. It fills index-aligned lists
 * (polygon vertices, sprites, mass types, collision groups) one body at a time, then hands them
 * all to PhysicsOutfit.Initialize in one call. Each body gets a vertex list, a sprite whose Origin
 * is then set, a mass type, one four-point polygon and a collision group, so entry i of every list
 * describes body i. Neither method adds connections, joint anchors or joint types, so those lists
 * reach Initialize empty.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Renderer;
using System.Linq;

namespace PlayObjects
{
    public static partial class PropGeneratorMall
    {

        /// <summary>
        /// Assembles a two-body outfit: a base polygon in collision group 0 and a smaller polygon
        /// in group 1, each with its own sprite from the same sheet.
        /// </summary>
        public static void CreateJewelTable2(PhysicsOutfit outfit)
        {
            var bodyVertices = new List<List<List<Vector2>>>();
            var spriteInstanceLists = new List<List<SpriteInstance>>();
            var connections = new List<int>();
            var jointAnchors = new List<Vector2>();
            var jointTypes = new List<PhysicsJointType>();
            var collisionGroups = new List<int>();
            var massTypes = new List<MassTypes>();

            // Only the first sprite list is created here; both bodies' sprites go into it because
            // Last() keeps pointing at it until the list of nulls is added near the end.
            spriteInstanceLists.Add(new List<SpriteInstance>());
            bodyVertices.Add(new List<List<Vector2>>());
            spriteInstanceLists.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2",new Rectangle(824, 707, 188, 311), default(Vector2), 0.01f));
            // Origin is set through Last().Last(), so it must come right after the GetSprite call
            // it belongs to; moving it would change a different sprite's origin.
            spriteInstanceLists.Last().Last().Origin = new Vector2(0f, 127.9999f);
            massTypes.Add(MassTypes.FLESH_MASS);
            bodyVertices.Last().Add(new List<Vector2>());
            // The base polygon spans x -85 to 75 and y -271 to -3, a 160 by 268 area against the
            // 188 by 311 sprite rectangle.
            bodyVertices.Last().Last().Add(new Vector2(75f, -269f));
            bodyVertices.Last().Last().Add(new Vector2(-85f, -271f));
            bodyVertices.Last().Last().Add(new Vector2(-80f, -4f));
            bodyVertices.Last().Last().Add(new Vector2(74f, -3f));
            collisionGroups.Add(0);
            
            // Second body. Its polygon's y range, -354 to -273, does not overlap the base's -271
            // to -3, and the fourth GetSprite argument steps from 0.01 to 0.02.
            bodyVertices.Add(new List<List<Vector2>>());
            spriteInstanceLists.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(597, 270, 142, 129), default(Vector2), 0.02f));
            spriteInstanceLists.Last().Last().Origin = (new Vector2(-8f, 310.4006f));
            massTypes.Add(MassTypes.FLESH_MASS);
            bodyVertices.Last().Add(new List<Vector2>());
            bodyVertices.Last().Last().Add(new Vector2(63f, -354f));
            bodyVertices.Last().Last().Add(new Vector2(-43f, -299f));
            bodyVertices.Last().Last().Add(new Vector2(-44f, -274f));
            bodyVertices.Last().Last().Add(new Vector2(59f, -273f));
            collisionGroups.Add(1);
            
            // The second sprite list gets one null per body, two here, so it has the same length
            // as the other per-body lists.
            spriteInstanceLists.Add(new List<SpriteInstance>());
            spriteInstanceLists.Last().Add(null);
            spriteInstanceLists.Last().Add(null);
            // Called once every list has an entry for each body; the final argument is 1f in both
            // methods.
            outfit.Initialize(bodyVertices, spriteInstanceLists[0], spriteInstanceLists[1], connections, jointAnchors, jointTypes, massTypes, collisionGroups, 1f);
        }

        /// <summary>
        /// Same pattern with four bodies: a base in group 0 and three small polygons in groups 1, 2
        /// and 3, each with a distinct fourth GetSprite argument from 0.01 to 0.04.
        /// </summary>
        public static void CreateJewelTable3(PhysicsOutfit outfit)
        {
            var bodyVertices = new List<List<List<Vector2>>>();
            var spriteInstanceLists = new List<List<SpriteInstance>>();
            var connections = new List<int>();
            var jointAnchors = new List<Vector2>();
            var jointTypes = new List<PhysicsJointType>();
            var collisionGroups = new List<int>();
            var massTypes = new List<MassTypes>();

            spriteInstanceLists.Add(new List<SpriteInstance>());
            bodyVertices.Add(new List<List<Vector2>>());
            spriteInstanceLists.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(545, 401, 185, 299), default(Vector2), 0.01f));
            spriteInstanceLists.Last().Last().Origin = new Vector2(0f, 137.5999f);
            massTypes.Add(MassTypes.FLESH_MASS);
            bodyVertices.Last().Add(new List<Vector2>());
            bodyVertices.Last().Last().Add(new Vector2(-79f, -274f));
            bodyVertices.Last().Last().Add(new Vector2(76f, -276f));
            bodyVertices.Last().Last().Add(new Vector2(78f, -5f));
            bodyVertices.Last().Last().Add(new Vector2(-79f, -5f));
            collisionGroups.Add(0);

            // The three small polygons cover x -76 to -44, -25 to 7 and 27 to 62, so they sit side
            // by side without overlapping, all between y -315 and -277, past the base's edge near
            // -276.
            bodyVertices.Add(new List<List<Vector2>>());
            spriteInstanceLists.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(362, 268, 56, 57), default(Vector2), 0.02f));
            spriteInstanceLists.Last().Last().Origin = (new Vector2(62.39997f, 288.0005f));
            massTypes.Add(MassTypes.FLESH_MASS);
            bodyVertices.Last().Add(new List<Vector2>());
            bodyVertices.Last().Last().Add(new Vector2(-75f, -307f));
            bodyVertices.Last().Last().Add(new Vector2(-47f, -305f));
            bodyVertices.Last().Last().Add(new Vector2(-44f, -277f));
            bodyVertices.Last().Last().Add(new Vector2(-76f, -277f));
            collisionGroups.Add(1);

            bodyVertices.Add(new List<List<Vector2>>());
            spriteInstanceLists.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(417, 271, 47, 52), default(Vector2), 0.03f));
            spriteInstanceLists.Last().Last().Origin = (new Vector2(9.6f, 288.0005f));
            massTypes.Add(MassTypes.FLESH_MASS);
            bodyVertices.Last().Add(new List<Vector2>());
            bodyVertices.Last().Last().Add(new Vector2(-24f, -279f));
            bodyVertices.Last().Last().Add(new Vector2(-25f, -305f));
            bodyVertices.Last().Last().Add(new Vector2(7f, -308f));
            bodyVertices.Last().Last().Add(new Vector2(7f, -278f));
            collisionGroups.Add(2);

            bodyVertices.Add(new List<List<Vector2>>());
            spriteInstanceLists.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(466, 267, 49, 63), default(Vector2), 0.04f));
            spriteInstanceLists.Last().Last().Origin = (new Vector2(-46.39999f, 291.2005f));
            massTypes.Add(MassTypes.FLESH_MASS);
            bodyVertices.Last().Add(new List<Vector2>());
            bodyVertices.Last().Last().Add(new Vector2(28f, -284f));
            bodyVertices.Last().Last().Add(new Vector2(27f, -315f));
            bodyVertices.Last().Last().Add(new Vector2(62f, -307f));
            bodyVertices.Last().Last().Add(new Vector2(58f, -279f));
            collisionGroups.Add(3);

            // Four nulls, one per body. Adding a body means adding another null here, as well as
            // its mass type and collision group.
            spriteInstanceLists.Add(new List<SpriteInstance>());
            spriteInstanceLists.Last().Add(null);
            spriteInstanceLists.Last().Add(null);
            spriteInstanceLists.Last().Add(null);
            spriteInstanceLists.Last().Add(null);
            outfit.Initialize(bodyVertices, spriteInstanceLists[0], spriteInstanceLists[1], connections, jointAnchors, jointTypes, massTypes, collisionGroups, 1f);
        }
    }
}
