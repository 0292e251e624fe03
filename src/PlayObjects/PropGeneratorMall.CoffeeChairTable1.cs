/*
 * Builds a three-part prop by filling parallel per-part lists and passing them to the given
 * outfit's Initialize in one call. Each part has one collision polygon, one sprite, one mass and
 * one attachmentParts value. Parts are appended in order, so index 0, 1 and 2 in every list must
 * describe the same part. The joint-related lists are passed empty.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Renderer;
using System.Collections.Generic;
using System.Linq;

namespace PlayObjects {
    public static partial class PropGeneratorMall {
        /// <summary>
        /// Each call builds fresh lists, so outfits set up by separate calls share none of them.
        /// </summary>
        public static void CreateCoffeeChairTable1(PhysicsOutfit outfit) {
            List<List<List<Vector2>>> physicsVertexes = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> spriteInstances = new List<List<SpriteInstance>>();
            List<int> staticAttachments = new List<int>();
            List<Vector2> attachmentPositions = new List<Vector2>();
            List<PhysicsJointType> attachmentJointTypes = new List<PhysicsJointType>();
            List<int> attachmentParts = new List<int>();
            List<MassTypes> masses = new List<MassTypes>();

            // Only one sprite list is open until the null list further down, so all three sprites
            // land in spriteInstances[0], indexed by part like physicsVertexes.
            spriteInstances.Add(new List<SpriteInstance>());
            physicsVertexes.Add(new List<List<Vector2>>());

            //parts and sprites
            spriteInstances.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(493, 783, 272, 215), new Vector2(), 0.01f));
            spriteInstances.Last().Last().Origin = new Vector2(0, 94.39995f);
            masses.Add(MassTypes.FLESH_MASS);
            // Each part gets a single polygon. This trapezoid runs from y 0 to -186 and is 185
            // wide at y 0 (-89 to 96) and 226 wide at -186 (-110 to 116).
            physicsVertexes.Last().Add(new List<Vector2>());
            physicsVertexes.Last().Last().Add(new Vector2(-89, 0));
            physicsVertexes.Last().Last().Add(new Vector2(96, 0));
            physicsVertexes.Last().Last().Add(new Vector2(116, -186));
            physicsVertexes.Last().Last().Add(new Vector2(-110, -186));
            //attachments
            attachmentParts.Add(0);

            // A new vertex entry opens part 1, while its sprite still appends to
            // spriteInstances[0].
            physicsVertexes.Add(new List<List<Vector2>>());
            // The float argument rises 0.01, 0.02 and 0.03 across the parts, so each sprite gets a
            // distinct value.
            spriteInstances.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(514, 532, 144, 246), new Vector2(), 0.02f));
            spriteInstances.Last().Last().Origin = new Vector2(153.6f, 102.3999f);
            masses.Add(MassTypes.FLESH_MASS);
            physicsVertexes.Last().Add(new List<Vector2>());
            // A five-point outline spanning x -212 to -106. Part 2 below has a similar outline on
            // the right, from x 121 to 229.
            physicsVertexes.Last().Last().Add(new Vector2(-212, -211));
            physicsVertexes.Last().Last().Add(new Vector2(-196, -3));
            physicsVertexes.Last().Last().Add(new Vector2(-106, -2));
            physicsVertexes.Last().Last().Add(new Vector2(-113, -101));
            physicsVertexes.Last().Last().Add(new Vector2(-195, -208));
            //attachments
            attachmentParts.Add(1);

            physicsVertexes.Add(new List<List<Vector2>>());
            spriteInstances.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(660, 535, 130, 239), new Vector2(), 0.03f));
            spriteInstances.Last().Last().Origin = new Vector2(-172.8001f, 107.1999f);
            masses.Add(MassTypes.FLESH_MASS);
            physicsVertexes.Last().Add(new List<Vector2>());
            physicsVertexes.Last().Last().Add(new Vector2(229, -214));
            physicsVertexes.Last().Last().Add(new Vector2(209, -215));
            physicsVertexes.Last().Last().Add(new Vector2(121, -89));
            physicsVertexes.Last().Last().Add(new Vector2(127, -2));
            physicsVertexes.Last().Last().Add(new Vector2(217, -4));
            //attachments
            attachmentParts.Add(1);

            // The second sprite list holds one null per part, so its count matches the three
            // entries in spriteInstances[0].
            spriteInstances.Add(new List<SpriteInstance>());
            spriteInstances.Last().Add(null);
            spriteInstances.Last().Add(null);
            spriteInstances.Last().Add(null);

            // At this point every filled list holds three entries, while staticAttachments,
            // attachmentPositions and attachmentJointTypes are still empty.
            outfit.Initialize(physicsVertexes,
                spriteInstances[0], spriteInstances[1], staticAttachments,
                attachmentPositions, attachmentJointTypes, masses, attachmentParts, 1f);
        }
    }
}
