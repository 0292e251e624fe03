/*
 * Builds an eight-part prop with no joints and passes it to a PhysicsOutfit in one Initialize
 * call. Each part block adds one polygon to verticesList, one sprite to the first sprite layer,
 * one mass type and one collision group, so these four lists stay index-aligned. A second sprite
 * layer holds glow sprites only for parts 4 to 7, with nulls padding parts 0 to 3. The joint lists
 * are never filled, so Initialize receives no joint data.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Renderer;
using PlayObjects;

namespace PlayObjects
{
    public static partial class PropGeneratorMall
    {
        /// <summary>
        /// Fills the parallel lists part by part, then calls Initialize on outfit unconditionally,
        /// so a null outfit throws at the end after all sprites have been fetched.
        /// </summary>
        public static void CreateCoffeeCouchTable2(PhysicsOutfit outfit)
        {
            // Nesting is part, then polygon, then vertex. Every part here gets exactly one
            // polygon, so each part is one convex or concave outline of four to six points.
            var verticesList = new List<List<List<Vector2>>>();
            var spritesList = new List<List<SpriteInstance>>();
            var collisionGroups = new List<int>();
            // These three joint lists stay empty through the whole method, so Initialize gets zero
            // joints and zero joint part indices.
            var jointsList = new List<Vector2>();
            var jointTypesList = new List<PhysicsJointType>();
            var jointPartsList = new List<int>();
            List<MassTypes> locMassTypes = new List<MassTypes>();

            // This is the only inner sprite list until the glow layer. Every later part appends to
            // it through Last(), so base sprite i sits at index i, beside polygon i.
            spritesList.Add(new List<SpriteInstance>());
            verticesList.Add(new List<List<Vector2>>());
            // The final float argument rises by roughly 0.01 per part, from 0.01 for part 0 to
            // about 0.08 for part 7.
            spritesList.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(652, 264, 359, 157), Vector2.Zero, 0.01f));
            spritesList.Last().Last().Origin = new Vector2(0f, 62.39997f);
            locMassTypes.Add(MassTypes.FLESH_MASS);
            verticesList.Last().Add(new List<Vector2>());
            // Part 0's outline spans x from -167 to 172 and y from -4 to -126, the widest shape in
            // the prop.
            verticesList.Last().Last().Add(new Vector2(162, -4));
            verticesList.Last().Last().Add(new Vector2(-158, -4));
            verticesList.Last().Last().Add(new Vector2(-167, -126));
            verticesList.Last().Last().Add(new Vector2(172, -125));
            collisionGroups.Add(0);



            // Only verticesList gets a new entry here. spritesList.Last() is still the first
            // layer, so this sprite lands at index 1 there.
            verticesList.Add(new List<List<Vector2>>());
            spritesList.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(596, 14, 194, 242), Vector2.Zero, 0.02f));
            spritesList.Last().Last().Origin = new Vector2(270.4005f, 116.7999f);
            locMassTypes.Add(MassTypes.FLESH_MASS);
            verticesList.Last().Add(new List<Vector2>());
            verticesList.Last().Last().Add(new Vector2(-321, -214));
            verticesList.Last().Last().Add(new Vector2(-195, -100));
            verticesList.Last().Last().Add(new Vector2(-191, -5));
            verticesList.Last().Last().Add(new Vector2(-328, -7));
            verticesList.Last().Last().Add(new Vector2(-341, -122));
            verticesList.Last().Last().Add(new Vector2(-339, -220));
            collisionGroups.Add(1);


            verticesList.Add(new List<List<Vector2>>());
            spritesList.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(800, 18, 195, 238), Vector2.Zero, 0.03f));
            spritesList.Last().Last().Origin = new Vector2(-248.0004f, 110.3999f);
            verticesList.Last().Add(new List<Vector2>());
            // Here the mass type is added after the empty polygon list is created, unlike the
            // other blocks. Order inside a block does not matter, because each list is appended on
            // its own.
            locMassTypes.Add(MassTypes.FLESH_MASS);
            verticesList.Last().Last().Add(new Vector2(185, -5));
            verticesList.Last().Last().Add(new Vector2(179, -102));
            verticesList.Last().Last().Add(new Vector2(308, -215));

            verticesList.Last().Last().Add(new Vector2(327, -216));
            verticesList.Last().Last().Add(new Vector2(321, -4));
            collisionGroups.Add(2);


            verticesList.Add(new List<List<Vector2>>());
            spritesList.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(807, 926, 76, 58), Vector2.Zero, 0.04f));
            spritesList.Last().Last().Origin = new Vector2(0f, 135.9999f);
            locMassTypes.Add(MassTypes.FLESH_MASS);
            verticesList.Last().Add(new List<Vector2>());
            verticesList.Last().Last().Add(new Vector2(-25, -129));
            verticesList.Last().Last().Add(new Vector2(-26, -154));
            verticesList.Last().Last().Add(new Vector2(19, -151));
            verticesList.Last().Last().Add(new Vector2(24, -127));
            collisionGroups.Add(3);


            // Part 4 reuses collision group 3, so parts 3 and 4 share a group, and the values 0 to
            // 6 cover eight parts.
            verticesList.Add(new List<List<Vector2>>());
            spritesList.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(399, 491, 86, 42), Vector2.Zero, 0.05f));
            spritesList.Last().Last().Origin = new Vector2(119.9999f, 134.3999f);
            locMassTypes.Add(MassTypes.FLESH_MASS);
            verticesList.Last().Add(new List<Vector2>());
            verticesList.Last().Last().Add(new Vector2(-94, -130));
            verticesList.Last().Last().Add(new Vector2(-151, -131));
            verticesList.Last().Last().Add(new Vector2(-153, -144));
            verticesList.Last().Last().Add(new Vector2(-94, -144));
            collisionGroups.Add(3);


            verticesList.Add(new List<List<Vector2>>());
            spritesList.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(394, 440, 89, 53), Vector2.Zero, 0.05999999f));
            spritesList.Last().Last().Origin = new Vector2(129.5999f, 156.8f);
            locMassTypes.Add(MassTypes.FLESH_MASS);
            verticesList.Last().Add(new List<Vector2>());
            verticesList.Last().Last().Add(new Vector2(-100, -147));
            verticesList.Last().Last().Add(new Vector2(-148, -146));
            verticesList.Last().Last().Add(new Vector2(-153, -170));
            verticesList.Last().Last().Add(new Vector2(-103, -169));
            collisionGroups.Add(4);


            verticesList.Add(new List<List<Vector2>>());
            spritesList.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(396, 490, 89, 38), Vector2.Zero, 0.06999999f));
            spritesList.Last().Last().Origin = new Vector2(-127.9999f, 137.5999f);
            locMassTypes.Add(MassTypes.FLESH_MASS);
            verticesList.Last().Add(new List<Vector2>());
            verticesList.Last().Last().Add(new Vector2(155, -133));
            verticesList.Last().Last().Add(new Vector2(99, -133));
            verticesList.Last().Last().Add(new Vector2(99, -146));
            verticesList.Last().Last().Add(new Vector2(149, -145));
            collisionGroups.Add(5);


            verticesList.Add(new List<List<Vector2>>());
            spritesList.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(400, 439, 80, 56), Vector2.Zero, 0.07999999f));
            spritesList.Last().Last().Origin = new Vector2(-121.5999f, 156.8f);
            locMassTypes.Add(MassTypes.FLESH_MASS);
            verticesList.Last().Add(new List<Vector2>());
            verticesList.Last().Last().Add(new Vector2(151, -146));
            verticesList.Last().Last().Add(new Vector2(97, -150));
            verticesList.Last().Last().Add(new Vector2(93, -173));
            verticesList.Last().Last().Add(new Vector2(146, -170));
            collisionGroups.Add(6);



            // The second layer opens here. The four nulls hold indices 0 to 3, so the glow sprites
            // fall at indices 4 to 7, beside parts 4 to 7. Each repeats that part's rectangle and
            // origin, but from sheet3Glow.
            spritesList.Add(new List<SpriteInstance>());
            spritesList.Last().Add(null);
            spritesList.Last().Add(null);
            spritesList.Last().Add(null);
            spritesList.Last().Add(null);
            // Glow float arguments run from -0.95 to -0.92 in the same part order, negative where
            // every base-layer value is positive.
            spritesList.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3Glow", new Rectangle(399, 491, 86, 42), Vector2.Zero, -0.95f));
            spritesList.Last().Last().Origin = new Vector2(119.9999f, 134.3999f);
            spritesList.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3Glow", new Rectangle(394, 440, 89, 53), Vector2.Zero, -0.94f));
            spritesList.Last().Last().Origin = new Vector2(129.5999f, 156.8f);
            spritesList.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3Glow", new Rectangle(396, 490, 89, 38), Vector2.Zero, -0.93f));
            spritesList.Last().Last().Origin = new Vector2(-127.9999f, 137.5999f);
            spritesList.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3Glow", new Rectangle(400, 439, 80, 56), Vector2.Zero, -0.92f));
            spritesList.Last().Last().Origin = new Vector2(-121.5999f, 156.8f);
            // The two sprite layers are passed separately. verticesList, spritesList[0],
            // locMassTypes and collisionGroups each hold eight entries, and spritesList[1] also
            // holds eight, the first four of them null.
            outfit.Initialize(verticesList, spritesList[0], spritesList[1], jointPartsList, jointsList, jointTypesList, locMassTypes, collisionGroups, 1f);
        }
    }
}
