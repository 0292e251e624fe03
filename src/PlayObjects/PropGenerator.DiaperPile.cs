/*
 * Builds a six-piece physics prop from one hospital sprite sheet and hands it to a PhysicsOutfit.
 * CreateDiaperPile fills parallel lists with one entry per piece in each: a polygon set, a main
 * sprite, a matching glow sprite, a mass type and a layer number. It then passes them all to
 * outfit.Initialize in one call. The lists share indices, so piece i is described by element i of
 * every list. Adding, removing or reordering a piece therefore means changing every list in step.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Renderer;

namespace PlayObjects
{
    public static partial class PropGenerator
    {
        // Method used to create the Diaper Pile
        public static void CreateDiaperPile(PhysicsOutfit outfit)
        {
            // Each piece gets a list of polygons, and each polygon is a list of vertices; every
            // piece here has exactly one four-vertex polygon.
            List<List<List<Vector2>>> propVerts = new List<List<List<Vector2>>>();
            // Holds two sprite lists: index 0 gets the six main sprites and index 1 the six glow
            // sprites, and Initialize receives them as separate arguments.
            List<List<SpriteInstance>> propSprites = new List<List<SpriteInstance>>();
            // Nothing below adds to this list or to the attach point and joint type lists, so all
            // three reach Initialize empty.
            List<int> parentBoneIndices = new List<int>();
            List<Vector2> parentBoneAttachPoints = new List<Vector2>();
            List<PhysicsJointType> parentBoneJointTypes = new List<PhysicsJointType>();
            List<int> parentBoneLayers = new List<int>();
            List<MassTypes> pieceMasses = new List<MassTypes>();

            // Only this list exists until the glow list is added near the end, so every
            // propSprites.Last() call before then adds to the main list. Creating the glow list
            // earlier would send main sprites into it.
            propSprites.Add(new List<SpriteInstance>());
            propVerts.Add(new List<List<Vector2>>());
            propSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(812, 828, 200, 154), new Vector2(), .01f));
            // The origin is set on the sprite just added. Each piece's origin is later reused
            // unchanged for its glow copy, so both sprites share the same origin.
            propSprites.Last().Last().Origin = new Vector2(0f, 55.99998f);
            pieceMasses.Add(MassTypes.FLESH_MASS);
            {
                // The braces only scope this polygon's vertices, which are the four corners of a
                // quad; for this first piece x runs from -71 to 86 and y from -114 to 0.
                propVerts.Last().Add(new List<Vector2>());
                propVerts.Last().Last().Add(new Vector2(-71f, -2f));
                propVerts.Last().Last().Add(new Vector2(75f, 0f));
                propVerts.Last().Last().Add(new Vector2(86f, -113f));
                propVerts.Last().Last().Add(new Vector2(-71f, -114f));
            }
            // Layers run from 0 to 5, one per piece in the order the pieces are added.
            parentBoneLayers.Add(0);

            propVerts.Add(new List<List<Vector2>>());
            // The float passed to GetSprite rises by .01 per piece, from .01 on the first piece to
            // about .06 on the last.
            propSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(809, 822, 207, 161), new Vector2(), .02f));
            // A positive origin x pairs with a polygon lying at negative x, here -228 to -74. The
            // next piece has a negative origin x and a polygon at positive x, from 89 to 250.
            propSprites.Last().Last().Origin = new Vector2(155.2f, 60.79998f);
            pieceMasses.Add(MassTypes.FLESH_MASS);
            {
                propVerts.Last().Add(new List<Vector2>());
                propVerts.Last().Last().Add(new Vector2(-74f, -115f));
                propVerts.Last().Last().Add(new Vector2(-79f, 1f));
                propVerts.Last().Last().Add(new Vector2(-228f, -2f));
                propVerts.Last().Last().Add(new Vector2(-225f, -115f));
            }
            parentBoneLayers.Add(1);

            propVerts.Add(new List<List<Vector2>>());
            propSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(817, 833, 197, 149), new Vector2(), .03f));
            propSprites.Last().Last().Origin = new Vector2(-164.8f, 55.99998f);
            pieceMasses.Add(MassTypes.FLESH_MASS);
            {
                propVerts.Last().Add(new List<Vector2>());
                propVerts.Last().Last().Add(new Vector2(90f, -115f));
                propVerts.Last().Last().Add(new Vector2(89f, -3f));
                propVerts.Last().Last().Add(new Vector2(237f, -1f));
                propVerts.Last().Last().Add(new Vector2(250f, -117f));
            }
            parentBoneLayers.Add(2);

            propVerts.Add(new List<List<Vector2>>());
            propSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(811, 832, 204, 152), new Vector2(), .04f));
            // This piece and the next have polygons with y from about -233 to -117, one row above
            // the first three pieces, whose polygons lie between roughly -117 and 0.
            propSprites.Last().Last().Origin = new Vector2(59.19998f, 172.8001f);
            pieceMasses.Add(MassTypes.FLESH_MASS);
            {
                propVerts.Last().Add(new List<Vector2>());
                propVerts.Last().Last().Add(new Vector2(-133f, -121f));
                propVerts.Last().Last().Add(new Vector2(12f, -117f));
                propVerts.Last().Last().Add(new Vector2(28f, -233f));
                propVerts.Last().Last().Add(new Vector2(-134f, -233f));
            }
            parentBoneLayers.Add(3);

            propVerts.Add(new List<List<Vector2>>());
            propSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(810, 827, 205, 156), new Vector2(), .05f));
            propSprites.Last().Last().Origin = new Vector2(-100.7999f, 174.4001f);
            pieceMasses.Add(MassTypes.FLESH_MASS);
            {
                propVerts.Last().Add(new List<Vector2>());
                propVerts.Last().Last().Add(new Vector2(190f, -231f));
                propVerts.Last().Last().Add(new Vector2(31f, -231f));
                propVerts.Last().Last().Add(new Vector2(30f, -119f));
                propVerts.Last().Last().Add(new Vector2(173f, -118f));
            }
            parentBoneLayers.Add(4);
            // The sixth piece starts here without a blank line; its polygon lies highest, with y
            // from -358 to -235.
            propVerts.Add(new List<List<Vector2>>());
            propSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(812, 820, 206, 164), new Vector2(), .05999999f));
            propSprites.Last().Last().Origin = new Vector2(-24f, 300.8006f);
            pieceMasses.Add(MassTypes.FLESH_MASS);
            {
                propVerts.Last().Add(new List<Vector2>());
                propVerts.Last().Last().Add(new Vector2(108f, -356f));
                propVerts.Last().Last().Add(new Vector2(-49f, -358f));
                propVerts.Last().Last().Add(new Vector2(-48f, -244f));
                propVerts.Last().Last().Add(new Vector2(93f, -235f));
            }
            parentBoneLayers.Add(5);
            // Starts the glow list; from here on propSprites.Last() refers to it.
            propSprites.Add(new List<SpriteInstance>());

            // Each glow sprite reuses the source rectangle and origin of the main sprite at the
            // same index. It is taken from sheet1Glow instead of sheet1, with floats stepping from
            // -.99 to -.94.
            propSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1Glow", new Rectangle(812, 828, 200, 154), new Vector2(), -.99f));
            propSprites.Last().Last().Origin = new Vector2(0f, 55.99998f);
            propSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1Glow", new Rectangle(809, 822, 207, 161), new Vector2(), -.98f));
            propSprites.Last().Last().Origin = new Vector2(155.2f, 60.79998f);
            propSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1Glow", new Rectangle(817, 833, 197, 149), new Vector2(), -.97f));
            propSprites.Last().Last().Origin = new Vector2(-164.8f, 55.99998f);
            propSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1Glow", new Rectangle(811, 832, 204, 152), new Vector2(), -.96f));
            propSprites.Last().Last().Origin = new Vector2(59.19998f, 172.8001f);
            propSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1Glow", new Rectangle(810, 827, 205, 156), new Vector2(), -.95f));
            propSprites.Last().Last().Origin = new Vector2(-100.7999f, 174.4001f);
            propSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1Glow", new Rectangle(812, 820, 206, 164), new Vector2(), -.94f));
            propSprites.Last().Last().Origin = new Vector2(-24f, 300.8006f);

            // Last Step - Initialize Outfit, passing all of the stored items
            outfit.Initialize(propVerts, propSprites[0], propSprites[1], parentBoneIndices, parentBoneAttachPoints, parentBoneJointTypes, pieceMasses, parentBoneLayers);
        }
    }
}
