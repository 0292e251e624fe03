/*
 * Builds the physics and sprite description of a camera desk prop and hands it to the given
 * PhysicsOutfit. The method fills parallel lists in one pass: each body gets one polygon, one main
 * sprite, one mass type and one joint-connection entry. The glow sprites are then gathered in a
 * second sprite list, indexed like the main one. Nothing is kept between calls; the outfit
 * receives everything at once through Initialize.
 */
using Microsoft.Xna.Framework;
using Renderer;
using System.Collections.Generic;
using System.Linq;

namespace PlayObjects
{
    public static partial class PropGeneratorMall
    {
        public static void CreateCameraDesk
            (PhysicsOutfit outfit)
        {
            // The outer index is the body, the middle index a polygon within that body, and the
            // inner list that polygon's vertices; five bodies are added below, each with one
            // polygon.
            List<List<List<Vector2>>> verticies = new List<List<List<Vector2>>>();
            // Index 0 holds one main sprite per body; index 1 holds the glow layer, which is added
            // only after every main sprite exists.
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            // connections, jointLocations and physTypesJoints get no entries here, so they reach
            // Initialize empty.
            List<int> connections = new List<int>();
            List<Vector2> jointLocations = new List<Vector2>(); 
            List<PhysicsJointType> physTypesJoints = new List<PhysicsJointType>();
            List<int> jointConnections = new List<int>();
            List<MassTypes> physMassTypes = new List<MassTypes>();


            // sprites.Last() refers to this list until the glow list is added, so every main
            // sprite below lands in sprites[0] in body order.
            sprites.Add(new List<SpriteInstance>());
            verticies.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(686, 524,
                314, 234), Vector2.Zero, 0.01f));
            // Each origin is set right after its sprite is added, by indexing the last element of
            // the current list.
            sprites.Last()[sprites.Last().Count - 1].Origin = new Vector2(0, 102.3999f);
            physMassTypes.Add(MassTypes.FLESH_MASS);

            // The base body's quad spans about x -148 to 145 and y 1 to -202; the four smaller
            // bodies' polygons lie above it, between y -202 and -259.
            verticies.Last().Add(new List<Vector2>());
            verticies.Last().Last().Add(new Vector2(133, 1));
            verticies.Last().Last().Add(new Vector2(-132, -1));
            verticies.Last().Last().Add(new Vector2(-148, -202));
            verticies.Last().Last().Add(new Vector2(145, -199));
            // jointConnections receives the index of the body just built, giving 0 through 4
            // across the five bodies.
            jointConnections.Add(0);

            // Each further body repeats the same steps: a new body entry, a sprite with the next
            // layer value (0.02, 0.03, and so on), its origin, a mass type, one polygon and its
            // joint index.
            verticies.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(675, 445,
                79, 66), Vector2.Zero, 0.02f));
            sprites.Last()[sprites.Last().Count - 1].Origin = new Vector2(110.3999f, 216.0002f);
            physMassTypes.Add(MassTypes.FLESH_MASS);

            verticies.Last().Add(new List<Vector2>());
            verticies.Last().Last().Add(new Vector2(-79, -206));
            verticies.Last().Last().Add(new Vector2(-126, -204));
            verticies.Last().Last().Add(new Vector2(-122, -229));
            verticies.Last().Last().Add(new Vector2(-80, -231));
            jointConnections.Add(1);

            verticies.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(753, 428,
                80, 85), Vector2.Zero, 0.03f));
            sprites.Last()[sprites.Last().Count - 1].Origin = new Vector2(33.6f, 228.8003f);
            physMassTypes.Add(MassTypes.FLESH_MASS);

            // This body's polygon has six vertices, while the other bodies use four.
            verticies.Last().Add(new List<Vector2>());
            verticies.Last().Last().Add(new Vector2(-6, -205));
            verticies.Last().Last().Add(new Vector2(-59, -207));
            verticies.Last().Last().Add(new Vector2(-61, -238));
            verticies.Last().Last().Add(new Vector2(-46, -259));
            verticies.Last().Last().Add(new Vector2(-24, -257));
            verticies.Last().Last().Add(new Vector2(-4, -231));
            jointConnections.Add(2);

            verticies.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(835, 427,
                98, 97), Vector2.Zero, 0.04f));
            sprites.Last()[sprites.Last().Count - 1].Origin = new Vector2(-43.19999f, 222.4003f);
            physMassTypes.Add(MassTypes.FLESH_MASS);

            verticies.Last().Add(new List<Vector2>());
            verticies.Last().Last().Add(new Vector2(73, -202));
            verticies.Last().Last().Add(new Vector2(4, -204));
            verticies.Last().Last().Add(new Vector2(4, -250));
            verticies.Last().Last().Add(new Vector2(71, -244));
            jointConnections.Add(3);

            verticies.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(936, 437,
                76, 78), Vector2.Zero, 0.05f));
            sprites.Last()[sprites.Last().Count - 1].Origin = new Vector2(-110.3999f, 224.0003f);
            physMassTypes.Add(MassTypes.FLESH_MASS);

            verticies.Last().Add(new List<Vector2>());
            verticies.Last().Last().Add(new Vector2(137, -204));
            verticies.Last().Last().Add(new Vector2(89, -204));
            verticies.Last().Last().Add(new Vector2(89, -240));
            verticies.Last().Last().Add(new Vector2(133, -237));
            jointConnections.Add(4);

            // Adding the second list moves sprites.Last() to the glow layer.
            sprites.Add(new List<SpriteInstance>());
            // This placeholder keeps glow entries aligned with body indices: the base body has no
            // glow, and glow index k pairs with main sprite k.
            sprites.Last().Add(null);

            // Each glow sprite reuses the source rectangle and origin of its main sprite, but on
            // sheet4Glow. For example, index 1 uses (675, 445, 79, 66) with origin (110.4, 216) in
            // both lists. Glow layer values run from -0.98 to -0.95.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4Glow", new Rectangle(675, 445,
                79, 66), Vector2.Zero, -0.98f));
            sprites.Last()[sprites.Last().Count - 1].Origin = new Vector2(110.3999f, 216.0002f);

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4Glow", new Rectangle(753, 428,
                80, 85), Vector2.Zero, -0.97f));
            sprites.Last()[sprites.Last().Count - 1].Origin = new Vector2(33.6f, 228.8003f);

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4Glow", new Rectangle(835, 427,
                98, 97), Vector2.Zero, -0.96f));
            sprites.Last()[sprites.Last().Count - 1].Origin = new Vector2(-43.19999f, 222.4003f);

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4Glow", new Rectangle(936, 437,
                76, 78), Vector2.Zero, -0.95f));
            sprites.Last()[sprites.Last().Count - 1].Origin = new Vector2(-110.3999f, 224.0003f);

            // The lists line up here: five vertex bodies, five mass types, five joint connections,
            // five main sprites, and five glow entries including the null.
            outfit.Initialize(verticies, sprites[0], sprites[1], connections,
                jointLocations, physTypesJoints, physMassTypes, jointConnections, 1);
        }
    }
}
