/*
 * Builds a three-piece ragdoll-style prop and hands it to the given outfit. Each braced block
 * appends one body's sprite, one collision polygon, a mass type and a flag. The joint block then
 * links body 0 to bodies 1 and 2. Every list is passed to outfit.Initialize in one call. Body
 * indices come from the order the blocks run, so the parallel lists must stay aligned.
 */
using System.Collections.Generic;
using System.Linq;
using Renderer;
using Microsoft.Xna.Framework;

namespace PlayObjects
{
    public static partial class PropGeneratorMall
    {
        public static void CreatePunkRight(PhysicsOutfit outfit)
        {
            // Nested as bodies, then polygons per body, then vertices; each body here has exactly
            // one polygon.
            List<List<List<Vector2>>> shapes = new List<List<List<Vector2>>>();
            // Ends up with two inner lists: index 0 holds one sprite per body, index 1 holds three
            // nulls.
            List<List<SpriteInstance>> outfitActorSpriteList = new List<List<SpriteInstance>>();
            // Read in pairs of body indices, one pair per joint; jointLocations and jointTypes
            // each hold one entry per pair.
            List<int> jointMapping = new List<int>();
            List<Vector2> jointLocations = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> bodyFlags = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            {
                // Only the first body creates the sprite list; later bodies append to it through
                // Last(), so sprite i lines up with shapes[i].
                outfitActorSpriteList.Add(new List<SpriteInstance>());
                shapes.Add(new List<List<Vector2>>());
                outfitActorSpriteList.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/mall/sheet5", new Rectangle(314, 498, 112, 339), new Vector2(), 0.05999999f));
                outfitActorSpriteList.Last().Last().Origin = new Vector2(0f, 150.4f);
                massTypes.Add(MassTypes.FLESH_MASS);
                shapes.Last().Add(new List<Vector2>());
                // This polygon spans y from 2 to -312, which contains both joint points (-271 and
                // -304), since body 0 is the one both joints attach to.
                shapes.Last().Last().Add(new Vector2(28f, 2f));
                shapes.Last().Last().Add(new Vector2(-31f, -2f));
                shapes.Last().Last().Add(new Vector2(-52f, -132f));
                shapes.Last().Last().Add(new Vector2(-34f, -312f));
                shapes.Last().Last().Add(new Vector2(26f, -305f));
                shapes.Last().Last().Add(new Vector2(39f, -195f));

                bodyFlags.Add(0);
            }

            {
                shapes.Add(new List<List<Vector2>>());
                // No new sprite list is added, so Last() still refers to list 0 and this sprite
                // gets index 1.
                outfitActorSpriteList.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/mall/sheet5", new Rectangle(459, 496, 86, 184), new Vector2(), 0.06999999f));
                outfitActorSpriteList.Last().Last().Origin = new Vector2(9.6f, 214.4002f);
                massTypes.Add(MassTypes.FLESH_MASS);
                shapes.Last().Add(new List<Vector2>());
                shapes.Last().Last().Add(new Vector2(-22f, -293f));
                shapes.Last().Last().Add(new Vector2(13f, -291f));
                shapes.Last().Last().Add(new Vector2(8f, -145f));
                shapes.Last().Last().Add(new Vector2(-23f, -139f));

                bodyFlags.Add(0);
            }

            {
                shapes.Add(new List<List<Vector2>>());
                // Third body, index 2; its polygon spans y -276 to -409, which contains the second
                // joint at y -304.
                outfitActorSpriteList.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/mall/sheet5", new Rectangle(437, 704, 121, 149), new Vector2(), 0.03f));
                outfitActorSpriteList.Last().Last().Origin = new Vector2(6.4f, 340.8007f);
                massTypes.Add(MassTypes.FLESH_MASS);
                shapes.Last().Add(new List<Vector2>());
                shapes.Last().Last().Add(new Vector2(32f, -282f));
                shapes.Last().Last().Add(new Vector2(-35f, -276f));
                shapes.Last().Last().Add(new Vector2(-53f, -398f));
                shapes.Last().Last().Add(new Vector2(22f, -409f));
                shapes.Last().Last().Add(new Vector2(39f, -342f));

                bodyFlags.Add(0);
            }

	        // joints:
            {
                // Adds the index-1 list, with one null for each of the three bodies.
                outfitActorSpriteList.Add(new List<SpriteInstance>());
                outfitActorSpriteList.Last().Add(null);
                outfitActorSpriteList.Last().Add(null);
                outfitActorSpriteList.Last().Add(null);

	            // Joint 0 pairs body 0 with body 1, placed at (0, -271), which falls inside body
	            // 1's y range of -139 to -293.
	            jointMapping.Add(0);
                jointMapping.Add(1);
                jointLocations.Add(new Vector2(0f, -271f));
                jointTypes.Add(PhysicsJointType.NORM_JOINT);

                // Joint 1 pairs body 0 with body 2, using the second location and type entries.
                jointMapping.Add(0);
                jointMapping.Add(2);
                jointLocations.Add(new Vector2(-10f, -304f));
                jointTypes.Add(PhysicsJointType.NORM_JOINT);
            }

            // Passes list 0 and list 1 as separate arguments.
            outfit.Initialize(shapes, outfitActorSpriteList[0], outfitActorSpriteList[1],
                jointMapping, jointLocations, jointTypes, massTypes, bodyFlags, 1f);
        }
    }
}
