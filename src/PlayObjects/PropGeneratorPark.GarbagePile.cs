/*
 * Builds the garbage pile prop as one physics part and hands it to the given outfit. The lists are
 * filled in step, so index 0 of each describes that same part.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Renderer;

namespace PlayObjects
{
    public static partial class PropGeneratorPark
    {
        public static void CreateGarbagePile(PhysicsOutfit outfit)
        {
            // Nested per part, then per polygon, then per point.
            List<List<List<Vector2>>> vectors = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> drawOrder = new List<int>();
            List<Vector2> positions = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> jointConnections = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            sprites.Add(new List<SpriteInstance>());
            vectors.Add(new List<List<Vector2>>());

            // Last() targets the entry just added, so each list must be appended before it is
            // filled.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet4", new Rectangle(210, 783, 371, 217), default(Vector2), 0.01f));
            sprites.Last().Last().Origin = new Vector2(0, 79.99996f);

            massTypes.Add(MassTypes.FLESH_MASS);

            // The outline spans 349 units across, from x = -174 to 175, and rises to y = -183.
            vectors.Last().Add(new List<Vector2>());
            vectors.Last().Last().Add(new Vector2(-174, -6));
            vectors.Last().Last().Add(new Vector2(175, -5));
            vectors.Last().Last().Add(new Vector2(136, -83));
            vectors.Last().Last().Add(new Vector2(0, -183));

            jointConnections.Add(0);

            sprites.Add(new List<SpriteInstance>());

            sprites.Last().Add(null);

            // drawOrder, positions and jointTypes stay empty, and sprites[1] holds only the null
            // entry.
            outfit.Initialize(vectors, sprites[0], sprites[1], drawOrder, positions, jointTypes, massTypes, jointConnections, 1f);
        }
    }
}
