/*
 * Builds a two-body physics outfit from sprite sheet regions and hand-placed polygons, then passes
 * everything to outfit.Initialize in one call. Each body gets a sprite with its own origin, one
 * four-point outline, flesh mass and its own collision group, and no joints are declared.
 */
using Microsoft.Xna.Framework;
using Renderer;
using System.Linq;
using System.Collections.Generic;

namespace PlayObjects
{
    public static partial class PropGenerator
    {
        public static void CreateMother(PhysicsOutfit outfit)
        {
            // The lists are parallel by index: entry i of vSets, sSets[0], massTypes and
            // collisionGroups all describe body i.
            List<List<List<Vector2>>> vSets = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sSets = new List<List<SpriteInstance>>();
            List<int> connections = new List<int>();
            List<Vector2> jPts = new List<Vector2>();
            List<PhysicsJointType> jTypes = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();
            sSets.Add(new List<SpriteInstance>());
            vSets.Add(new List<List<Vector2>>());

            sSets.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(4, 6, 440, 235), new Vector2(), .01f));
            sSets.Last().Last().Origin = new Vector2(0, 103.9999f);

            massTypes.Add(MassTypes.FLESH_MASS);
            vSets.Last().Add(new List<Vector2>());
            vSets.Last().Last().Add(new Vector2(119, -139));
            vSets.Last().Last().Add(new Vector2(-184, -138));
            vSets.Last().Last().Add(new Vector2(-185, 2));
            vSets.Last().Last().Add(new Vector2(114, 0));
            collisionGroups.Add(0);

            vSets.Add(new List<List<Vector2>>());
            // The height is written as 439 - 245 = 194, so the source rectangle covers rows 245 to
            // 439.
            sSets.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(7, 245, 460, 439 - 245), new Vector2(), .02f));
            sSets.Last().Last().Origin = new Vector2(7.999999f, 203.2002f);
            massTypes.Add(MassTypes.FLESH_MASS);

            vSets.Last().Add(new List<Vector2>());
            vSets.Last().Last().Add(new Vector2(-110, -141));
            vSets.Last().Last().Add(new Vector2(26, -142));
            vSets.Last().Last().Add(new Vector2(26, -153));
            vSets.Last().Last().Add(new Vector2(-133, -169));
            collisionGroups.Add(1);

            // This second list holds one null per body, so its count matches the first sprite
            // list.
            sSets.Add(new List<SpriteInstance>());
            sSets.Last().Add(null);
            sSets.Last().Add(null);


            // sSets[0] holds both real sprites because sSets.Last() referred to the first list
            // until the second list was added.
            outfit.Initialize(vSets, sSets[0], sSets[1], connections, jPts, jTypes, massTypes, collisionGroups);

        }
    }
}
