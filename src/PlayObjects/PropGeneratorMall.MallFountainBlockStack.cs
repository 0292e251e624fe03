/*
 * Builds two mall props, a fountain and a four-block stack, by filling parallel lists indexed by
 * part and passing them in one call to PhysicsOutfit.Initialize. Each part has a vertex outline
 * list, a main sprite, a mass type and a parent entry. Each main sprite is fetched from a mall
 * spritesheet by source rectangle and then given an origin. Each outline is a single polygon in
 * local coordinates, where upward is negative y. A second sprite list holds one slot per part,
 * null where a part has no extra sprite, and connections, mesh origins and joints are passed
 * empty.
 */
using System.Collections.Generic;
using System.Linq;
using Renderer;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PlayObjects
{
    public static partial class PropGeneratorMall
    {
        public static void CreateMallFountain(PhysicsOutfit outfit)
        {
            // The outer list has one entry per part; each part holds a list of polygons, and each
            // polygon is a list of points.
            List<List<List<Vector2>>> verts = new List<List<List<Vector2>>>();
            // sprites[0] receives the main sprite of every part, and sprites[1] is the per-part
            // second layer.
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();

            List<int> connections = new List<int>();

            List<Vector2> meshOrigins = new List<Vector2>();
            List<PhysicsJointType> joints = new List<PhysicsJointType>();
            List<int> parents = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            //BODY
            sprites.Add(new List<SpriteInstance>());
            verts.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet1",
                new Rectangle(502, 906, 513, 108), default(Vector2), 0.01f));
            // The origin is set on the sprite just added, because Last().Last() is the newest
            // sprite in the newest list.
            sprites.Last().Last().Origin = new Vector2(0, 43.19999f);
            massTypes.Add(MassTypes.FLESH_MASS);

            verts.Last().Add(new List<Vector2>());

            // This six-point outline spans x from -248 to 244 and y from -87 to -2, so the body
            // sits above its local origin.
            verts.Last().Last().Add(new Vector2(244, -2));
            verts.Last().Last().Add(new Vector2(242, -60));
            verts.Last().Last().Add(new Vector2(203, -85));
            verts.Last().Last().Add(new Vector2(-212, -87));
            verts.Last().Last().Add(new Vector2(-247, -63));
            verts.Last().Last().Add(new Vector2(-248, -4));

            parents.Add(0);//BODY

            //top01
            sprites.Add(new List<SpriteInstance>());
            // One null slot matches the single body part, so the second list has as many entries
            // as there are parts.
            sprites.Last().Add(null);

            // Only the first two sprite lists are passed, while connections, meshOrigins and
            // joints stay empty.
            outfit.Initialize(verts, sprites[0], sprites[1], connections, meshOrigins, joints, massTypes, parents, 1f);
        }
        public static void CreateBlockStack(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> verts = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();

            List<int> connections = new List<int>();

            List<Vector2> meshOrigins = new List<Vector2>();
            List<PhysicsJointType> joints = new List<PhysicsJointType>();
            List<int> parents = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            //base
            sprites.Add(new List<SpriteInstance>());
            // Only one sprite list exists before the parts are added, so all four main sprites
            // land in sprites[0] while verts gets a new entry for each part.
            verts.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet1",
                new Rectangle(644, 362, 124, 114), default(Vector2), 0.01f));
            sprites.Last().Last().Origin = new Vector2(0, 33.6f);
            massTypes.Add(MassTypes.FLESH_MASS);

            verts.Last().Add(new List<Vector2>());

            // The boxes stack upward: base y -80..0, mid -161..-82, top -258..-165 and lid
            // -318..-259, and the sprite origin y values 33.6, 121.6, 201.6 and 288 rise with
            // them.
            verts.Last().Last().Add(new Vector2(40, -80));
            verts.Last().Last().Add(new Vector2(-45, -76));
            verts.Last().Last().Add(new Vector2(-43, 0));
            verts.Last().Last().Add(new Vector2(44, 0));

            parents.Add(0);//base

            //mid
            verts.Add(new List<List<Vector2>>());
            // The float argument rises by 0.01 per part, from 0.01 for the base to 0.04 for the
            // lid.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet1",
                new Rectangle(652, 257, 112, 99), default(Vector2), 0.02f));
            sprites.Last().Last().Origin = new Vector2(-17.6f, 121.5999f);
            massTypes.Add(MassTypes.FLESH_MASS);

            verts.Last().Add(new List<Vector2>());

            verts.Last().Last().Add(new Vector2(-30, -161));
            verts.Last().Last().Add(new Vector2(-25, -82));
            verts.Last().Last().Add(new Vector2(63, -82));
            verts.Last().Last().Add(new Vector2(55, -159));

            // parents receives 0, 1, 2 and 3 in turn, each equal to the part's own index.
            parents.Add(1);

            //top
            verts.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2",
                new Rectangle(412, 741, 146, 160), default(Vector2), 0.03f));
            sprites.Last().Last().Origin = new Vector2(0, 201.6002f);
            massTypes.Add(MassTypes.FLESH_MASS);

            verts.Last().Add(new List<Vector2>());

            verts.Last().Last().Add(new Vector2(-49, -168));
            verts.Last().Last().Add(new Vector2(49, -165));
            verts.Last().Last().Add(new Vector2(42, -258));
            verts.Last().Last().Add(new Vector2(-53, -254));

            parents.Add(2);

            //lid
            verts.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet1",
                new Rectangle(533, 365, 91, 91), default(Vector2), 0.04f));
            sprites.Last().Last().Origin = new Vector2(-24f, 288.0005f);
            massTypes.Add(MassTypes.FLESH_MASS);

            verts.Last().Add(new List<Vector2>());

            verts.Last().Last().Add(new Vector2(55, -317));
            verts.Last().Last().Add(new Vector2(-6, -318));
            verts.Last().Last().Add(new Vector2(-3, -259));
            verts.Last().Last().Add(new Vector2(53, -259));

            parents.Add(3);





            //GLOW 01
            sprites.Add(new List<SpriteInstance>());

            // There are four slots, one per part in the order base, mid, top and lid, and only
            // index 2, the top block, gets a sprite.
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            // This uses the same source rectangle and origin as the top block's sheet2 sprite, but
            // takes it from the glow sheet.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2Glow",
                new Rectangle(412, 741, 146, 160), default(Vector2), -0.97f));
            sprites.Last().Last().Origin = new Vector2(0, 201.6002f);
            sprites.Last().Add(null);

            // Both sprite lists, massTypes and parents now hold four entries each, matching the
            // four verts entries.
            outfit.Initialize(verts, sprites[0], sprites[1], connections, meshOrigins, joints, massTypes, parents, 1f);
        }
    }
}
