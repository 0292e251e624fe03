/*
 * Builds three hospital props for a PhysicsOutfit by filling parallel lists and passing them to
 * outfit.Initialize. Each body gets one main sprite from the hospital sheet, one polygon of
 * physics vertices, a mass type and a collision group, all added at the same body index. A second
 * sprite list holds either a glow sprite or null at that same index. Joints are pairs of body
 * indices in connections, plus one position and one joint type per pair. The bag and monitors are
 * single bodies with no joints, and the bear father is three bodies held by two firm joints.
 */
using System.Collections.Generic;
using System.Linq;
using Renderer;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PlayObjects
{
    public static partial class PropGenerator
    {
        /// <summary>
        /// Single-body prop whose five-vertex polygon spans x from -93 to 87 and y from 1 to -114;
        /// connections, joint positions and joint types reach Initialize empty, so no joints are
        /// created.
        /// </summary>
        public static void CreateBabyBag(PhysicsOutfit outfit)
        {
            // physicsCoords is indexed by body, then polygon, then vertex; every body in this file
            // holds exactly one polygon.
            List<List<List<Vector2>>> physicsCoords = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> instances = new List<List<SpriteInstance>>();
            List<int> connections = new List<int>();
            List<Vector2> jointConnectionPositions = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();
            instances.Add(new List<SpriteInstance>());
            physicsCoords.Add(new List<List<Vector2>>());
            instances.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(807, 258, 212, 145), Vector2.Zero, .01f));
            // Origin is set straight after the sprite is fetched, because Last().Last() refers to
            // this sprite only until another sprite is added.
            instances.Last().Last().Origin = new Vector2(0, 52.79998f);
            massTypes.Add(MassTypes.FLESH_MASS);
            physicsCoords.Last().Add(new List<Vector2>());
            physicsCoords.Last().Last().Add(new Vector2(-91, 1));
            physicsCoords.Last().Last().Add(new Vector2(87, 1));
            physicsCoords.Last().Last().Add(new Vector2(81, -95));
            physicsCoords.Last().Last().Add(new Vector2(-9, -114));
            physicsCoords.Last().Last().Add(new Vector2(-93, -98));
            collisionGroups.Add(0);
            // The second instances list is the glow list passed as the third argument to
            // Initialize, and it holds one entry per body.
            instances.Add(new List<SpriteInstance>());

            // A null entry marks that the only body has no glow sprite.
            instances.Last().Add(null);

            // instances[0] goes in as the main sprites and instances[1] as the glow sprites, each
            // with one entry to match the single body.
            outfit.Initialize (physicsCoords,
                instances[0],
                instances[1],
                connections,
                jointConnectionPositions,
                jointTypes,
                massTypes,
                collisionGroups
            );
        }

        /// <summary>
        /// Single-body prop built the same way as the bag, with a four-vertex polygon running from
        /// about y -2 to -369 and no joints.
        /// </summary>
        public static void CreateBabyMonitors(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> physicsCoords = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> instances = new List<List<SpriteInstance>>();
            List<int> connections = new List<int>();
            List<Vector2> jointConnectionPositions = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();
            instances.Add(new List<SpriteInstance>());
            physicsCoords.Add(new List<List<Vector2>>());
            instances.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(634, 332, 135, 397), Vector2.Zero, .01f));
            instances.Last().Last().Origin = new Vector2(0, 182.4001f);
            massTypes.Add(MassTypes.FLESH_MASS);
            physicsCoords.Last().Add(new List<Vector2>());
            physicsCoords.Last().Last().Add(new Vector2(-46, -369));
            physicsCoords.Last().Last().Add(new Vector2(-58, -2));
            physicsCoords.Last().Last().Add(new Vector2(44, -1));
            physicsCoords.Last().Last().Add(new Vector2(47, -359));
            collisionGroups.Add(0);
            instances.Add(new List<SpriteInstance>());

            // A null glow entry keeps the glow list the same length as the body list.
            instances.Last().Add(null);
            outfit.Initialize (physicsCoords,
                instances[0],
                instances[1],
                connections,
                jointConnectionPositions,
                jointTypes,
                massTypes,
                collisionGroups
            );
        }

        /// <summary>
        /// Three bodies: index 0 from the first sprite, index 1 marked as the head, and index 2
        /// from a smaller sprite; bodies 0 and 1 are each firmly joined to body 2.
        /// </summary>
        public static void CreateBearFather(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> physicsCoords = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> instances = new List<List<SpriteInstance>>();
            List<int> connections = new List<int>();
            List<Vector2> jointConnectionPositions = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();
            instances.Add(new List<SpriteInstance>());
            physicsCoords.Add(new List<List<Vector2>>());
            instances.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(225, 576, 171, 432), Vector2.Zero, .01f));
            instances.Last().Last().Origin = new Vector2(-19.2f, 200.0002f);
            massTypes.Add(MassTypes.FLESH_MASS);
            physicsCoords.Last().Add(new List<Vector2>());
            physicsCoords.Last().Last().Add(new Vector2(-62, 1));
            physicsCoords.Last().Last().Add(new Vector2(73, 1));
            physicsCoords.Last().Last().Add(new Vector2(95, -255));
            physicsCoords.Last().Last().Add(new Vector2(85, -406));
            physicsCoords.Last().Last().Add(new Vector2(29, -405));
            collisionGroups.Add(0);
            // head
            physicsCoords.Add(new List<List<Vector2>>());
            // No instances.Add is made for new bodies, so instances.Last() is still instances[0],
            // and this sprite becomes the second main sprite, matching body index 1.
            instances.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(6, 475, 227, 326), Vector2.Zero, .02f));
            instances.Last().Last().Origin = new Vector2(38.4f, 244.8004f);
            massTypes.Add(MassTypes.FLESH_MASS);
            physicsCoords.Last().Add(new List<Vector2>());
            physicsCoords.Last().Last().Add(new Vector2(28, -385));
            physicsCoords.Last().Last().Add(new Vector2(-83, -390));
            physicsCoords.Last().Last().Add(new Vector2(-136, -262));
            physicsCoords.Last().Last().Add(new Vector2(-127, -144));
            physicsCoords.Last().Last().Add(new Vector2(-25, -96));
            physicsCoords.Last().Last().Add(new Vector2(47, -232));
            collisionGroups.Add(0);
            // Third body, index 2, which both joints below attach to.
            physicsCoords.Add(new List<List<Vector2>>());
            instances.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(259, 466, 156, 98), Vector2.Zero, .03f));
            instances.Last().Last().Origin = new Vector2(-20.8f, 270.4005f);
            massTypes.Add(MassTypes.FLESH_MASS);
            physicsCoords.Last().Add(new List<Vector2>());
            physicsCoords.Last().Last().Add(new Vector2(65, -310));
            physicsCoords.Last().Last().Add(new Vector2(-37, -258));
            physicsCoords.Last().Last().Add(new Vector2(-29, -223));
            physicsCoords.Last().Last().Add(new Vector2(79, -270));
            collisionGroups.Add(0);
            // glow instances
            instances.Add(new List<SpriteInstance>());

            // Glow entries follow body order: null for body 0, the head glow for body 1, and null
            // for body 2.
            instances.Last().Add(null);
            // head glow
            instances.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1Glow", new Rectangle(6, 475, 227, 326), Vector2.Zero, -.98f));
            instances.Last().Last().Origin = new Vector2(38.4f, 244.8004f);
            instances.Last().Add(null);

            // two new joints
            connections.Add(0);
            // Together with the entry above, this forms the pair 0 and 2; its position and type,
            // added next, make joint index 0.
            connections.Add(2);

            jointConnectionPositions.Add(new Vector2(59, -289));
            jointTypes.Add(PhysicsJointType.FIRM_JOINT);

            // Second joint, index 1, pairs the head body 1 with body 2 at (2, -257); connections
            // keeps two entries for each entry in jointTypes and jointConnectionPositions.
            connections.Add(1);
            connections.Add(2);

            jointConnectionPositions.Add(new Vector2(2, -257));
            jointTypes.Add(PhysicsJointType.FIRM_JOINT);

            // Passes three bodies, three main sprites, three glow entries and two joints.
            outfit.Initialize (physicsCoords,
                instances[0],
                instances[1],
                connections,
                jointConnectionPositions,
                jointTypes,
                massTypes,
                collisionGroups
            );
        }
    }
}
