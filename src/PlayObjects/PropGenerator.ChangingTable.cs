/*
 * Builds a two-part prop by filling parallel per-part lists (polygon outlines, sprites, glow
 * sprites, mass types and collision groups) and passing them all to the outfit's Initialize in one
 * call. Entry i in each per-part list describes the same part, so every part must add one entry to
 * each list, in the same order. The subpart, anchor and joint lists are passed empty.
 */
using System.Collections.Generic;
using System.Linq;
using Renderer;
using Microsoft.Xna.Framework;

namespace PlayObjects
{
    public static partial class PropGenerator
    {
        public static void CreateChangingTable(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> vectors = new List<List<List<Vector2>>>();
            List<SpriteInstance> sprites = new List<SpriteInstance>();
            List<SpriteInstance> glowSprites = new List<SpriteInstance>();
            List<int> subParts = new List<int>();
            List<Vector2> anchors = new List<Vector2>();
            List<PhysicsJointType> joints = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();


            // The first part has no glow sprite, but this null still fills its slot so glowSprites
            // stays index-aligned with sprites.
            glowSprites.Add(null);

            // Each part gets its own list of polygons; this part has a single five-point outline.
            vectors.Add(new List<List<Vector2>>());
            
            sprites.Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet7", new Rectangle(476, 829, 537, 188), Vector2.Zero, 0.01f));
            sprites.Last().Origin = new Vector2(-8, 87.99995f);
            massTypes.Add(MassTypes.FLESH_MASS);
            vectors.Last().Add(new List<Vector2>());
            vectors.Last().Last().Add(new Vector2(255, -150));
            vectors.Last().Last().Add(new Vector2(-227, -150));
            vectors.Last().Last().Add(new Vector2(-213, -5));
            vectors.Last().Last().Add(new Vector2(196, -5));
            vectors.Last().Last().Add(new Vector2(265, -96));
            collisionGroups.Add(0);
            vectors.Add(new List<List<Vector2>>());
            
            sprites.Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(819, 825, 195, 157), Vector2.Zero, 0.02f));
            sprites.Last().Origin = new Vector2(-97.59994f, 212.8002f);
            massTypes.Add(MassTypes.FLESH_MASS);
            vectors.Last().Add(new List<Vector2>());
            vectors.Last().Last().Add(new Vector2(24, -156));
            vectors.Last().Last().Add(new Vector2(167, -154));
            vectors.Last().Last().Add(new Vector2(180, -271));
            vectors.Last().Last().Add(new Vector2(21, -269));
            // The second part is placed in collision group 1, while the first is in group 0.
            collisionGroups.Add(1);

            // The glow sprite reuses the second part's source rectangle and origin, so it lines up
            // with that part's sprite.
            glowSprites.Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1Glow", new Rectangle(819, 825, 195, 157), Vector2.Zero, -0.98f));
            glowSprites.Last().Origin = new Vector2(-97.59994f, 212.8002f);
            
            // The lists are passed by position, so the argument order here must match what
            // Initialize expects.
            outfit.Initialize(vectors, sprites, glowSprites, subParts, anchors, joints, massTypes, collisionGroups);
        }

    }
}
