/*
 * These builders each fill a PhysicsOutfit with one body that has one sprite, one outline polygon
 * in collision group 0 and flesh mass, plus a second sprite list. Each method builds its parallel
 * lists locally, fills them in a fixed order so that index 0 is the main layer and index 1 the
 * second layer, then passes everything to outfit.Initialize. The joint lists are left empty in
 * every method. The TV and sanitizer fill the second layer with a sprite from a matching Glow
 * sheet. The sale sign, chairs and tree put null there and pass a trailing 1f.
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
        static public void CreateGiantTV(PhysicsOutfit outfit)
        {
            // boundaries nests body, then polygon, then vertex. boundaryMasses gets one entry per
            // body, and collisionGroups gets one entry per polygon added inside the region.
            List<List<List<Vector2>>> boundaries = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> collisionGroups = new List<int>();
            List<Vector2> jointLocations = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            // Nothing is ever added to the three joint lists, so Initialize receives empty joint
            // data for this single-body prop.
            List<int> jointIndices = new List<int>();
            List<MassTypes> boundaryMasses = new List<MassTypes>();


            // The sprite list and the boundary list are added together so that both use index 0
            // for the one body. Last() below depends on these being the newest entries.
            sprites.Add(new List<SpriteInstance>());
            boundaries.Add(new List<List<Vector2>>());
            // The source rectangle is 352 by 959 pixels on the sheet, drawn at depth .01f.
            sprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/upsellbear", new Rectangle(663, 67, 352, 959), new Vector2(), .01f));
            sprites.Last().Last().Origin = new Vector2(0.0f, 420.80102539062f);

            boundaryMasses.Add(MassTypes.FLESH_MASS);

            #region Screen
            boundaries.Last().Add(new List<Vector2>());

            // The vertices are in the body's local space. With XNA's downward y axis, y runs from
            // about 4 at the base to -897 at the top, close to the sprite's 959-pixel height.
            boundaries.Last().Last().Add(new Vector2(152.0f, 4.0f));
            boundaries.Last().Last().Add(new Vector2(-130.0f, 3.0f));
            boundaries.Last().Last().Add(new Vector2(-129.0f, -888.0f));
            boundaries.Last().Last().Add(new Vector2(151.0f, -897.0f));

            // Added once per polygon, so this list stays the same length as the single body's
            // polygon list.
            collisionGroups.Add(0);
            #endregion

            sprites.Add(new List<SpriteInstance>());
            // The rectangle is the same as in the main sprite but comes from the Glow sheet, so
            // pixels line up one to one. The depth is .01f - 1.0f = -0.99f, which separates this
            // layer from the main sprite's .01f.
            sprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/upsellbearGlow", new Rectangle(663, 67, 352, 959), new Vector2(), .01f - 1.0f));
            sprites.Last().Last().Origin = new Vector2(0.0f, 420.80102539062f);

            // sprites[0] and sprites[1] are picked by position. Changing the order of the Add
            // calls above would swap the main and second layers.
            outfit.Initialize(boundaries, sprites[0], sprites[1], jointIndices, jointLocations, jointTypes, boundaryMasses, collisionGroups);
        }

        static public void CreateSanitizer(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> boundaries = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> collisionGroups = new List<int>();
            List<Vector2> jointLocations = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> jointIndices = new List<int>();
            List<MassTypes> boundaryMasses = new List<MassTypes>();


            sprites.Add(new List<SpriteInstance>());
            boundaries.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/mall/sheet1", new Rectangle(6, 49, 138, 300), new Vector2(), .01f));
            sprites.Last().Last().Origin = new Vector2(1.6f, 135.99988f);

            boundaryMasses.Add(MassTypes.FLESH_MASS);

            #region Screen
            boundaries.Last().Add(new List<Vector2>());

            // A four-point outline spanning x -37 to 44 and y -275 to -1. It is narrower at the
            // top than at the base.
            boundaries.Last().Last().Add(new Vector2(32.0f, -272.0f));
            boundaries.Last().Last().Add(new Vector2(-25.0f, -275.0f));
            boundaries.Last().Last().Add(new Vector2(-37.0f, -1.0f));
            boundaries.Last().Last().Add(new Vector2(44.0f, -2.0f));

            collisionGroups.Add(0);
            #endregion

            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/mall/sheet1Glow", new Rectangle(6, 49, 138, 300), new Vector2(), .01f - 1.0f));
            sprites.Last().Last().Origin = new Vector2(1.6f, 135.99988f);

            outfit.Initialize(boundaries, sprites[0], sprites[1], jointIndices, jointLocations, jointTypes, boundaryMasses, collisionGroups);
        }

        static public void CreateSaleSign(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> boundaries = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> collisionGroups = new List<int>();
            List<Vector2> jointLocations = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> jointIndices = new List<int>();
            List<MassTypes> boundaryMasses = new List<MassTypes>();


            sprites.Add(new List<SpriteInstance>());
            boundaries.Add(new List<List<Vector2>>());
            // This is the same sheet as the sanitizer, but a different 122 by 294 region.
            sprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/mall/sheet1", new Rectangle(154, 5, 122, 294), new Vector2(), .01f));
            sprites.Last().Last().Origin = new Vector2(-0.0000002384186f, 134.39990f);

            boundaryMasses.Add(MassTypes.FLESH_MASS);

            #region Screen
            boundaries.Last().Add(new List<Vector2>());

            // Six vertices are used so that the outline can follow a narrowed top. It goes from
            // (37,-249) in to (5,-275) and (-12,-275), then back out to (-45,-257) before dropping
            // to the base.
            boundaries.Last().Last().Add(new Vector2(37.0f, -249.0f));
            boundaries.Last().Last().Add(new Vector2(5.0f, -275.0f));
            boundaries.Last().Last().Add(new Vector2(-12.0f, -275.0f));
            boundaries.Last().Last().Add(new Vector2(-45.0f, -257.0f));
            boundaries.Last().Last().Add(new Vector2(-47.0f, -4.0f));
            boundaries.Last().Last().Add(new Vector2(42.0f, -1.0f));

            collisionGroups.Add(0);
            #endregion

            sprites.Add(new List<SpriteInstance>());
            // A null entry stands in for the second layer, so this list has one item but no sprite
            // to draw.
            sprites.Last().Add(null);

            // The trailing 1f is passed only by the three methods whose second layer is null.
            outfit.Initialize(boundaries, sprites[0], sprites[1], jointIndices, jointLocations, jointTypes, boundaryMasses, collisionGroups, 1f);
        }


        static public void CreateMallChairs(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> boundaries = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> collisionGroups = new List<int>();
            List<Vector2> jointLocations = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> jointIndices = new List<int>();
            List<MassTypes> boundaryMasses = new List<MassTypes>();


            sprites.Add(new List<SpriteInstance>());
            boundaries.Add(new List<List<Vector2>>());
            // A wide 498 by 243 region of the mall sheet.
            sprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/mall/sheet1", new Rectangle(274, 7, 498, 243), new Vector2(), .01f));
            sprites.Last().Last().Origin = new Vector2(0.0f, 105.59993f);

            boundaryMasses.Add(MassTypes.FLESH_MASS);

            #region Screen
            boundaries.Last().Add(new List<Vector2>());

            // The base edge lies on y 0 from x -218 to 237. The top edge reaches about y -210,
            // giving one box for the whole chair group.
            boundaries.Last().Last().Add(new Vector2(-218.0f, 0.0f));
            boundaries.Last().Last().Add(new Vector2(237.0f, 0.0f));
            boundaries.Last().Last().Add(new Vector2(234.0f, -209.0f));
            boundaries.Last().Last().Add(new Vector2(-232.0f, -212.0f));

            collisionGroups.Add(0);
            #endregion

            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(null);

            outfit.Initialize(boundaries, sprites[0], sprites[1], jointIndices, jointLocations, jointTypes, boundaryMasses, collisionGroups, 1f);
        }

        static public void CreateTinyTree(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> boundaries = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> collisionGroups = new List<int>();
            List<Vector2> jointLocations = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> jointIndices = new List<int>();
            List<MassTypes> boundaryMasses = new List<MassTypes>();


            sprites.Add(new List<SpriteInstance>());
            boundaries.Add(new List<List<Vector2>>());
            // A 166 by 407 region, with the origin y set to about 190.4.
            sprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/mall/sheet1", new Rectangle(337, 260, 166, 407), new Vector2(), .01f));
            sprites.Last().Last().Origin = new Vector2(0.0f, 190.4001f);

            boundaryMasses.Add(MassTypes.FLESH_MASS);

            #region Screen
            boundaries.Last().Add(new List<Vector2>());

            // The seven points trace a tapering trunk and crown. They start at the upper left
            // (-72,-345), go down to the base at y -6, and go up the right side through (53,-63).
            boundaries.Last().Last().Add(new Vector2(-72.0f, -345.0f));
            boundaries.Last().Last().Add(new Vector2(-40.0f, -6.0f));
            boundaries.Last().Last().Add(new Vector2(33.0f, -6.0f));
            boundaries.Last().Last().Add(new Vector2(53.0f, -63.0f));

            // This continues the right side to (65,-344) and closes over the crown peak near y
            // -383 before returning to the first vertex.
            boundaries.Last().Last().Add(new Vector2(65.0f, -344.0f));
            boundaries.Last().Last().Add(new Vector2(12.0f, -383.0f));
            boundaries.Last().Last().Add(new Vector2(-19.0f, -381.0f));

            collisionGroups.Add(0);
            #endregion

            sprites.Add(new List<SpriteInstance>());
            // As with the sale sign and chairs, the second layer is a single null entry.
            sprites.Last().Add(null);

            outfit.Initialize(boundaries, sprites[0], sprites[1], jointIndices, jointLocations, jointTypes, boundaryMasses, collisionGroups, 1f);
        }
    }
}
