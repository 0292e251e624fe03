/*
 * Builds the physics description of a table prop from five rigid pieces and passes it to a
 * PhysicsOutfit. The method fills parallel lists, where index i in vertices, massTypes,
 * collisionGroups and both sprite lists describes the same piece. Each piece's block appends once
 * to vertices, the first sprite list, massTypes and collisionGroups, in that order. No joints are
 * defined, so the connections, localAnchor and jointType lists reach Initialize empty.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Renderer;

namespace PlayObjects
{
    public static partial class PropGenerator
    {
        public static void CreateConfTable(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> vertices = new List<List<List<Vector2>>>();
            // Holds two separate sprite lists that Initialize receives as distinct arguments. The
            // first gets one sprite per piece; the second gets one entry per piece, added at the
            // end.
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance> >();
            List<int> connections = new List<int>();
            List<Vector2> localAnchor = new List<Vector2>();
            List<PhysicsJointType> jointType = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            // Only the first sprite list is created here. Every later block appends to
            // sprites.Last(), which keeps pointing at this same list until the second one is added
            // after the last piece.
            sprites.Add(new List<SpriteInstance>());
            // vertices gets one new entry per piece, holding that piece's polygons; each piece
            // here has exactly one polygon.
            vertices.Add(new List<List<Vector2>>());
            // The final argument steps from 0.01 here to 0.05 on the fifth piece, so no two pieces
            // share a value.
            sprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/hospital/sheet5", new Rectangle(0, 10, 640, 193), Vector2.Zero, 0.01F));
            // Last().Last() reaches the sprite just appended, so Origin must be set right after
            // its GetSprite call and before the next piece is added.
            sprites.Last().Last().Origin = new Vector2(0F, 86.39996F);
            massTypes.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(299F, -177F));
            vertices.Last().Last().Add(new Vector2(-318F, -174F));
            vertices.Last().Last().Add(new Vector2(-299F, -3F));
            vertices.Last().Last().Add(new Vector2(276F, -2F));
            // collisionGroups gets one entry per piece. The first three pieces share group 0, and
            // the fourth and fifth get groups 1 and 2.
            collisionGroups.Add(0);

            // A new vertices entry is added, but no new sprite list: sprites.Last() still refers
            // to the first list.
            vertices.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/hospital/sheet4", new Rectangle(753, 538, 126, 215), Vector2.Zero, 0.02F));
            sprites.Last().Last().Origin = new Vector2(134.3999F, 100.7999F);
            massTypes.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(-100F, -192F));
            vertices.Last().Last().Add(new Vector2(-184F, -192F));
            vertices.Last().Last().Add(new Vector2(-186F, -5F));
            vertices.Last().Last().Add(new Vector2(-90F, -3F));
            collisionGroups.Add(0);

            vertices.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/hospital/sheet4", new Rectangle(753, 537, 132, 214), Vector2.Zero, 0.03F));
            sprites.Last().Last().Origin = new Vector2(-145.6F, 99.19994F);
            massTypes.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(174F, -195F));
            vertices.Last().Last().Add(new Vector2(91F, -190F));
            vertices.Last().Last().Add(new Vector2(94F, -4F));
            vertices.Last().Last().Add(new Vector2(187F, -3F));
            collisionGroups.Add(0);

            vertices.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/hospital/sheet4", new Rectangle(467, 541, 138, 214), Vector2.Zero, 0.04F));
            sprites.Last().Last().Origin = new Vector2(361.6008F, 95.99995F);
            massTypes.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            // This piece and the next use five-vertex polygons, while the first three use four.
            vertices.Last().Last().Add(new Vector2(-413F, -192F));
            vertices.Last().Last().Add(new Vector2(-404F, -8F));
            vertices.Last().Last().Add(new Vector2(-313F, -5F));
            vertices.Last().Last().Add(new Vector2(-315F, -101F));
            vertices.Last().Last().Add(new Vector2(-395F, -192F));
            collisionGroups.Add(1);

            vertices.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/hospital/sheet4", new Rectangle(609, 545, 135, 202), Vector2.Zero, 0.05F));
            sprites.Last().Last().Origin = new Vector2(-352.0008F, 99.19994F);
            massTypes.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(401F, -194F));
            vertices.Last().Last().Add(new Vector2(378F, -194F));
            vertices.Last().Last().Add(new Vector2(299F, -104F));
            vertices.Last().Last().Add(new Vector2(298F, -8F));
            vertices.Last().Last().Add(new Vector2(391F, -6F));
            collisionGroups.Add(2);
            
            // The second sprite list needs one entry per piece, so it gets five nulls. Adding or
            // removing a piece means changing this count as well.
            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);

            outfit.Initialize(vertices, sprites[0], sprites[1], connections, localAnchor, jointType, massTypes, collisionGroups);
        }
    }
}
