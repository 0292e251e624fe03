/*
 * Builds a four-part train prop and hands its shapes, sprites and masses to a PhysicsOutfit in a
 * single Initialize call. Each part gets one four-vertex outline in parts, a FLESH_MASS entry in
 * massTypes and its own number in attachementIDs. All four sprites collect in the first sprite
 * list. The joint lists stay empty, so no part is linked to another.
 */
using System.Collections.Generic;
using System.Linq;
using Renderer;
using Microsoft.Xna.Framework;

namespace PlayObjects
{
    public static partial class PropGeneratorMall
    {
        public static void CreateTrainSet(PhysicsOutfit outfit)
        {
            // Indexed by part, then by outline; each part here holds exactly one polygon of four
            // vertices.
            List<List<List<Vector2>>> parts = new List<List<List<Vector2>>>();
            var partSprites = new List<List<SpriteInstance>>() { };
            // prevParts, joinPos and jointTypes reach Initialize empty, since nothing below adds a
            // joint.
            List<int> prevParts = new List<int>();
            List<Vector2> joinPos = new List<Vector2>();

            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> attachementIDs = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            // Only one sprite list exists until the end, so every partSprites.Last() below targets
            // index 0 and the four sprites land there in part order, matching parts, massTypes and
            // attachementIDs.
            partSprites.Add(new List<SpriteInstance>());
            parts.Add(new List<List<Vector2>>());

            // Every part's sprite comes from the same sheet with its own source rectangle; the
            // last argument rises by 0.01 per part, from 0.01 to 0.04.
            partSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(337, 83, 359, 177), Vector2.Zero, 0.01f));
            partSprites.Last().Last().Origin = new Vector2(0f, 68.79997f);
            massTypes.Add(MassTypes.FLESH_MASS);

            parts.Last().Add(new List<Vector2>());
            parts.Last().Last().Add(new Vector2(166, -147));
            parts.Last().Last().Add(new Vector2(-163, -148));
            parts.Last().Last().Add(new Vector2(-145, -1));
            parts.Last().Last().Add(new Vector2(157, -2));

            // attachementIDs grows with the part count, so IDs 0 to 3 equal each part's list
            // position.
            attachementIDs.Add(0);

            parts.Add(new List<List<Vector2>>());

            partSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(357, 20, 80, 58), Vector2.Zero, 0.02f));
            partSprites.Last().Last().Origin = new Vector2(127.9999f, 158.4f);
            massTypes.Add(MassTypes.FLESH_MASS);

            parts.Last().Add(new List<Vector2>());
            parts.Last().Last().Add(new Vector2(-103, -178));
            parts.Last().Last().Add(new Vector2(-150, -180));
            parts.Last().Last().Add(new Vector2(-155, -152));
            parts.Last().Last().Add(new Vector2(-101, -152));

            attachementIDs.Add(1);

            parts.Add(new List<List<Vector2>>());

            partSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(440, 19, 180, 52), Vector2.Zero, 0.03f));
            partSprites.Last().Last().Origin = new Vector2(0f, 161.6f);
            massTypes.Add(MassTypes.FLESH_MASS);

            parts.Last().Add(new List<Vector2>());
            parts.Last().Last().Add(new Vector2(72, -168));
            parts.Last().Last().Add(new Vector2(-81, -169));
            parts.Last().Last().Add(new Vector2(-82, -152));
            parts.Last().Last().Add(new Vector2(73, -150));

            attachementIDs.Add(2);

            parts.Add(new List<List<Vector2>>());

            partSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(359, 21, 80, 56), Vector2.Zero, 0.04f));
            partSprites.Last().Last().Origin = new Vector2(-118.3999f, 161.6f);
            massTypes.Add(MassTypes.FLESH_MASS);

            parts.Last().Add(new List<Vector2>());
            parts.Last().Last().Add(new Vector2(142, -179));
            parts.Last().Last().Add(new Vector2(95, -180));
            parts.Last().Last().Add(new Vector2(91, -152));
            parts.Last().Last().Add(new Vector2(142, -149));

            attachementIDs.Add(3);

            // The second sprite list holds one null slot per part, four in all, and is passed as
            // partSprites[1].
            partSprites.Add(new List<SpriteInstance>()
            {
                null,null,null,null,
            });

            // Parts, both sprite lists, massTypes and attachementIDs each carry four entries here,
            // while the three joint lists are empty.
            outfit.Initialize(parts, partSprites[0],partSprites[1], prevParts, joinPos, jointTypes, massTypes, attachementIDs, 1);
        }
    }
}
