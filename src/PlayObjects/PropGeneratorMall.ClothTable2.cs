/*
 * Builds a six-piece cloth-table prop and loads it into a PhysicsOutfit. Each piece gets one
 * sprite cut from the same sheet, one polygon of collision vertices, a flesh mass type and an
 * entry in jointsToNext. Pieces are appended in a fixed order, so position N in every list
 * describes the same piece. The connection, anchor and joint-type lists stay empty, and a second
 * sprite list of nulls is added before everything goes to Initialize in one call.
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
        /// Fills the given outfit instead of returning a new object, and builds all of its shape
        /// data afresh on every call.
        /// </summary>
        public static void CreateClothTable2(PhysicsOutfit outfit)
        {
            // The outer index is the piece, the middle index a polygon of that piece, and the
            // inner list its vertices; every piece here has exactly one polygon.
            var verticess = new List<List<List<Vector2>>>();
            // Only two sprite lists are ever added. The first collects all six piece sprites,
            // because no new list is started between pieces, and the second is filled with nulls
            // at the end.
            var spritess = new List<List<SpriteInstance>>();
            // These three lists are never filled, so Initialize receives no connections, anchors
            // or joint types.
            var connections = new List<int>();
            var jointAnchors = new List<Vector2>();
            var jointTypes = new List<PhysicsJointType>();
            var jointsToNext = new List<int>();
            var masstypes = new List<MassTypes>();

            spritess.Add(new List<SpriteInstance>());
            verticess.Add(new List<List<Vector2>>());
            // Depth starts at .01 and rises by about .01 per piece, ending near .06, so each later
            // piece gets a larger depth value.
            spritess.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(395, 11, 280, 192), depth : .01f));
            spritess.Last().Last().Origin = new Vector2(0f, 83.19996f);
            masstypes.Add(MassTypes.FLESH_MASS);

            verticess.Last().Add(new List<Vector2>());
            // The points run around the outline; this first quad spans roughly x -135 to 124 and y
            // -174 to 0, the largest shape here.
            verticess.Last().Last().Add(new Vector2(-135f, -173f));
            verticess.Last().Last().Add(new Vector2(121f, -174f));
            verticess.Last().Last().Add(new Vector2(124f, 0f));
            verticess.Last().Last().Add(new Vector2(-131f, -2f));
            // Each piece adds its own index, so after six pieces this list reads 0 through 5.
            jointsToNext.Add(0);

            // A new vertex list starts each piece, while its sprite joins the shared first sprite
            // list, which keeps the two aligned by position.
            verticess.Add(new List<List<Vector2>>());
            spritess.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(841, 7, 147, 144), depth : .02f));
            spritess.Last().Last().Origin = new Vector2(-65.59998f, 227.2003f);
            masstypes.Add(MassTypes.FLESH_MASS);

            verticess.Last().Add(new List<Vector2>());
            // This piece has three points, a triangle; every other piece has four.
            verticess.Last().Last().Add(new Vector2(-4f, -177f));
            verticess.Last().Last().Add(new Vector2(119f, -278f));
            verticess.Last().Last().Add(new Vector2(123f, -177f));
            jointsToNext.Add(1);

            verticess.Add(new List<List<Vector2>>());
            spritess.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(753, 84, 72, 71), depth : .03f));
            spritess.Last().Last().Origin = new Vector2(-86.39996f, 262.4004f);
            masstypes.Add(MassTypes.FLESH_MASS);

            verticess.Last().Add(new List<Vector2>());
            verticess.Last().Last().Add(new Vector2(72f, -246f));
            verticess.Last().Last().Add(new Vector2(59f, -256f));
            verticess.Last().Last().Add(new Vector2(99f, -293f));
            verticess.Last().Last().Add(new Vector2(112f, -278f));
            jointsToNext.Add(2);

            verticess.Add(new List<List<Vector2>>());
            spritess.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(746, 14, 67, 58), depth : .04f));
            spritess.Last().Last().Origin = new Vector2(-52.79998f, 236.8003f);
            masstypes.Add(MassTypes.FLESH_MASS);

            verticess.Last().Add(new List<Vector2>());
            verticess.Last().Last().Add(new Vector2(36f, -215f));
            verticess.Last().Last().Add(new Vector2(26f, -228f));
            verticess.Last().Last().Add(new Vector2(55f, -254f));
            verticess.Last().Last().Add(new Vector2(68f, -241f));
            jointsToNext.Add(3);

            verticess.Add(new List<List<Vector2>>());
            spritess.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(676, 86, 74, 55), depth : .05f));
            spritess.Last().Last().Origin = new Vector2(0f, 192.0002f);
            masstypes.Add(MassTypes.FLESH_MASS);

            verticess.Last().Add(new List<Vector2>());
            verticess.Last().Last().Add(new Vector2(-7f, -178f));
            verticess.Last().Last().Add(new Vector2(-23f, -192f));
            verticess.Last().Last().Add(new Vector2(13f, -222f));
            verticess.Last().Last().Add(new Vector2(27f, -211f));
            jointsToNext.Add(4);

            verticess.Add(new List<List<Vector2>>());
            spritess.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(138, 70, 107, 53), depth : .05999999f));
            spritess.Last().Last().Origin = new Vector2(81.59996f, 182.4001f);
            masstypes.Add(MassTypes.FLESH_MASS);

            verticess.Last().Add(new List<Vector2>());
            verticess.Last().Last().Add(new Vector2(-126f, -178f));
            verticess.Last().Last().Add(new Vector2(-118f, -198f));
            verticess.Last().Last().Add(new Vector2(-42f, -202f));
            verticess.Last().Last().Add(new Vector2(-35f, -178f));
            jointsToNext.Add(5);

            // One null per piece, six in all, so this list's length matches the six sprites in
            // spritess[0].
            spritess.Add(new List<SpriteInstance>());
            spritess.Last().Add(null);
            spritess.Last().Add(null);
            spritess.Last().Add(null);
            spritess.Last().Add(null);
            spritess.Last().Add(null);
            spritess.Last().Add(null);

            // All lists must be complete before this single call, since nothing is added to them
            // afterwards.
            outfit.Initialize(verticess, spritess[0], spritess[1], connections, jointAnchors, jointTypes, masstypes, jointsToNext, 1f);
        }
    }
}
