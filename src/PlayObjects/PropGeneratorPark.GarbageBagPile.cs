/*
 * Builds a four-piece prop and passes it to the given outfit in a single Initialize call. Each
 * piece is added in the same order: one sprite in the first sprite list, one shape entry holding a
 * single outline polygon, one mass type and its own wheel group number. That gives the per-piece
 * lists four entries each in matching order. No connections, wheel origins or joint types are
 * added, so those lists reach Initialize empty.
 */
using System.Collections.Generic;
using System.Linq;
using Renderer;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PlayObjects
{
    public static partial class PropGeneratorPark
    {
        /// <summary>
        /// outfit must not be null, since Initialize is called on it at the end.
        /// </summary>
        public static void CreateGarbageBagPile(PhysicsOutfit outfit)
        {
            // Nesting is piece, then polygon, then vertex; each piece here gets exactly one
            // polygon.
            var shape = new List<List<List<Vector2>>>();
            // Ends with two lists: index 0 gets one sprite per piece, and index 1, added only at
            // the end, gets one null per piece.
            var sprs = new List<List<SpriteInstance>>();
            var connections = new List<int>();
            var wheelOrigins = new List<Vector2>();
            var wheelJointTypes = new List<PhysicsJointType>();
            var wheelGroups = new List<int>();
            var massTypes = new List<MassTypes>();

            //CURB INIT
            sprs.Add(new List<SpriteInstance>());
            // Until the end of the method only one sprite list exists, so every sprs.Last() below
            // targets sprs[0]; adding another sprite list earlier would send later sprites into
            // it.
            shape.Add(new List<List<Vector2>>());
            // The last argument rises per piece: 0.01, 0.02, 0.03, 0.04.
            sprs.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet4", new Rectangle(363, 599, 202, 175), new Vector2(), 0.01f));
            // Origin is set after creation, replacing the empty Vector2 passed to GetSprite.
            sprs.Last().Last().Origin = new Vector2(12.8f, 79.99996f);
            massTypes.Add(MassTypes.FLESH_MASS);
            shape.Last().Add(new List<Vector2>());
            // All pieces use one shared coordinate frame; this outline spans x from -92 to 77.
            shape.Last().Last().Add(new Vector2(12f, -135f));
            shape.Last().Last().Add(new Vector2(-54f, -108f));
            shape.Last().Last().Add(new Vector2(-92f, -49f));
            shape.Last().Last().Add(new Vector2(-67f, -5f));
            shape.Last().Last().Add(new Vector2(50f, -2f));
            shape.Last().Last().Add(new Vector2(77f, -38f));
            shape.Last().Last().Add(new Vector2(61f, -109f));
            // Group numbers run 0 to 3, each equal to the piece's index in shape.
            wheelGroups.Add(0);

            //BAG INIT
            shape.Add(new List<List<Vector2>>());
            // No new sprite list is added here, unlike shape, so this sprite also lands in
            // sprs[0].
            sprs.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet4", new Rectangle(593, 567, 160, 239), new Vector2(), 0.02f));
            sprs.Last().Last().Origin = new Vector2(-119.9999f, 103.9999f);
            massTypes.Add(MassTypes.FLESH_MASS);
            shape.Last().Add(new List<Vector2>());
            shape.Last().Last().Add(new Vector2(48f, -132f));
            shape.Last().Last().Add(new Vector2(123f, -12f));
            shape.Last().Last().Add(new Vector2(156f, -46f));
            shape.Last().Last().Add(new Vector2(167f, -172f));
            shape.Last().Last().Add(new Vector2(130f, -207f));
            shape.Last().Last().Add(new Vector2(93f, -202f));
            shape.Last().Last().Add(new Vector2(54f, -168f));
            wheelGroups.Add(1);

            //RUBBISH INIT
            shape.Add(new List<List<Vector2>>());
            sprs.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet4", new Rectangle(386, 461, 217, 144), new Vector2(), 0.03f));
            sprs.Last().Last().Origin = new Vector2(236.8003f, 59.19998f);
            massTypes.Add(MassTypes.FLESH_MASS);
            shape.Last().Add(new List<Vector2>());
            // This outline has eight vertices, all at x between -319 and -146.
            shape.Last().Last().Add(new Vector2(-292f, -10f));
            shape.Last().Last().Add(new Vector2(-182f, -8f));
            shape.Last().Last().Add(new Vector2(-146f, -37f));
            shape.Last().Last().Add(new Vector2(-157f, -76f));
            shape.Last().Last().Add(new Vector2(-224f, -104f));
            shape.Last().Last().Add(new Vector2(-290f, -93f));
            shape.Last().Last().Add(new Vector2(-319f, -59f));
            shape.Last().Last().Add(new Vector2(-310f, -28f));
            wheelGroups.Add(2);

            //TRASH INIT
            shape.Add(new List<List<Vector2>>());
            sprs.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet4", new Rectangle(598, 825, 192, 174), new Vector2(), 0.04f));
            sprs.Last().Last().Origin = new Vector2(132.7999f, 163.2f);
            massTypes.Add(MassTypes.FLESH_MASS);
            shape.Last().Add(new List<Vector2>());
            shape.Last().Last().Add(new Vector2(-208f, -103f));
            shape.Last().Last().Add(new Vector2(-158f, -81f));
            shape.Last().Last().Add(new Vector2(-68f, -100f));
            shape.Last().Last().Add(new Vector2(-54f, -116f));
            shape.Last().Last().Add(new Vector2(-47f, -200f));
            shape.Last().Last().Add(new Vector2(-96f, -222f));
            shape.Last().Last().Add(new Vector2(-204f, -137f));
            wheelGroups.Add(3);


            // The second sprite list is created only after all four pieces exist.
            sprs.Add(new List<SpriteInstance>());
            // Four nulls, one per piece, so sprs[1] matches the four entries in sprs[0].
            sprs.Last().Add(null);
            sprs.Last().Add(null);
            sprs.Last().Add(null);
            sprs.Last().Add(null);
            outfit.Initialize(shape, sprs[0], sprs[1], connections, wheelOrigins, wheelJointTypes, massTypes, wheelGroups, 1f);
        }

    }

}
