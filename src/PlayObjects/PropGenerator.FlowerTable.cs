/*
 * Builds a two-body prop from a hospital spritesheet and passes it to the given PhysicsOutfit.
 * Each body gets one collision polygon, a mass type, a collision group and a sprite, added in the
 * same order across parallel lists, so index i describes the same body in each of them. A second
 * sprite list adds an extra layer per body, and the joint lists stay empty.
 */
using System.Collections.Generic;
using System.Linq;
using Renderer;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace PlayObjects
{
    public static partial class PropGenerator
    {
        public static void CreateFlowerTable(PhysicsOutfit outfit){
            List<List<List<Vector2>>> verts = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> connections = new List<int>();
            List<Vector2> jointPositions = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> masses = new List<MassTypes>();
            // This list becomes sprites[0], so every sprites.Last() call until the second list is
            // added refers to the main sprite layer.
            sprites.Add(new List<SpriteInstance>());


            // Body 0 has a four-vertex outline spanning y from -205 to -1 and uses collision group
            // 0.
            verts.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet2", new Rectangle(590, 200, 161, 226), new Vector2(), .01f));
            sprites.Last().Last().Origin = new Vector2(0, 100.7999f);
            masses.Add(MassTypes.FLESH_MASS);
            verts.Last().Add(new List<Vector2>());
            verts.Last().Last().Add(new Vector2(67, -205));
            verts.Last().Last().Add(new Vector2(-71, -205));
            verts.Last().Last().Add(new Vector2(-63, -1));
            verts.Last().Last().Add(new Vector2(55, -1));
            collisionGroups.Add(0);
            // Body 1 has a seven-vertex outline spanning y from -328 to -208, just above body 0,
            // and uses collision group 1.
            verts.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet2", new Rectangle(630, 24, 129, 152), new Vector2(), .02f));
            sprites.Last().Last().Origin = new Vector2(6.4f, 265.6004f);
            masses.Add(MassTypes.FLESH_MASS);
            verts.Last().Add(new List<Vector2>());
            verts.Last().Last().Add(new Vector2(37,-300));
            verts.Last().Last().Add(new Vector2(3, -328));
            verts.Last().Last().Add(new Vector2(-23, -328));
            verts.Last().Last().Add(new Vector2(-50, -294));
            verts.Last().Last().Add(new Vector2(-30, -208));
            verts.Last().Last().Add(new Vector2(20, -208));
            verts.Last().Last().Add(new Vector2(37, -279));
            collisionGroups.Add(1);

            //rest of the sprites
            sprites.Add(new List<SpriteInstance>());

            // The null keeps this layer aligned by index: body 0 gets no extra sprite. Body 1's
            // glow sprite reuses its main rectangle and origin, so the two overlap exactly.
            sprites.Last().Add(null);
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet2Glow", new Rectangle(630, 24, 129, 152), new Vector2(), -.98f));
            sprites.Last().Last().Origin = new Vector2(6.4f, 265.6004f);

            // The connections, jointPositions and jointTypes lists are passed empty, so no joints
            // are declared between the two bodies.
            outfit.Initialize(verts, sprites[0], sprites[1], connections, jointPositions, jointTypes, masses, collisionGroups);
        }
    }
}
