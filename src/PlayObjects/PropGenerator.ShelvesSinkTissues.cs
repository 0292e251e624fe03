/*
 * Builds hospital props (a middle shelf, a big shelf, a sink and a tissue box with a light) as
 * physics outfits. Each method fills parallel lists in which entry i of physics, masses and
 * jointParents describes the same body, then hands them all to outfit.Initialize. The sprites list
 * holds two inner lists: sprites[0] has one sprite per body and sprites[1] has a matching
 * secondary sprite per body, which is null where a body has none. The index, anchor and joint-type
 * lists are passed empty, so no joints are set up.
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
        /// Sets up a one-body prop on the given outfit; the outfit's previous contents are whatever
        /// Initialize does with them.
        /// </summary>
        public static void CreateShelfMid(PhysicsOutfit outfit)
        {
            // Nesting is body, then polygons of that body, then vertices of each polygon.
            var physics = new List<List<List<Vector2>>>();
            var sprites = new List<List<SpriteInstance>>();
            var indexes = new List<int>();
            var jointAnchors = new List<Vector2>();
            var jointTypes = new List<PhysicsJointType>();
            var jointParents = new List<int>();
            var masses = new List<MassTypes>();
            // This first inner list becomes sprites[0], so it must be added before the main sprite
            // is appended through Last().
            sprites.Add(new List<SpriteInstance>()); 
            physics.Add(new List<List<Vector2>>());
            // The rectangle cuts a 246 by 401 region out of the sheet.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6", new Rectangle(771, 438, 246, 401), new Vector2(), 0.01f));
            // Origin is set on the sprite just added, since Last().Last() points at it.
            sprites.Last().Last().Origin = new Vector2(0f, 192.0002f);
            // One mass entry per body, kept in step with physics so index 0 lines up in both.
            masses.Add(MassTypes.FLESH_MASS);
            physics.Last().Add(new List<Vector2>());
            // Vertices run around the outline in order, so a new point must go between its
            // neighbours. This polygon spans x -111..114 and y -380..-3, a little inside the 246
            // by 401 sprite.
            physics.Last().Last().Add(new Vector2(113f, -380));
            physics.Last().Last().Add(new Vector2(-111f, -380));
            physics.Last().Last().Add(new Vector2(-111f, -4));
            physics.Last().Last().Add(new Vector2(114f, -3));
            // Body 0 lists 0, its own index, as its parent.
            jointParents.Add(0);
            // sprites[1] gets a null entry so that it has one slot per body, like sprites[0].
            sprites.Add(new List<SpriteInstance>()); sprites.Last().Add(null);
          
            outfit.Initialize(physics, sprites[0], sprites[1], indexes, jointAnchors, jointTypes, masses, jointParents);
        }

        /// <summary>
        /// Same layout as CreateShelfMid, with a larger region from sheet7.
        /// </summary>
        public static void CreateShelfBig(PhysicsOutfit outfit)
        {
            var physics = new List<List<List<Vector2>>>();
            var sprites = new List<List<SpriteInstance>>();
            var indexes = new List<int>();
            var jointAnchors = new List<Vector2>();
            var jointTypes = new List<PhysicsJointType>();
            var jointParents = new List<int>();
            var masses = new List<MassTypes>();
            sprites.Add(new List<SpriteInstance>()); 
            physics.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet7", new Rectangle(15, 10, 347, 465), new Vector2(), 0.01f));
            sprites.Last().Last().Origin = new Vector2(0f, 220.8003f);
            masses.Add(MassTypes.FLESH_MASS);
            physics.Last().Add(new List<Vector2>());
            physics.Last().Last().Add(new Vector2(154f, -446));
            physics.Last().Last().Add(new Vector2(-170f, -447));
            physics.Last().Last().Add(new Vector2(-170f, -2));
            physics.Last().Last().Add(new Vector2(156f, -1));
            jointParents.Add(0);
            sprites.Add(new List<SpriteInstance>()); sprites.Last().Add(null);

            outfit.Initialize(physics, sprites[0], sprites[1], indexes, jointAnchors, jointTypes, masses, jointParents);
        }

        /// <summary>
        /// One body whose collision shape has six vertices instead of four.
        /// </summary>
        public static void CreateSink(PhysicsOutfit outfit)
        {
            var physics = new List<List<List<Vector2>>>();
            var sprites = new List<List<SpriteInstance>>();
            var indexes = new List<int>();
            var jointAnchors = new List<Vector2>();
            var jointTypes = new List<PhysicsJointType>();
            var jointParents = new List<int>();
            var masses = new List<MassTypes>();
            sprites.Add(new List<SpriteInstance>());
            physics.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet7", new Rectangle(376, 14, 206, 292), new Vector2(), 0.01f));
            sprites.Last().Last().Origin = new Vector2(0f, 129.5999f);
            masses.Add(MassTypes.FLESH_MASS);
            physics.Last().Add(new List<Vector2>());
            physics.Last().Last().Add(new Vector2(16f, -258));
            physics.Last().Last().Add(new Vector2(-14f, -259));
            // The outline narrows from about x ±89 near y -191 to x ±15 at the top, so the polygon
            // follows the sprite's shape rather than its bounding box.
            physics.Last().Last().Add(new Vector2(-88f, -190));
            physics.Last().Last().Add(new Vector2(-65, 1));
            physics.Last().Last().Add(new Vector2(68, 0));
            physics.Last().Last().Add(new Vector2(90f, -192f));
            jointParents.Add(0);
            sprites.Add(new List<SpriteInstance>()); sprites.Last().Add(null);

            outfit.Initialize(physics, sprites[0], sprites[1], indexes, jointAnchors, jointTypes, masses, jointParents);
        }

        /// <summary>
        /// Builds two bodies, the tissue box (0) and a light (1). Only the light has a secondary
        /// sprite.
        /// </summary>
        public static void CreateTissues(PhysicsOutfit outfit)
        {
            var physics = new List<List<List<Vector2>>>();
            var sprites = new List<List<SpriteInstance>>();
            var indexes = new List<int>();
            var jointAnchors = new List<Vector2>();
            var jointTypes = new List<PhysicsJointType>();
            var jointParents = new List<int>();
            var masses = new List<MassTypes>();
            sprites.Add(new List<SpriteInstance>());
            physics.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6", new Rectangle(377, 804, 188, 206), new Vector2(), 0.01f));
            sprites.Last().Last().Origin = new Vector2(0f, 94.39995f);
            masses.Add(MassTypes.FLESH_MASS);
            physics.Last().Add(new List<Vector2>());
            physics.Last().Last().Add(new Vector2(88f, -193f));
            physics.Last().Last().Add(new Vector2(-83f, -191f));
            physics.Last().Last().Add(new Vector2(-85f, -2));
            physics.Last().Last().Add(new Vector2(83f, -3));
            jointParents.Add(0);

            //lights
            physics.Add(new List<List<Vector2>>());
            // sprites.Last() is still sprites[0] because no new inner list was added, so this
            // becomes the main sprite of body 1. Its final argument is 0.02 where the box uses
            // 0.01.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6", new Rectangle(762, 849, 120, 121), new Vector2(), 0.02f));
            // This uses the same origin as the glow sprite below, so the two line up.
            sprites.Last().Last().Origin = new Vector2(0f, 233.6003f);
            masses.Add(MassTypes.FLESH_MASS);
            physics.Last().Add(new List<Vector2>());
            physics.Last().Last().Add(new Vector2(46f, -238));
            physics.Last().Last().Add(new Vector2(26, -276));
            physics.Last().Last().Add(new Vector2(-25, -276));
            physics.Last().Last().Add(new Vector2(-48, -239));
            physics.Last().Last().Add(new Vector2(-46, -196));
            physics.Last().Last().Add(new Vector2(47, -194));
            // Like body 0, body 1 lists its own index as its parent.
            jointParents.Add(1);
            // This opens sprites[1]; the null fills the slot for body 0, so the glow added next
            // falls at index 1, matching the light.
            sprites.Add(new List<SpriteInstance>()); sprites.Last().Add(null);
            // The glow uses the same rectangle on the glow sheet, with final argument -0.98.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6Glow", new Rectangle(762, 849, 120, 121), new Vector2(), -0.98f));
            sprites.Last().Last().Origin = new Vector2(0f, 233.6003f);
            

            outfit.Initialize(physics, sprites[0], sprites[1], indexes, jointAnchors, jointTypes, masses, jointParents);
        }
    }
}
