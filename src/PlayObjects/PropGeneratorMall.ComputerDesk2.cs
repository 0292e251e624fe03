/*
 * Builds a four-part desk prop and hands it to the supplied outfit in a single Initialize call.
 * The parts, first sprite list, mass list and collision-group list are parallel lists, so index i
 * in each describes the same part. The desk body comes first, followed by three smaller pieces.
 * The joint lists stay empty, so no joints link the parts.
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

        public static void CreateComputerDesk2(PhysicsOutfit outfit)
        {
            // Nesting is part, then that part's polygons, then each polygon's vertices.
            List<List<List<Vector2>>> parts = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            // These three joint lists are never filled, so Initialize receives zero joints.
            List<int> jointParts = new List<int>();
            List<Vector2> jointPartsConnectPoints = new List<Vector2>();
            List<PhysicsJointType> jointPartsTypes = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> mass = new List<MassTypes>();

            sprites.Add(new List<SpriteInstance>());
            parts.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(28, 629, 456, 228), Vector2.Zero, 0.01f));
            // The origin is set after creation, which positions this sprite against the vertex
            // coordinates below.
            sprites.Last().Last().Origin = new Vector2(0, 99.19994f);
            mass.Add(MassTypes.FLESH_MASS);

            // Each part gets one four-vertex polygon. Here the y values run from -2 up to about
            // -203.
            parts.Last().Add(new List<Vector2>());
            parts.Last().Last().Add(new Vector2(199, -2));
            parts.Last().Last().Add(new Vector2(-213, -2));
            parts.Last().Last().Add(new Vector2(-225, -203));
            parts.Last().Last().Add(new Vector2(211, -202));
            // Each part takes its own group number, 0 to 3, in the order the parts were added.
            collisionGroups.Add(0);



            // This part adds no new sprite list, so its sprite goes into the shared first list as
            // index 1.
            parts.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(14,896, 150,94), Vector2.Zero, 0.02f));
            sprites.Last().Last().Origin = new Vector2(139.2f, 241.6003f);
            mass.Add(MassTypes.FLESH_MASS);

            parts.Last().Add(new List<Vector2>());
            parts.Last().Last().Add(new Vector2(-74, -206));
            parts.Last().Last().Add(new Vector2(-210, -206));
            parts.Last().Last().Add(new Vector2(-189, -284));
            parts.Last().Last().Add(new Vector2(-95, -285));
            collisionGroups.Add(1);



            parts.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(190, 899, 130, 90), Vector2.Zero, 0.03f));
            sprites.Last().Last().Origin = new Vector2(0, 240.0003f);
            mass.Add(MassTypes.FLESH_MASS);

            parts.Last().Add(new List<Vector2>());
            parts.Last().Last().Add(new Vector2(54, -204));
            parts.Last().Last().Add(new Vector2(-61, -206));
            parts.Last().Last().Add(new Vector2(-38, -270));
            parts.Last().Last().Add(new Vector2(44, -270));
            collisionGroups.Add(2);



            parts.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(328, 898, 139, 87), Vector2.Zero, 0.04f));
            sprites.Last().Last().Origin = new Vector2(-127.9999f, 238.4003f);
            mass.Add(MassTypes.FLESH_MASS);

            parts.Last().Add(new List<Vector2>());
            parts.Last().Last().Add(new Vector2(181, -206));
            parts.Last().Last().Add(new Vector2(72, -206));
            parts.Last().Last().Add(new Vector2(89, -270));
            parts.Last().Last().Add(new Vector2(168, -270));
            collisionGroups.Add(3);



            // The second sprite list holds four nulls, one per part, so its length matches the
            // four entries in parts.
            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);

            // The lists must stay equal in length and in the same part order, because they are
            // matched by index.
            outfit.Initialize(parts, sprites[0], sprites[1],
                                     jointParts, jointPartsConnectPoints, jointPartsTypes, mass, collisionGroups, 1f);

        }
    }
}
