/*
 * Builds a prop from seven rigid pieces and hands them to the given PhysicsOutfit in one
 * Initialize call. Parallel lists are filled in step, one entry per piece: a four-vertex outline,
 * a sprite cut from one sheet, a mass type and a parent index, so index i means the same piece in
 * every list. No joints, anchors or connections are added, and a second sprite list of seven nulls
 * is passed alongside the real sprites.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Renderer;
namespace PlayObjects
{
    public static partial class PropGeneratorMall
    {

        /// <summary>
        /// Fills the outfit passed in and returns nothing; each call requests seven new sprites
        /// from TextureContainer.
        /// </summary>
        public static void CreateClothTable3(PhysicsOutfit outfit)
        {

            // The outer index is the piece, the middle level holds that piece's outlines (one each
            // here), and the inner level holds the outline's vertices.
            List<List<List<Vector2>>> coordinates = new List<List<List<Vector2>>>();
            // Holds two sprite lists. The first gets the seven real sprites and the second gets
            // one null per piece, and each is passed as its own argument to Initialize.
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            // Stays empty, as do the anchor and joint lists below, so Initialize gets no joint
            // data from this method.
            List<int> connections = new List<int>();
            List<Vector2> jointAnchors = new List<Vector2>();
            List<PhysicsJointType> joints = new List<PhysicsJointType>();
            // Every piece records its own index here, so entry i is i.
            List<int> parents = new List<int>();
            List<MassTypes> masses = new List<MassTypes>();
            // Opens the first sprite list; every sprite added before the second list is created
            // lands here through sprites.Last().
            sprites.Add(new List<SpriteInstance>());
            coordinates.Add(new List<List<Vector2>>());
            // The first piece is the broad base, with its outline spanning x -131 to 126 and y
            // -174 to -1, about 257 by 173 units. The last argument rises by 0.01 per piece, from
            // 0.01 here to 0.07 for the seventh.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(391, 11, 285, 198), Vector2.Zero, 0.009999999776482582f));
            sprites.Last().Last().Origin = new Vector2(0f, 81.59996f);
            masses.Add(MassTypes.FLESH_MASS);
            coordinates.Last().Add(new List<Vector2>());
            coordinates.Last().Last().Add(new Vector2(-130, -173));
            coordinates.Last().Last().Add(new Vector2(126, -174));
            coordinates.Last().Last().Add(new Vector2(126, -1));
            coordinates.Last().Last().Add(new Vector2(-131, -2));
            // Added after the outline so the parent count keeps pace with the piece count.
            parents.Add(0);
            // The next six pieces are small quads, each about 41 to 57 units wide, stacked above
            // the base. Three sit between y -175 and -224, two between -221 and -269, and one
            // between -269 and -309.
            coordinates.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(579, 216, 71, 79), Vector2.Zero, 0.01999999955296516f));
            sprites.Last().Last().Origin = new Vector2(75.19997f, 192.0002f);
            masses.Add(MassTypes.FLESH_MASS);
            coordinates.Last().Add(new List<Vector2>());
            coordinates.Last().Last().Add(new Vector2(-97, -220));
            coordinates.Last().Last().Add(new Vector2(-57, -215));
            coordinates.Last().Last().Add(new Vector2(-56, -176));
            coordinates.Last().Last().Add(new Vector2(-96, -176));
            parents.Add(1);
            coordinates.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(654, 295, 82, 81), Vector2.Zero, 0.02999999932944775f));
            sprites.Last().Last().Origin = new Vector2(16f, 198.4002f);
            masses.Add(MassTypes.FLESH_MASS);
            coordinates.Last().Add(new List<Vector2>());
            coordinates.Last().Last().Add(new Vector2(-42, -221));
            coordinates.Last().Last().Add(new Vector2(-33, -175));
            coordinates.Last().Last().Add(new Vector2(11, -175));
            coordinates.Last().Last().Add(new Vector2(7, -220));
            parents.Add(2);
            coordinates.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(574, 381, 71, 69), Vector2.Zero, 0.03999999910593033f));
            sprites.Last().Last().Origin = new Vector2(-51.19999f, 196.8002f);
            masses.Add(MassTypes.FLESH_MASS);
            coordinates.Last().Add(new List<Vector2>());
            coordinates.Last().Last().Add(new Vector2(24, -175));
            coordinates.Last().Last().Add(new Vector2(29, -224));
            coordinates.Last().Last().Add(new Vector2(81, -223));
            coordinates.Last().Last().Add(new Vector2(81, -177));
            parents.Add(3);
            coordinates.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(664, 386, 70, 69), Vector2.Zero, 0.04999999888241291f));
            sprites.Last().Last().Origin = new Vector2(52.79998f, 244.8004f);
            masses.Add(MassTypes.FLESH_MASS);
            coordinates.Last().Add(new List<Vector2>());
            coordinates.Last().Last().Add(new Vector2(-67, -221));
            coordinates.Last().Last().Add(new Vector2(-26, -225));
            coordinates.Last().Last().Add(new Vector2(-32, -267));
            coordinates.Last().Last().Add(new Vector2(-74, -267));
            parents.Add(4);
            coordinates.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(572, 451, 71, 75), Vector2.Zero, 0.05999999865889549f));
            sprites.Last().Last().Origin = new Vector2(-20.8f, 236.8003f);
            masses.Add(MassTypes.FLESH_MASS);
            coordinates.Last().Add(new List<Vector2>());
            coordinates.Last().Last().Add(new Vector2(0, -225));
            coordinates.Last().Last().Add(new Vector2(-3, -264));
            coordinates.Last().Last().Add(new Vector2(40, -269));
            coordinates.Last().Last().Add(new Vector2(43, -225));
            parents.Add(5);
            coordinates.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(669, 453, 68, 78), Vector2.Zero, 0.06999999843537807f));
            sprites.Last().Last().Origin = new Vector2(22.4f, 278.4005f);
            masses.Add(MassTypes.FLESH_MASS);
            coordinates.Last().Add(new List<Vector2>());
            coordinates.Last().Last().Add(new Vector2(-39, -269));
            coordinates.Last().Last().Add(new Vector2(2, -271));
            coordinates.Last().Last().Add(new Vector2(2, -305));
            coordinates.Last().Last().Add(new Vector2(-45, -309));
            parents.Add(6);
            // Adding the second list moves sprites.Last() to it, so the nulls below go there and
            // not into the real sprites.
            sprites.Add(new List<SpriteInstance>());

            // Seven nulls, one per piece, keep this list the same length as sprites[0].
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            // All seven pieces reach the outfit here together, and the final 1 is passed as is.
            outfit.Initialize(coordinates, sprites[0], sprites[1], connections, jointAnchors, joints, masses, parents, 1);
        }
    }
}
