/*
 * Builds the physics outfits for four park props from one shared park sprite sheet, each by
 * filling parallel lists and passing them to PhysicsOutfit.Initialize. Every body adds one entry
 * to the vertex, mass and parent lists and one sprite to the first sprite list, and a second
 * sprite list holding one null per body is appended at the end. The collision group, joint anchor
 * and joint type lists are always passed empty, and every parent index is 0. The order of steps
 * matters because sprites are appended through localSprites.Last(), so the second list must be
 * added only after the last body's sprite.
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
        /// Single-body prop: one sprite, one six-point polygon, flesh mass and parent 0.
        /// </summary>
        public static void CreateToilet(PhysicsOutfit outfit)
        {

            // Indexed as body, then polygon, then vertex; every method here gives each body
            // exactly one polygon.
            List<List<List<Vector2>>> localVertices = new List<List<List<Vector2>>>();
            // Holds two lists: the first collects one sprite per body while bodies are added, the
            // second, appended last, holds one null per body.
            List<List<SpriteInstance>> localSprites = new List<List<SpriteInstance>>();
            // Stays empty in every method of this file, as do jointAnchors and jointTypes.
            List<int> collisionGroups = new List<int>();
            List<Vector2> jointAnchors = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            // Kept in step with massTypes and localVertices, so index i in each of these lists
            // describes the same body.
            List<int> localParents = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            //Main body
            localSprites.Add(new List<SpriteInstance>());
            localVertices.Add(new List<List<Vector2>>());
            // Source rectangle is 149 by 196 pixels on the shared park sheet.
            localSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet4", new Rectangle(670, 318, 149, 196)));
            localSprites.Last().Last().Origin = new Vector2(0, 79.99996f);
            massTypes.Add(MassTypes.FLESH_MASS);
            localVertices.Last().Add(new List<Vector2>());
            // Six-point outline with x from -57 to 60 and y from -167 to 0.
            localVertices.Last().Last().Add(new Vector2(25, -163));
            localVertices.Last().Last().Add(new Vector2(-57, -87));
            localVertices.Last().Last().Add(new Vector2(-51, -5));
            localVertices.Last().Last().Add(new Vector2(25, 0));
            localVertices.Last().Last().Add(new Vector2(60, -72));
            localVertices.Last().Last().Add(new Vector2(58, -167));
            localParents.Add(0);

            // Appended only after the last body, so every localSprites.Last() call above targeted
            // the first list.
            localSprites.Add(new List<SpriteInstance>());
            localSprites.Last().Add(null);
            // The first and second sprite lists are passed separately; here massTypes,
            // localParents and localVertices each hold one entry.
            outfit.Initialize(localVertices, localSprites[0], localSprites[1], collisionGroups, jointAnchors, jointTypes, massTypes, localParents, 1);

        }
        /// <summary>
        /// Same single-body layout as CreateToilet, with a 266 by 290 source rectangle.
        /// </summary>
        public static void CreateDumpSign(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> localVertices = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> localSprites = new List<List<SpriteInstance>>();
            List<int> collisionGroups = new List<int>();
            List<Vector2> jointAnchors = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> localParents = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            //Main body
            localSprites.Add(new List<SpriteInstance>());
            localVertices.Add(new List<List<Vector2>>());
            localSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet4", new Rectangle(741, 8, 266, 290)));
            localSprites.Last().Last().Origin = new Vector2(16, 118.3999f);
            massTypes.Add(MassTypes.FLESH_MASS);
            localVertices.Last().Add(new List<Vector2>());
            // Six-point outline spanning x -137 to 105 and y -251 to 2.
            localVertices.Last().Last().Add(new Vector2(-134, -248));
            localVertices.Last().Last().Add(new Vector2(-137, -100));
            localVertices.Last().Last().Add(new Vector2(-112, -5));
            localVertices.Last().Last().Add(new Vector2(75, 2));
            localVertices.Last().Last().Add(new Vector2(105, -100));
            localVertices.Last().Last().Add(new Vector2(102, -251));
            localParents.Add(0);

            localSprites.Add(new List<SpriteInstance>());
            localSprites.Last().Add(null);
            outfit.Initialize(localVertices, localSprites[0], localSprites[1], collisionGroups, jointAnchors, jointTypes, massTypes, localParents, 1);
        }
        /// <summary>
        /// Builds two bodies, a box and a lid, so every per-body list ends with two entries.
        /// </summary>
        public static void CreateGarbageBox(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> localVertices = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> localSprites = new List<List<SpriteInstance>>();
            List<int> collisionGroups = new List<int>();
            List<Vector2> jointAnchors = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> localParents = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            //Main body
            localSprites.Add(new List<SpriteInstance>());
            localVertices.Add(new List<List<Vector2>>());
            localSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet4", new Rectangle(625, 159, 100, 125)));
            localSprites.Last().Last().Origin = new Vector2(0, 41.59999f);
            massTypes.Add(MassTypes.FLESH_MASS);
            localVertices.Last().Add(new List<Vector2>());
            // Four-point box outline spanning x -36 to 35 and y -91 to -3.
            localVertices.Last().Last().Add(new Vector2(33, -86));
            localVertices.Last().Last().Add(new Vector2(-35, -91));
            localVertices.Last().Last().Add(new Vector2(-36, -4));
            localVertices.Last().Last().Add(new Vector2(35, -3));
            localParents.Add(0);


            //Lid
            localVertices.Add(new List<List<Vector2>>());
            // No new sprite list is added for the lid, so Last() is still the first list, which
            // ends with the box sprite at index 0 and the lid sprite at index 1, matching body
            // order. Unlike the other sprites, this call also passes Vector2.Zero and .02f.
            localSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet4", new Rectangle(590, 47, 125, 92), Vector2.Zero, .02f));
            // The lid outline sits at x 57 to 155, to the right of the box outline at x -36 to 35.
            localSprites.Last().Last().Origin = new Vector2(-102.3999f, 38.4f);
            massTypes.Add(MassTypes.FLESH_MASS);
            localVertices.Last().Add(new List<Vector2>());
            localVertices.Last().Last().Add(new Vector2(79, -66));
            localVertices.Last().Last().Add(new Vector2(57, -7));
            localVertices.Last().Last().Add(new Vector2(155, -8));
            localVertices.Last().Last().Add(new Vector2(154, -74));
            // The lid's parent index is 0, the box body; the joint lists still get no entries.
            localParents.Add(0);

            // Two nulls, one per body, keep the second sprite list the same length as the first.
            localSprites.Add(new List<SpriteInstance>());
            localSprites.Last().Add(null);
            localSprites.Last().Add(null);
            outfit.Initialize(localVertices, localSprites[0], localSprites[1], collisionGroups, jointAnchors, jointTypes, massTypes, localParents, 1);
        }
        /// <summary>
        /// Single body whose source rectangle at (589, 37) overlaps the lid rectangle at (590, 47)
        /// used in CreateGarbageBox; both set an origin y of 38.4.
        /// </summary>
        public static void CreateGarbageContainer(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> localVertices = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> localSprites = new List<List<SpriteInstance>>();
            List<int> collisionGroups = new List<int>();
            List<Vector2> jointAnchors = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> localParents = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            //Main body
            localSprites.Add(new List<SpriteInstance>());
            localVertices.Add(new List<List<Vector2>>());
            localSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet4", new Rectangle(589, 37, 129, 108)));
            localSprites.Last().Last().Origin = new Vector2(0, 38.4f);
            massTypes.Add(MassTypes.FLESH_MASS);
            localVertices.Last().Add(new List<Vector2>());
            // Four-point outline spanning x -50 to 48 and y -74 to -4.
            localVertices.Last().Last().Add(new Vector2(48, -74));
            localVertices.Last().Last().Add(new Vector2(-20, -69));
            localVertices.Last().Last().Add(new Vector2(-50, -8));
            localVertices.Last().Last().Add(new Vector2(47, -4));
            localParents.Add(0);

            // Added after the only body's sprite, so localSprites[0] holds one sprite and
            // localSprites[1] one null.
            localSprites.Add(new List<SpriteInstance>());
            localSprites.Last().Add(null);
            outfit.Initialize(localVertices, localSprites[0], localSprites[1], collisionGroups, jointAnchors, jointTypes, massTypes, localParents, 1);
        }
    }
}
