/*
 * Assembles a four-part jointed prop and hands it to a PhysicsOutfit. Each part gets a sprite from
 * one sheet, a polygon outline, a flesh mass type and a joint-map entry, appended to parallel
 * lists so that index i means the same part in every list. A second sprite list repeats the same
 * frames from a glow sheet in the same part order. Three joints then link pairs of parts by those
 * indices, and everything goes to outfit.Initialize in a single call at the end.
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
        /// Parts are added in the order leg1, body, neckHead, headTop, which fixes their indices 0
        /// to 3 for the joint pairs further down.
        /// </summary>
        public static void CreateProctologyPatient(PhysicsOutfit outfit)
        {
            
            // Three levels: one entry per part, each holding a list of polygons, each polygon a
            // list of points; every part here has exactly one polygon.
            var polyPoints = new List<List<List<Vector2>>>();

            // Outer index 0 holds the normal sprites and index 1 the glow sprites, one per part in
            // each.
            var sprites = new List<List<SpriteInstance>>();

            // Flat list of part indices read two at a time, one pair per joint.
            var indices = new List<int>();

            var jointLocations = new List<Vector2>();
            var jointTypes = new List<PhysicsJointType>();

            // One value per part; all four parts get 0.
            var jointMap = new List<int>();

            var masterTypes = new List<MassTypes>();

            // Only this one sprite list exists until the glow region, so sprites.Last() keeps
            // adding every part's sprite here even while polyPoints gains a new entry per part.
            sprites.Add(new List<SpriteInstance>());
            polyPoints.Add(new List<List<Vector2>>());
            //leg1
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet7",
                new Rectangle(8, 472, 313, 314),Vector2.Zero, .04f));
            // The glow copy of this frame below repeats this origin so the two sprites line up.
            sprites.Last().Last().Origin = new Vector2(1.600001f, 137.5999f);
            masterTypes.Add(MassTypes.FLESH_MASS);
            
            polyPoints.Last().Add(new List<Vector2>());
            polyPoints.Last().Last().Add(new Vector2(-131f, 1f));
            polyPoints.Last().Last().Add(new Vector2(46f, -3f));
            polyPoints.Last().Last().Add(new Vector2(127f, -222f));
            polyPoints.Last().Last().Add(new Vector2(95f, -277f));
            polyPoints.Last().Last().Add(new Vector2(-92f, -232f));
            polyPoints.Last().Last().Add(new Vector2(-144f, -143f));
            jointMap.Add(0);

            //body
            polyPoints.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet7",
                new Rectangle(670, 393, 213, 214), Vector2.Zero, .05f));
            sprites.Last().Last().Origin = new Vector2(65.59998f, 174.4001f);
            masterTypes.Add(MassTypes.FLESH_MASS);
            polyPoints.Last().Add(new List<Vector2>());

            polyPoints.Last().Last().Add(new Vector2(17, -217));
            polyPoints.Last().Last().Add(new Vector2(8, -258));
            polyPoints.Last().Last().Add(new Vector2(-54, -251));
            polyPoints.Last().Last().Add(new Vector2(-125, -221));
            polyPoints.Last().Last().Add(new Vector2(-151, -161));
            polyPoints.Last().Last().Add(new Vector2(-56, -91));

            jointMap.Add(0);

            //neckHead
            polyPoints.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet7",
                new Rectangle(906, 528, 94, 190), Vector2.Zero, .05999999f));
            sprites.Last().Last().Origin = new Vector2(11.2f, 176.0001f);
            masterTypes.Add(MassTypes.FLESH_MASS);
            polyPoints.Last().Add(new List<Vector2>());

            polyPoints.Last().Last().Add(new Vector2(-5, -244));
            polyPoints.Last().Last().Add(new Vector2(-38, -241));
            polyPoints.Last().Last().Add(new Vector2(-17, -100));
            polyPoints.Last().Last().Add(new Vector2(20, -108));
            jointMap.Add(0);

            //headTop
            polyPoints.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet7",
                new Rectangle(892, 346, 97, 176), Vector2.Zero, .06999999f));
            sprites.Last().Last().Origin = new Vector2(14.4f, 188.8001f);
            masterTypes.Add(MassTypes.FLESH_MASS);

            polyPoints.Last().Add(new List<Vector2>());

            polyPoints.Last().Last().Add(new Vector2(-17, -255));
            polyPoints.Last().Last().Add(new Vector2(-41, -254));
            polyPoints.Last().Last().Add(new Vector2(-25, -123));
            polyPoints.Last().Last().Add(new Vector2(19, -137));
            jointMap.Add(0);

#region GLOW
            // Same four rectangles and origins in the same part order as sprites[0], taken from
            // the glow sheet; each last argument is the matching normal value minus one, so .04
            // becomes -.96 and .07 becomes -.93.
            sprites.Add(new List<SpriteInstance>());
            
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet7Glow",
                new Rectangle(8, 472, 313, 314), Vector2.Zero, -.96f));
            sprites.Last().Last().Origin = new Vector2(1.600001f, 137.5999f);

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet7Glow",
                                new Rectangle(670, 393, 213, 214), Vector2.Zero, -.95f));
            sprites.Last().Last().Origin = new Vector2(65.59998f, 174.4001f);

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet7Glow",
                                new Rectangle(906, 528, 94, 190), Vector2.Zero, -.94f));
            sprites.Last().Last().Origin = new Vector2(11.2f, 176.0001f);

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet7Glow",
                                new Rectangle(892, 346, 97, 176), Vector2.Zero, -.93f));
            sprites.Last().Last().Origin = new Vector2(14.4f, 188.8001f);
            #endregion

            // Joint 0 links leg1 (0) to neckHead (2); each joint adds two indices, one location
            // and one type, so indices ends with 6 entries against 3 in the other joint lists.
            indices.Add(0); indices.Add(2);
            jointLocations.Add(new Vector2(-22, -229));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            // Joint 1 links leg1 to body.
            indices.Add(0); indices.Add(1);
            jointLocations.Add(new Vector2(-65, -187));
            jointTypes.Add(PhysicsJointType.SOLID_JOINT);

            // Joint 2 links neckHead to headTop.
            indices.Add(2); indices.Add(3);
            jointLocations.Add(new Vector2(-17, -207));
            jointTypes.Add(PhysicsJointType.SOLID_JOINT);

            // Reordering any of the part blocks above would shift the index pairing between
            // polygons, sprites, mass types, joint-map entries and joint pairs.
            outfit.Initialize( polyPoints,
                sprites[0], sprites[1],
                indices,jointLocations,
                jointTypes, masterTypes,
                jointMap
                );
        }
    }
}
