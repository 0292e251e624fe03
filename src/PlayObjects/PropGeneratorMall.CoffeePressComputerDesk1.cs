/*
 * Builds two mall props as physics outfits. Each method fills parallel lists that are indexed by
 * body: one polygon outline, one sprite, one mass type and one parent index per body. It then
 * hands them to PhysicsOutfit.Initialize in a single call. The joint lists are created but stay
 * empty in both methods, so Initialize receives no joint entries. The entries at a given index
 * across all lists must describe the same body.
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
        /// <summary>
        /// Creates a two-body prop: a four-point base and a second four-point shape stacked on it.
        /// </summary>
        public static void CreateCoffeePress(PhysicsOutfit outfit)
        {
            // Nesting is body, then polygons of that body, then points; each body here gets
            // exactly one polygon.
            List<List<List<Vector2>>> vertices = new List<List<List<Vector2>>>();

            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();

            // These three joint lists are never filled, so Initialize gets zero joints for this
            // prop.
            List<int> jointParents = new List<int>();

            List<Vector2> jointAnchorsA = new List<Vector2>();

            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> parentIndices = new List<int>();

            List<MassTypes> massTypes = new List<MassTypes>();

            // sprites[0] holds the drawn sprite for every body; no other list is added before the
            // nulls below, so both sprites land here in body order.
            sprites.Add(new List<SpriteInstance>());

            vertices.Add(new List<List<Vector2>>());

            // The fourth GetSprite argument rises by 0.01f per body: 0.01f here and 0.02f for the
            // next.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(230, 383, 201, 225), Vector2.Zero, 0.01f));
            sprites.Last().Last().Origin = new Vector2(0f, 97.59995f);
            // One mass type is added per body, keeping massTypes the same length as vertices.
            massTypes.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(67f, -2f));
            vertices.Last().Last().Add(new Vector2(-77f, -3f));
            vertices.Last().Last().Add(new Vector2(-92f, -206));
            vertices.Last().Last().Add(new Vector2(80, -210));
            // Each body's parent index is its own position, 0 here and 1 for the next, so no body
            // points at another.
            parentIndices.Add(0);

            // The second body's outline begins near y = -210, where the first body's top edge
            // ends, so the two shapes meet along that edge.
            vertices.Add(new List<List<Vector2>>());

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(458, 416, 165, 183), Vector2.Zero, 0.02f));
            sprites.Last().Last().Origin = new Vector2(35.2f, 276.8005f);
            massTypes.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(31, -210));
            vertices.Last().Last().Add(new Vector2(-69, -214));
            vertices.Last().Last().Add(new Vector2(-71, -342));
            vertices.Last().Last().Add(new Vector2(29, -339));
            parentIndices.Add(1);

            // The second sprite list gets one null per body, two here and three in the desk, so it
            // matches sprites[0] in length.
            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(null);
            sprites.Last().Add(null);

            // sprites[0] and sprites[1] are passed as separate lists; the outer sprites list
            // itself is not passed.
            outfit.Initialize(vertices, sprites[0], sprites[1], jointParents, jointAnchorsA, jointTypes, massTypes,

                parentIndices, 1f);
        }

        /// <summary>
        /// Creates a three-body prop: a wide four-point base and two six-point outlines resting on
        /// its top edge near y = -205.
        /// </summary>
        public static void CreateComputerDesk1(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> vertices = new List<List<List<Vector2>>>();

            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();

            List<int> jointParents = new List<int>();

            List<Vector2> jointAnchorsA = new List<Vector2>();

            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> parentIndices = new List<int>();

            List<MassTypes> massTypes = new List<MassTypes>();

            sprites.Add(new List<SpriteInstance>());

            vertices.Add(new List<List<Vector2>>());

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(18, 630, 474, 238), Vector2.Zero, 0.01f));
            sprites.Last().Last().Origin = new Vector2(0, 94.39995f);
            massTypes.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(203, -3));
            vertices.Last().Last().Add(new Vector2(-215, -4));
            vertices.Last().Last().Add(new Vector2(-224, -205));
            vertices.Last().Last().Add(new Vector2(212, -205));
            parentIndices.Add(0);

            vertices.Add(new List<List<Vector2>>());

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(15, 481, 211, 152), Vector2.Zero, 0.02f));
            sprites.Last().Last().Origin = new Vector2(126.3999f, 265.6004f);
            massTypes.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            // This outline spans x from -219 to -40, on the left half of the base.
            vertices.Last().Last().Add(new Vector2(-93f, -206));
            vertices.Last().Last().Add(new Vector2(-161, -208));
            vertices.Last().Last().Add(new Vector2(-216, -226));
            vertices.Last().Last().Add(new Vector2(-219, -333));
            vertices.Last().Last().Add(new Vector2(-46, -336));
            vertices.Last().Last().Add(new Vector2(-40, -220));
            parentIndices.Add(1);

            vertices.Add(new List<List<Vector2>>());

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(15, 479, 217, 151), Vector2.Zero, 0.03f));
            sprites.Last().Last().Origin = new Vector2(-81.59996f, 270.4005f);
            massTypes.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            // This outline spans x from -15 to 166, leaving a gap of about 25 units from the left
            // one.
            vertices.Last().Last().Add(new Vector2(108, -207));
            vertices.Last().Last().Add(new Vector2(44, -208));
            vertices.Last().Last().Add(new Vector2(-12, -228));
            vertices.Last().Last().Add(new Vector2(-15, -334));
            vertices.Last().Last().Add(new Vector2(166, -336));
            vertices.Last().Last().Add(new Vector2(162, -225));
            parentIndices.Add(2);

            // Three nulls follow, one for each of the three bodies.
            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);

            outfit.Initialize(vertices, sprites[0], sprites[1], jointParents, jointAnchorsA, jointTypes, massTypes,

                parentIndices, 1f);
        }
    }
}
