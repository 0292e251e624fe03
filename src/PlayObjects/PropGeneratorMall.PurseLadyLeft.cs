/*
 * Builds a three-body physics prop and hands it to the given outfit. Per-body data goes into
 * parallel lists, where list position is the body index. Each joint adds two body indices, one
 * pivot and one joint type. Everything is passed to outfit.Initialize in one call at the end.
 */
using System.Collections.Generic;
using System.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;


using Renderer;

namespace PlayObjects
{
    public static partial class PropGeneratorMall
    {
        /// <summary>
        /// Each body is added as a block that appends one entry to vertices, the first sprite list,
        /// massTypes and bodyCollidesWith. This keeps all four lists the same length, three here,
        /// and aligned by index.
        /// </summary>
        public static void CreatePurseLadyLeft(PhysicsOutfit outfit)
        {
            // Outer level is per body, middle level is that body's polygons, inner level is one
            // polygon's points; every body here has a single polygon.
            List<List<List<Vector2>>> vertices = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> parentBodies = new List<int>();
            List<Vector2> pivots = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> bodyCollidesWith = new List<int>(); // -1 == world, 0 == player, else body index
            List<MassTypes> massTypes = new List<MassTypes>();

            // This first sprite list gets one sprite per body, appended in the same order as the
            // vertex blocks below.
            sprites.Add(new List<SpriteInstance>());

            vertices.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet5", new Rectangle(157, 511, 143, 354), default(Vector2), 0.03f));
            sprites.Last().Last().Origin = new Vector2(-8f, 150.4f);
            massTypes.Add(MassTypes.FLESH_MASS);

            // Body 0 outline, five points; the sprite origin set just above positions this body's
            // sprite.
            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(-45f, -3f));
            vertices.Last().Last().Add(new Vector2(-40f, -277f));
            vertices.Last().Last().Add(new Vector2(27f, -323f));
            vertices.Last().Last().Add(new Vector2(59f, -285f));
            vertices.Last().Last().Add(new Vector2(23f, 0f));
            bodyCollidesWith.Add(0); // player

            vertices.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet5", new Rectangle(23, 515, 109, 165), default(Vector2), 0.01f));
            sprites.Last().Last().Origin = new Vector2(12.8f, 339.2007f);
            massTypes.Add(MassTypes.FLESH_MASS);

            // Body 1 outline, four points.
            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(27, -286));
            vertices.Last().Last().Add(new Vector2(26, -406));
            vertices.Last().Last().Add(new Vector2(-44, -404));
            vertices.Last().Last().Add(new Vector2(-21, -277));
            bodyCollidesWith.Add(0); // player

            vertices.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet5", new Rectangle(14, 700, 136, 186), default(Vector2), 0.05999999f));
            sprites.Last().Last().Origin = new Vector2(16f, 211.2002f);
            massTypes.Add(MassTypes.FLESH_MASS);

            // Body 2 outline, six points.
            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(23f, -293f)); 
            vertices.Last().Last().Add(new Vector2(0f, -295f)); 
            vertices.Last().Last().Add(new Vector2(-70f, -205f)); 
            vertices.Last().Last().Add(new Vector2(-71f, -186f)); 
            vertices.Last().Last().Add(new Vector2(-40f, -145f)); 
            vertices.Last().Last().Add(new Vector2(28f, -149f)); 
            bodyCollidesWith.Add(0); // player

            // Second sprite list holds one null per body, so it is the same length as the first
            // list.
            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);

            // Joints take two entries each in parentBodies; this joint links body 1 with body 0 at
            // the pivot below.
            parentBodies.Add(1);
            parentBodies.Add(0);
            pivots.Add(new Vector2(-4f, -302f));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            // Second joint links body 2 with body 0, so body 0 is shared by both joints.
            parentBodies.Add(2);
            parentBodies.Add(0);
            pivots.Add(new Vector2(7f, -277f));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            // The lists are passed by position, so the argument order must match what Initialize
            // expects.
            outfit.Initialize(vertices, sprites[0], sprites[1], parentBodies, pivots, jointTypes, massTypes, bodyCollidesWith);
        }
    }
}
