/*
 * Builds a five-part crash cart prop and hands it to a PhysicsOutfit. Each part gets a sprite cut
 * from one hospital sprite sheet, a mass type, one collision polygon and a joint target, all added
 * in the same order. A second sprite list then adds glow sprites for parts 2 to 4, with null
 * entries for parts 0 and 1. Entries in every per-part list must line up by index, because
 * Initialize receives them as parallel lists.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Renderer;
namespace PlayObjects
{
    public static partial class PropGenerator
    {
        /// <summary>
        /// Fills the outfit passed in and returns nothing; the prop's shape exists only through the
        /// outfit's Initialize call.
        /// </summary>
        public static void CreateCrashCart( PhysicsOutfit outfit)
           
        {

            // Nested by part, then polygon, then vertex; every part here has exactly one polygon.
            List<List<List<Vector2>>> verts = new List<List<List<Vector2>>>();
            // Two parallel sprite lists: index 0 holds the main sprites and index 1 holds the glow
            // sprites, one slot per part.
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            // These stay empty here and are passed to Initialize as they are, unlike the mass and
            // joint lists, which get one entry per part.
            List<int> targetIndices = new List<int>();
            List<Vector2> collisionOffsets = new List<Vector2>();
            List<PhysicsJointType> jtypes = new List<PhysicsJointType>();
            List<int> jointTargets = new List<int>();
            List<MassTypes> masstypeslist = new List<MassTypes>();

            // While this is the only sprite list, sprites.Last() always means sprites[0].
            sprites.Add(new List<SpriteInstance>());

            verts.Add(new List<List<Vector2>>());
            
            
               
                
                 
            // The last float argument differs from part to part: 0.01, 0.02, 0.03, 0, then 0.01.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet3",new Rectangle(599, 564, 403, 182), default(Vector2), 0.01f));
            // The index must equal the number of parts added so far. Here [0] is the sprite just
            // added; at the second part, sprites[0] holds two entries, so [1] is used.
            sprites.Last()[0].Origin = new Vector2(-67.19997f, 75.19997f);
            masstypeslist.Add(MassTypes.FLESH_MASS);
            verts.Last().Add(new List<Vector2>());

            // Part 0's polygon spans x from -119 to 258 and y from -153 to -1, in the same offset
            // space as the sprite origins.
            verts.Last().Last().Add(new Vector2(258f, -153f));
            verts.Last().Last().Add(new Vector2(-119f, -153f));
            verts.Last().Last().Add(new Vector2(-108f, -2f));
            verts.Last().Last().Add(new Vector2(246f, -1f));



            // Each part targets its own index (0 to 4), so the joint targets equal the part
            // indices.
            jointTargets.Add(0);

            verts.Add(new List<List<Vector2>>());
            
            
                
                 
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet3",new Rectangle(792, 784, 206, 214), default(Vector2), 0.02f));
            sprites.Last()[1].Origin = new Vector2(240.0003f, 95.99995f);
            masstypeslist.Add(MassTypes.FLESH_MASS);
            verts.Last().Add(new List<Vector2>());

            verts.Last().Last().Add(new Vector2(-327f, -3f));
            verts.Last().Last().Add(new Vector2(-149f, -2f));
            verts.Last().Last().Add(new Vector2(-148f, -191f));
            verts.Last().Last().Add(new Vector2(-329f, -194f));



            jointTargets.Add(1);

            verts.Add(new List<List<Vector2>>());
            
            
                
                 
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet3",new Rectangle(73, 575, 469, 148), default(Vector2), 0.03f));
            sprites.Last()[2].Origin = new Vector2(-81.59996f, 198.4002f);
            masstypeslist.Add(MassTypes.FLESH_MASS);
            verts.Last().Add(new List<Vector2>());

            verts.Last().Last().Add(new Vector2(-136f, -156f));
            verts.Last().Last().Add(new Vector2(281f, -156f));
            verts.Last().Last().Add(new Vector2(285f, -197f));
            verts.Last().Last().Add(new Vector2(91f, -254f));
            verts.Last().Last().Add(new Vector2(-131f, -217f));



            jointTargets.Add(2);

            verts.Add(new List<List<Vector2>>());
            
            
                
                 
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet3",new Rectangle(884, 344, 142, 104), default(Vector2), 0f));
            sprites.Last()[3].Origin = new Vector2(177.6001f, 228.8003f);
            masstypeslist.Add(MassTypes.FLESH_MASS);
            verts.Last().Add(new List<Vector2>());

            verts.Last().Last().Add(new Vector2(-148f, -250f));
            verts.Last().Last().Add(new Vector2(-230f, -260f));
            verts.Last().Last().Add(new Vector2(-231f, -195f));
            verts.Last().Last().Add(new Vector2(-147f, -194f));



            jointTargets.Add(3);

            verts.Add(new List<List<Vector2>>());
            
            
                
                 
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet3",new Rectangle(897, 452, 95, 83), default(Vector2), 0.01f));
            sprites.Last()[4].Origin = new Vector2(278.4005f, 224.0003f);
            masstypeslist.Add(MassTypes.FLESH_MASS);
            verts.Last().Add(new List<Vector2>());

            verts.Last().Last().Add(new Vector2(-257f, -255f));
            verts.Last().Last().Add(new Vector2(-309f, -254f));
            verts.Last().Last().Add(new Vector2(-309f, -199f));
            verts.Last().Last().Add(new Vector2(-248f, -197f));



            jointTargets.Add(4);

            // From here on, sprites.Last() means the glow list at sprites[1].
            sprites.Add(new List<SpriteInstance>());
            
             // Placeholders keep parts 0 and 1 aligned by index, since they have no glow sprite.
             sprites.Last().Add(null);
            
             sprites.Last().Add(null);
            
                 
            // Uses the same source rectangle and origin as part 2's main sprite, but from the glow
            // sheet and with a negative final argument.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet3Glow",new Rectangle(73, 575, 469, 148), default(Vector2), -0.97f));
            sprites.Last()[2].Origin = new Vector2(-81.59996f, 198.4002f);
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet3Glow",new Rectangle(884, 344, 142, 104), default(Vector2), -1f));
            sprites.Last()[3].Origin = new Vector2(177.6001f, 228.8003f);
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet3Glow",new Rectangle(897, 452, 95, 83), default(Vector2), -0.99f));
            sprites.Last()[4].Origin = new Vector2(278.4005f, 224.0003f);
        



            // Nothing is returned; the five parts reach the prop only through the outfit passed
            // in.
            outfit.Initialize(verts,
                sprites[0],
                sprites[1],
                targetIndices,
                collisionOffsets,
                jtypes, masstypeslist, jointTargets);
        }

    }
}
