/*
 * Builds a seven-piece prop from hand-placed polygons and sprites cut from one mall sprite sheet,
 * then passes everything to the given PhysicsOutfit. Each piece is added in the same order: a
 * vertex list, a sprite, a mass type, one polygon fixture and a parent index. A second sprite list
 * holds glow overlays from a matching glow sheet, padded with nulls. All lists are kept parallel
 * by body index, so index n in verts, bodyMass, parentBody and both sprite lists describes the
 * same piece. No joints are declared, so the joint-related lists go in empty.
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
        /// Builds every list from scratch on each call, so repeated calls give independent data.
        /// Only outfit is touched outside the method.
        /// </summary>
        public static void CreateCoffeeChairTable2(PhysicsOutfit outfit)
        {
            //bodies -> fixtures vertex list
            List<List<List<Vector2>>> verts = new List<List<List<Vector2>>>();

            //indexed by bodies -> sprites for that body
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();

            //dependent on physics model - labeled by body
            List<int> connections = new List<int>();

            //dependent on physics model - passed to physics system
            List<Vector2> anchors = new List<Vector2>();

            //dependent on physics model
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();

            //dpendent on physics
            List<int> parentBody = new List<int>();

            //labeled by body
            List<MassTypes> bodyMass = new List<MassTypes>();

            sprites.Add(new List<SpriteInstance>());
            verts.Add(new List<List<Vector2>>());

            // Depth rises by 0.01 per body (0.01 for body 0 up to about 0.07 for body 6), so no
            // two base sprites share a depth.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(504, 784, 256, 215), Vector2.Zero, 0.01f));
            // Origin is set on the sprite just returned, because Last().Last() is the newest
            // entry.
            sprites.Last().Last().Origin = new Vector2(0f, 94.39995f);
            bodyMass.Add(MassTypes.FLESH_MASS);

            // Each body gets exactly one fixture, a single polygon list inside its own vertex
            // list.
            verts.Last().Add(new List<Vector2>());

            // Vertices are in one shared frame rather than around each body's centre. This polygon
            // spans x -114 to 115, while body 1 sits near x -200 and body 2 near x 240.
            verts.Last().Last().Add(new Vector2(-114f, -185f));
            verts.Last().Last().Add(new Vector2(115f, -186f));
            verts.Last().Last().Add(new Vector2(92f, 2f));
            verts.Last().Last().Add(new Vector2(-95f, -1f));
            // Each body names its own index as parent (0 through 6), so no body is grouped under
            // another.
            parentBody.Add(0);

            // From the second body on, the vertex list is opened first. The sprite still goes to
            // sprites.Last(), which is the base list, not a per-body list.
            verts.Add(new List<List<Vector2>>());

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(515, 535, 136, 234), Vector2.Zero, 0.02f));
            sprites.Last().Last().Origin = new Vector2(163.2f, 107.1999f);
            bodyMass.Add(MassTypes.FLESH_MASS);

            verts.Last().Add(new List<Vector2>());

            // Five points give this fixture a five-sided outline; the count may differ from body
            // to body.
            verts.Last().Last().Add(new Vector2(-200f, -4f));
            verts.Last().Last().Add(new Vector2(-113f, -3f));
            verts.Last().Last().Add(new Vector2(-116f, -99f));
            verts.Last().Last().Add(new Vector2(-200f, -213f));
            verts.Last().Last().Add(new Vector2(-216f, -214f));
            parentBody.Add(1);

            verts.Add(new List<List<Vector2>>());

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(654, 534, 138, 241), Vector2.Zero, 0.03f));
            sprites.Last().Last().Origin = new Vector2(-192.0002f, 103.9999f);
            bodyMass.Add(MassTypes.FLESH_MASS);

            verts.Last().Add(new List<Vector2>());

            verts.Last().Last().Add(new Vector2(249f, -209f));
            verts.Last().Last().Add(new Vector2(231f, -209f));
            verts.Last().Last().Add(new Vector2(145f, -91f));
            verts.Last().Last().Add(new Vector2(149f, 0f));
            verts.Last().Last().Add(new Vector2(239f, 2f));
            parentBody.Add(2);

            verts.Add(new List<List<Vector2>>());

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(397, 493, 86, 36), Vector2.Zero, 0.04f));
            sprites.Last().Last().Origin = new Vector2(-62.39997f, 190.4001f);
            bodyMass.Add(MassTypes.FLESH_MASS);

            verts.Last().Add(new List<Vector2>());

            verts.Last().Last().Add(new Vector2(33f, -187f));
            verts.Last().Last().Add(new Vector2(34f, -198f));
            verts.Last().Last().Add(new Vector2(89f, -201f));
            verts.Last().Last().Add(new Vector2(89f, -186f));
            parentBody.Add(3);

            verts.Add(new List<List<Vector2>>());

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(398, 442, 86, 50), Vector2.Zero, 0.05f));
            sprites.Last().Last().Origin = new Vector2(-57.59998f, 212.8002f);
            bodyMass.Add(MassTypes.FLESH_MASS);

            verts.Last().Add(new List<Vector2>());

            verts.Last().Last().Add(new Vector2(28f, -224f));
            verts.Last().Last().Add(new Vector2(83f, -225f));
            verts.Last().Last().Add(new Vector2(84f, -203f));
            verts.Last().Last().Add(new Vector2(38f, -201f));
            parentBody.Add(4);

            verts.Add(new List<List<Vector2>>());

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(398, 491, 86, 39), Vector2.Zero, 0.05999999f));
            sprites.Last().Last().Origin = new Vector2(68.79997f, 190.4001f);
            bodyMass.Add(MassTypes.FLESH_MASS);

            verts.Last().Add(new List<Vector2>());

            verts.Last().Last().Add(new Vector2(-97f, -187f));
            verts.Last().Last().Add(new Vector2(-99f, -196f));
            verts.Last().Last().Add(new Vector2(-38f, -198f));
            verts.Last().Last().Add(new Vector2(-38f, -188f));
            parentBody.Add(5);

            verts.Add(new List<List<Vector2>>());

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(398, 441, 81, 50), Vector2.Zero, 0.06999999f));
            sprites.Last().Last().Origin = new Vector2(75.19997f, 211.2002f);
            bodyMass.Add(MassTypes.FLESH_MASS);

            verts.Last().Add(new List<Vector2>());

            verts.Last().Last().Add(new Vector2(-43f, -200f));
            verts.Last().Last().Add(new Vector2(-97f, -199f));
            verts.Last().Last().Add(new Vector2(-100f, -221f));
            verts.Last().Last().Add(new Vector2(-45f, -223f));
            parentBody.Add(6);

            // The second list is the glow layer, passed separately to Initialize as sprites[1].
            sprites.Add(new List<SpriteInstance>());

            // Three nulls hold the slots of bodies 0 to 2, which have no glow, so glow entries 3
            // to 6 fall at the same indices as their bodies.
            sprites.Last().Add(null);

            sprites.Last().Add(null);

            sprites.Last().Add(null);

            // Same sheet region and origin as body 3, taken from the glow sheet. Glow depths run
            // from -0.96 to -0.93, negative and distinct from every base depth.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3glow", new Rectangle(397, 493, 86, 36), Vector2.Zero, -0.96f));
            sprites.Last().Last().Origin = new Vector2(-62.39997f, 190.4001f);

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3glow", new Rectangle(398, 442, 86, 50), Vector2.Zero, -0.95f));
            sprites.Last().Last().Origin = new Vector2(-57.59998f, 212.8002f);

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3glow", new Rectangle(398, 491, 86, 39), Vector2.Zero, -0.94f));
            sprites.Last().Last().Origin = new Vector2(68.79997f, 190.4001f);

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3glow", new Rectangle(398, 441, 81, 50), Vector2.Zero, -0.93f));
            sprites.Last().Last().Origin = new Vector2(75.19997f, 211.2002f);

            // Seven vertex lists, seven base sprites, seven glow slots, seven masses and seven
            // parents are passed. connections, anchors and jointTypes were never filled, so they
            // are empty here.
            outfit.Initialize(verts, sprites[0], sprites[1], connections, anchors, jointTypes, bodyMass, parentBody, 1.0f);
        }
    }
}
