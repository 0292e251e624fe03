/*
 * Builds three mall props by filling parallel per-body lists with outline polygons, sprites, mass
 * types and collision groups, then passing them all to PhysicsOutfit.Initialize. Each method
 * appends one body at a time, so entry i of vertBlobs, the first sprite list, massTypes and
 * collisionGroups all describe the same body. The second sprite list is filled with one entry per
 * body only after the last body is done. Every append goes through Last(), so a body's vertBlobs
 * entry and its polygon list must be added before their vertices, and each Origin is set on the
 * sprite just added.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Renderer;

namespace PlayObjects
{
    public static partial class PropGeneratorMall
    {
        /// <summary>
        /// Builds a one-body prop whose outline is a single six-point polygon spanning x from -76
        /// to 78 and y from 0 up to -75.
        /// </summary>
        public static void CreateTriCycle(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> vertBlobs = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> originalSprites = new List<List<SpriteInstance>>();
            // connections, stationaryLocations and jointTypes stay empty in all three methods, so
            // Initialize receives no entries in them.
            List<int> connections = new List<int>();
            List<Vector2> stationaryLocations = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            // This first sprite list becomes originalSprites[0] and collects the main sprite of
            // every body, in body order.
            originalSprites.Add(new List<SpriteInstance>());
            vertBlobs.Add(new List<List<Vector2>>());
            originalSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(196, 379, 181, 113), Vector2.Zero, 0.010f));
            // GetSprite is called with a zero origin, so the origin is assigned afterwards on the
            // sprite just appended, reached through Last().Last().
            originalSprites.Last().Last().Origin = new Vector2(0, 36.8f);
            massTypes.Add(MassTypes.FLESH_MASS);
            vertBlobs.Last().Add(new List<Vector2>());
            // Vertices go into the innermost list, which is the polygon opened on the line above.
            vertBlobs.Last().Last().Add(new Vector2(-69, 0));
            vertBlobs.Last().Last().Add(new Vector2(60, 0));
            vertBlobs.Last().Last().Add(new Vector2(78, -37));
            vertBlobs.Last().Last().Add(new Vector2(42, -74));
            vertBlobs.Last().Last().Add(new Vector2(3, -75));
            vertBlobs.Last().Last().Add(new Vector2(-76, -28));
            collisionGroups.Add(0);

            // The second sprite list is opened only after every body is complete, so earlier
            // Last() calls still reach list 0. A null entry means the body has no sprite in this
            // list.
            originalSprites.Add(new List<SpriteInstance>());
            originalSprites.Last().Add(null);

            outfit.Initialize(vertBlobs,originalSprites[0],originalSprites[1],connections, stationaryLocations,jointTypes, massTypes, collisionGroups, 1.00f);
        }

        /// <summary>
        /// Builds a two-body prop: a base, and a second piece whose polygon starts at y=-274, just
        /// above the base's top edge near y=-272.
        /// </summary>
        public static void CreatePearlNecklace(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> vertBlobs = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> originalSprites = new List<List<SpriteInstance>>();
            List<int> connections = new List<int>();
            List<Vector2> stationaryLocations = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            originalSprites.Add(new List<SpriteInstance>());
            vertBlobs.Add(new List<List<Vector2>>());
            originalSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(572, 706, 247, 297), Vector2.Zero, 0.010f));
            originalSprites.Last().Last().Origin = new Vector2(0, 137.5999f);
            massTypes.Add(MassTypes.FLESH_MASS);
            vertBlobs.Last().Add(new List<Vector2>());
            vertBlobs.Last().Last().Add(new Vector2(-110, -271));
            vertBlobs.Last().Last().Add(new Vector2(108, -272));
            vertBlobs.Last().Last().Add(new Vector2(105, -3));
            vertBlobs.Last().Last().Add(new Vector2(-110, -7));
            collisionGroups.Add(0);

            // No new sprite list is opened here, so this body's sprite joins originalSprites[0] at
            // index 1, matching body index 1 in vertBlobs and massTypes.
            vertBlobs.Add(new List<List<Vector2>>());
            originalSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(176, 681, 157, 160), Vector2.Zero, 0.020f));
            originalSprites.Last().Last().Origin = new Vector2(-1.599998f, 329.6007f);
            massTypes.Add(MassTypes.FLESH_MASS);
            vertBlobs.Last().Add(new List<Vector2>());
            vertBlobs.Last().Last().Add(new Vector2(47, -359));
            vertBlobs.Last().Last().Add(new Vector2(29, -397));
            vertBlobs.Last().Last().Add(new Vector2(-24, -388));
            vertBlobs.Last().Last().Add(new Vector2(-59, -274));
            vertBlobs.Last().Last().Add(new Vector2(44, -274));
            // This body uses collision group 1, unlike the base's 0.
            collisionGroups.Add(1);

            originalSprites.Add(new List<SpriteInstance>());
            originalSprites.Last().Add(null);
            // Body 1 takes a sprite from the Glow sheet with the same rectangle and origin as its
            // main sprite, so the two line up; body 0 gets null at index 0.
            originalSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2Glow", new Rectangle(176, 681, 157, 160), Vector2.Zero, -0.98f));
            originalSprites.Last().Last().Origin = new Vector2(-1.599998f, 329.6007f);

            outfit.Initialize(vertBlobs, originalSprites[0], originalSprites[1], connections, stationaryLocations, jointTypes, massTypes, collisionGroups, 1.00f);
        }

        /// <summary>
        /// Builds a two-body prop: a table body, and a second piece whose first polygon starts at
        /// y=-277, above the table's top at y=-273.
        /// </summary>
        public static void CreateJewelTable1(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> vertBlobs = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> originalSprites = new List<List<SpriteInstance>>();
            List<int> connections = new List<int>();
            List<Vector2> stationaryLocations = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            originalSprites.Add(new List<SpriteInstance>());
            vertBlobs.Add(new List<List<Vector2>>());
            originalSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(734, 408, 154, 298), Vector2.Zero, 0.010f));
            originalSprites.Last().Last().Origin = new Vector2(0, 134.3999f);
            massTypes.Add(MassTypes.FLESH_MASS);
            vertBlobs.Last().Add(new List<Vector2>());
            vertBlobs.Last().Last().Add(new Vector2(62, -273));
            vertBlobs.Last().Last().Add(new Vector2(-69, -273));
            vertBlobs.Last().Last().Add(new Vector2(-70, -4));
            vertBlobs.Last().Last().Add(new Vector2(59, -4));
            collisionGroups.Add(0);

            vertBlobs.Add(new List<List<Vector2>>());
            originalSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(527, 260, 72, 132), Vector2.Zero, 0.020f));
            originalSprites.Last().Last().Origin = new Vector2(-17.6f, 324.8007f);
            massTypes.Add(MassTypes.FLESH_MASS);
            vertBlobs.Last().Add(new List<Vector2>());
            vertBlobs.Last().Last().Add(new Vector2(40, -380));
            vertBlobs.Last().Last().Add(new Vector2(-2, -384));
            vertBlobs.Last().Last().Add(new Vector2(1, -277));
            vertBlobs.Last().Last().Add(new Vector2(44, -277));
            // A second polygon is opened in the same body, so this body's vertBlobs entry holds
            // two polygons while massTypes and collisionGroups still get one entry for it.
            vertBlobs.Last().Add(new List<Vector2>());
            vertBlobs.Last().Last().Add(new Vector2(-153, 2));
            collisionGroups.Add(1);

            // Two nulls keep this list the same length as the body count, so neither body has a
            // second-list sprite.
            originalSprites.Add(new List<SpriteInstance>());
            originalSprites.Last().Add(null);
            originalSprites.Last().Add(null);

            // The argument order matches the other two methods: vertices, both sprite lists, the
            // three empty joint lists, then mass types and collision groups.
            outfit.Initialize(vertBlobs, originalSprites[0], originalSprites[1], connections, stationaryLocations, jointTypes, massTypes, collisionGroups, 1.00f);
        }

    }
}
