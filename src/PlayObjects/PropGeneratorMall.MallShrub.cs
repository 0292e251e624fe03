/*
 * Builds a one-part shrub prop and hands it to the outfit: a seven-point outline, one sprite cut
 * from a spritesheet region, flesh mass, collision group 0 and no joints. Each list is filled in
 * the same order, so entry 0 of each describes the one part.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Renderer;

namespace PlayObjects
{
    public static partial class PropGeneratorMall
    {
        public static void CreateMallShrub(PhysicsOutfit outfit)
        {
            // Nested per part, then per shape, then per vertex; here one part holds one
            // seven-point shape.
            List<List<List<Vector2>>> vertexHolder = new List<List<List<Vector2>>>();
            vertexHolder.Add(
            new List<List<Vector2>>()); List<List<Vector2>> currentVertexHolder;
            currentVertexHolder = vertexHolder[vertexHolder.Count - 1];
            currentVertexHolder.Add(new List<Vector2>
            {
                new Vector2(103, -283),
                new Vector2(-11, -297),
                new Vector2(-119, -267),
                new Vector2(-154, -200),
                new Vector2(-151, -2),
                new Vector2(140, -4),
                new Vector2(150, -186)
            });
            List<List<SpriteInstance>> spriteHolder = new List<List<SpriteInstance>>();
            spriteHolder.Add(
            new List<SpriteInstance>());
            List<SpriteInstance> currentSpriteHolder;
            currentSpriteHolder = spriteHolder[spriteHolder.Count - 1];
            currentSpriteHolder.Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet1", new Rectangle(3, 362, 332, 315), Vector2.Zero, 0.01f));
            currentSpriteHolder[currentSpriteHolder.Count - 1].Origin = new Vector2(0, 144);

            // Joint lists stay empty because a single part has nothing to join.
            List<int> jointNumHolder = new List<int>();
            List<Vector2> jointPosHolder = new List<Vector2>();
            List<PhysicsJointType> jointTypeHolder = new List<PhysicsJointType>();
            List<MassTypes> massHolder = new List<MassTypes>();
            massHolder.Add(MassTypes.FLESH_MASS);

            List<int> collisionGroups = new List<int>();
            collisionGroups.Add(0);

            // The second sprite list holds one null entry, so it has one entry like the first
            // list.
            spriteHolder.Add(new List<SpriteInstance>());
            currentSpriteHolder = spriteHolder[spriteHolder.Count - 1];
            currentSpriteHolder.Add(null);

            // The two sprite lists go in as separate arguments.
            outfit.Initialize(vertexHolder, spriteHolder[0], spriteHolder[1], jointNumHolder, jointPosHolder, jointTypeHolder, massHolder, collisionGroups, 1.0f);
        }
    }
}
