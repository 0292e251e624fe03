/*
 * Builds one table prop from eight parts and hands the whole description to a PhysicsOutfit in a
 * single Initialize call. Each part adds a main sprite, a mass type, a four-point polygon and a
 * connection index, so these lists stay aligned by part index. A second sprite list, filled after
 * all parts, holds a glow sprite or null per part.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Renderer;

namespace PlayObjects {
    public static partial class PropGeneratorMall {

        #region Creates a New Coffee Stool Table Assembly
        /// <summary>
        /// Fills local lists in a fixed order and then initializes the given outfit, rebuilding
        /// every list and sprite lookup on each call.
        /// </summary>
        public static void CreateCoffeeStoolTable2(PhysicsOutfit outfit) {
            // Three levels: one entry per part, each a list of polygons, each polygon a list of
            // points; every part here has exactly one four-point polygon.
            List<List<List<Vector2>>> vertices = new List<List<List<Vector2>>>();
            // sprites[0] becomes the main layer and sprites[1] the glow layer; both end with eight
            // entries, so index i in either refers to part i.
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();

            List<int> links = new List<int>();
            List<Vector2> initialPosition = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> connectedTo = new List<int>();


            // One entry per part, appended beside that part's sprite, so it also reaches eight
            // entries, all the same mass type.
            List<MassTypes> massTypes = new List<MassTypes>();

            // Only this list exists before the parts, so every sprites.Last() until the glow block
            // appends to sprites[0].
            sprites.Add(new List<SpriteInstance>());
            vertices.Add(new List<List<Vector2>>());
            // The last argument rises by about 0.01 per following part, from 0.01 to about 0.08.
            sprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/mall/sheet3", new Rectangle(803, 603, 215, 274), Vector2.Zero, 0.01f));
            // Origin is set through Last(), so it must directly follow the GetSprite call it
            // belongs to.
            sprites.Last().Last().Origin = new Vector2(3.2f, 126.3999f);
            massTypes.Add(MassTypes.FLESH_MASS);

            // vertices.Last() is the part just added; Last().Last() is this new polygon, which
            // receives the four points below.
            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(-101, -252));
            vertices.Last().Last().Add(new Vector2(84, -251));
            vertices.Last().Last().Add(new Vector2(90, -3));
            vertices.Last().Last().Add(new Vector2(-98, -4));
            // Each part appends its own index here, 0 for the first part through 7 for the last.
            connectedTo.Add(0);

            // Starts part 1; later parts repeat this pattern, adding a vertices entry but no new
            // sprite list.
            vertices.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/mall/sheet3", new Rectangle(491, 445, 62, 80), Vector2.Zero, 0.02f));
            sprites.Last().Last().Origin = new Vector2(11.2f, 275.2005f);
            massTypes.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(6, -253));
            vertices.Last().Last().Add(new Vector2(-31, -255));
            vertices.Last().Last().Add(new Vector2(-22, -302));
            vertices.Last().Last().Add(new Vector2(-3, -300));
            connectedTo.Add(1);

            vertices.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/mall/sheet3", new Rectangle(393, 491, 94, 43), Vector2.Zero, 0.03f));
            sprites.Last().Last().Origin = new Vector2(67.19997f, 257.6004f);
            massTypes.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(-39, -255));
            vertices.Last().Last().Add(new Vector2(-95, -258));
            vertices.Last().Last().Add(new Vector2(-97, -267));
            vertices.Last().Last().Add(new Vector2(-42, -267));
            connectedTo.Add(2);

            vertices.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/mall/sheet3", new Rectangle(398, 439, 84, 54), Vector2.Zero, 0.04f));
            sprites.Last().Last().Origin = new Vector2(75.19997f, 283.2005f);
            massTypes.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(-43, -272));
            vertices.Last().Last().Add(new Vector2(-100, -272));
            vertices.Last().Last().Add(new Vector2(-99, -294));
            vertices.Last().Last().Add(new Vector2(-47, -295));
            connectedTo.Add(3);

            vertices.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/mall/sheet3", new Rectangle(399, 493, 83, 37), Vector2.Zero, 0.05f));
            sprites.Last().Last().Origin = new Vector2(-47.99999f, 256.0004f);
            massTypes.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(78, -254));
            vertices.Last().Last().Add(new Vector2(20, -254));
            vertices.Last().Last().Add(new Vector2(18, -267));
            vertices.Last().Last().Add(new Vector2(74, -265));
            connectedTo.Add(4);

            vertices.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/mall/sheet3", new Rectangle(397, 434, 89, 59), Vector2.Zero, 0.05999999f));
            sprites.Last().Last().Origin = new Vector2(-46.39999f, 281.6005f);
            massTypes.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(75, -268));
            vertices.Last().Last().Add(new Vector2(23, -269));
            vertices.Last().Last().Add(new Vector2(19, -289));
            vertices.Last().Last().Add(new Vector2(73, -290));
            connectedTo.Add(5);

            vertices.Add(new List<List<Vector2>>());
            // Parts 6 and 7 take sprites from sheet4 instead of sheet3, and their polygons sit far
            // left (x about -250 to -144) and far right (x about 138 to 240).
            sprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/mall/sheet4", new Rectangle(34, 266, 135, 206), Vector2.Zero, 0.06999999f));
            sprites.Last().Last().Origin = new Vector2(195.2002f, 89.59995f);
            massTypes.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(-250, -188));
            vertices.Last().Last().Add(new Vector2(-146, -187));
            vertices.Last().Last().Add(new Vector2(-144, -8));
            vertices.Last().Last().Add(new Vector2(-242, -9));
            connectedTo.Add(6);

            vertices.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/mall/sheet4", new Rectangle(33, 264, 139, 199), Vector2.Zero, 0.07999999f));
            sprites.Last().Last().Origin = new Vector2(-190.4001f, 92.79995f);
            massTypes.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(138, -185));
            vertices.Last().Last().Add(new Vector2(239, -186));
            vertices.Last().Last().Add(new Vector2(240, -7));
            vertices.Last().Last().Add(new Vector2(143, -7));
            connectedTo.Add(7);

            // Adding this list makes it sprites.Last(), so every sprite appended below goes to the
            // glow layer.
            sprites.Add(new List<SpriteInstance>());
            // Nulls keep the glow list aligned with parts 0 and 1, which have no glow sprite.
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            // Glow sprites for parts 2 to 5 reuse those parts' source rectangles and origins, read
            // from the glow sheet, with last arguments from -0.97 to -0.94.
            sprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/mall/sheet3glow", new Rectangle(393, 491, 94, 43), Vector2.Zero, -0.97f));
            sprites.Last().Last().Origin = new Vector2(67.19997f, 257.6004f);
            sprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/mall/sheet3glow", new Rectangle(398, 439, 84, 54), Vector2.Zero, -0.96f));
            sprites.Last().Last().Origin = new Vector2(75.19997f, 283.2005f);
            sprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/mall/sheet3glow", new Rectangle(399, 493, 83, 37), Vector2.Zero, -0.95f));
            sprites.Last().Last().Origin = new Vector2(-47.99999f, 256.0004f);
            sprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/mall/sheet3glow", new Rectangle(397, 434, 89, 59), Vector2.Zero, -0.94f));
            sprites.Last().Last().Origin = new Vector2(-46.39999f, 281.6005f);
            // Two trailing nulls cover parts 6 and 7, bringing the glow list to eight entries.
            sprites.Last().Add(null);
            sprites.Last().Add(null);

            // Both sprite layers go in separately by index; links, initialPosition and jointTypes
            // are still empty here.
            outfit.Initialize(vertices, sprites[0], sprites[1], links, initialPosition, jointTypes, massTypes, connectedTo, 1f);
        }
        #endregion

    }
}
