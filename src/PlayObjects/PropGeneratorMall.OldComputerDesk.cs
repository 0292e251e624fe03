/*
 * Builds the old computer desk prop as five separate bodies (monitor, chair, desk, keyboard and
 * mouse) by filling parallel lists and passing them to the outfit in one Initialize call. Index i
 * in the vertex list, both sprite lists, the mass list and the collision-group list all describe
 * the same body, so entries must be added in the same order for every part. No joints are created,
 * so the joint lists reach Initialize empty.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Renderer;

namespace PlayObjects
{
    public static partial class PropGeneratorMall
    {
        public static void CreateOldComputerDesk(PhysicsOutfit outfit)
        {
            // The outer vertex level holds one entry per body, the middle level one entry per
            // polygon, and the inner level one entry per corner point.
            List<List<List<Vector2>>> vertices;
            List<List<SpriteInstance>> sprites;
            List<int> jointIndices;
            List<Vector2> jointAnchors;
            List<PhysicsJointType> jointTypes;
            List<int> collisionGroups;
            List<MassTypes> massTypes;

            sprites = new List<List<SpriteInstance>>();
            vertices = new List<List<List<Vector2>>>();
            jointIndices = new List<int>();
            jointAnchors = new List<Vector2>();
            jointTypes = new List<PhysicsJointType>();
            collisionGroups = new List<int>();
            massTypes = new List<MassTypes>();

            // Monitor
            sprites.Add(new List<SpriteInstance>());
            // Starts the monitor body, which holds a single four-corner polygon added below.
            vertices.Add(new List<List<Vector2>>());
            // Goes into the first sprite list, opened just above. The fourth argument rises by
            // 0.01 for each following part, from 0.01 here to 0.05 on the mouse.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(688, 528, 313, 236), Vector2.Zero, 0.01f));
            sprites.Last().Last().Origin = new Vector2(0, 100.7999f);
            massTypes.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            // Corners run top-left, top-right, bottom-right, bottom-left, and every polygon in
            // this method turns the same way. The keyboard and mouse start at their bottom-right
            // corner but still wind in this direction, so new polygons should follow it too.
            vertices.Last().Last().Add(new Vector2(-148f, -203f));
            vertices.Last().Last().Add(new Vector2(148f, -205f));
            vertices.Last().Last().Add(new Vector2(133f, -4f));
            vertices.Last().Last().Add(new Vector2(-136f, -5f));

            // Each part gets its own group number, 0 through 4, in body order.
            collisionGroups.Add(0);

            // Chair
            vertices.Add(new List<List<Vector2>>());
            // No new sprite list is opened for the chair, so sprites.Last() is still the first
            // list. This sprite lands at index 1, matching vertices[1], and the desk, keyboard and
            // mouse continue at indices 2, 3 and 4.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(503, 639, 112, 194), Vector2.Zero, 0.02f));
            sprites.Last().Last().Origin = new Vector2(192.0002f, 83.19996f);
            massTypes.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(-234f, -170f));
            vertices.Last().Last().Add(new Vector2(-155f, -168f));
            vertices.Last().Last().Add(new Vector2(-151f, -4f));
            vertices.Last().Last().Add(new Vector2(-236f, -4f));

            collisionGroups.Add(1);

            // Desk
            vertices.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(624, 691, 55, 124), Vector2.Zero, 0.03f));
            sprites.Last().Last().Origin = new Vector2(116.7999f, 252.8004f);
            massTypes.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(-137f, -301f));
            vertices.Last().Last().Add(new Vector2(-108f, -300f));
            vertices.Last().Last().Add(new Vector2(-104f, -206f));
            vertices.Last().Last().Add(new Vector2(-137f, -207f));

            collisionGroups.Add(2);

            // Keyboard
            vertices.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(18, 478, 200, 151), Vector2.Zero, 0.04f));
            sprites.Last().Last().Origin = new Vector2(4.8f, 270.4005f);
            massTypes.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(80f, -209f));
            vertices.Last().Last().Add(new Vector2(-90f, -210f));
            vertices.Last().Last().Add(new Vector2(-95f, -333f));
            vertices.Last().Last().Add(new Vector2(78f, -337f));

            collisionGroups.Add(3);

            // Mouse
            vertices.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(628, 634, 66, 51), Vector2.Zero, 0.05f));
            sprites.Last().Last().Origin = new Vector2(-115.1999f, 214.4002f);
            massTypes.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(129f, -209f));
            vertices.Last().Last().Add(new Vector2(99f, -211f));
            vertices.Last().Last().Add(new Vector2(97f, -225f));
            vertices.Last().Last().Add(new Vector2(126f, -225f));

            collisionGroups.Add(4);

            // Block Level Sprite
            sprites.Add(new List<SpriteInstance>());

            // Five nulls, one per body, keep the second sprite list the same length as the first,
            // so index i still lines up with body i.
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);

            //---------------------------------------------------------

            outfit.Initialize(vertices,
                              sprites[0],
                              sprites[1],
                              jointIndices,
                              jointAnchors,
                              jointTypes,
                              massTypes,
                              collisionGroups,
                              1f);
        }
    }
}
