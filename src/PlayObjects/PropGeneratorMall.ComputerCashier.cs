/*
 * Builds a six-body cashier prop and passes it to a physics outfit. Each body gets one textured
 * sprite, one vertex polygon, a mass type and a connect value. All of these sit at the same index
 * in parallel lists. Two joints then tie body 3 to bodies 4 and 5, and every list goes to the
 * outfit's Initialize call at the end.
 */
using System.Collections.Generic;
using System.Linq;
using Renderer;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PlayObjects
{
    public static partial class PropGeneratorMall
    {
        /// <summary>
        /// Body lists grow in step, so body i is shapes[i], sprites[0][i], sprites[1][i], masses[i]
        /// and connects[i].
        /// </summary>
        public static void CreateComputerCashier(PhysicsOutfit outfit)
        {
            // One entry per body, each holding a list of polygons; here every body gets exactly
            // one polygon.
            List<List<List<Vector2>>> shapes = new List<List<List<Vector2>>>();
            // Only two inner lists are built: index 0 holds the six textured sprites and index 1
            // holds six nulls.
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            // Read in pairs of body indices, so joint k uses paths[2k] and paths[2k+1] together
            // with anchors[k] and jointTypes[k].
            List<int> paths = new List<int>();
            List<Vector2> anchors = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            // Filled with 0, 1, 2, 3, 3, 3: the first four bodies each get their own index, and
            // bodies 3 to 5 share the value 3.
            List<int> connects = new List<int>();
            List<MassTypes> masses = new List<MassTypes>();

            // The sprite list is added once here and not per body, so every later sprite lands in
            // sprites[0].
            sprites.Add(new List<SpriteInstance>());
            shapes.Add(new List<List<Vector2>>());
            sprites.Last().Add(
            TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(767, 780, 201, 238), Vector2.Zero, 0.01f));
            sprites.Last().Last().Origin = new Vector2(0f, 97.59995f);
            masses.Add(MassTypes.FLESH_MASS);


            // All vertices share one coordinate frame with y growing downward. Body 0 spans y 1 to
            // -203, and body 1's polygon starts just above it at y -205.
            shapes.Last().Add(new List<Vector2>());
            shapes.Last().Last().Add(new Vector2(75, 1));
            shapes.Last().Last().Add(new Vector2(-83, 1));
            shapes.Last().Last().Add(new Vector2(-89, -202));
            shapes.Last().Last().Add(new Vector2(83, -203));
            connects.Add(0);
            // The shape entry for the next body is opened before its sprite and mass are added.
            // Body 0's entry was opened before its sprite, so the order differs only here.
            shapes.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(522, 850, 107, 147), Vector2.Zero, 0.02f));
            sprites.Last().Last().Origin = new Vector2(43.19999f, 260.8004f);

            masses.Add(MassTypes.FLESH_MASS);
            shapes.Last().Add(new List<Vector2>());
            shapes.Last().Last().Add(new Vector2(-14, -205));
            shapes.Last().Last().Add(new Vector2(-73, -205));
            shapes.Last().Last().Add(new Vector2(-77, -315));
            shapes.Last().Last().Add(new Vector2(-14, -303));
            connects.Add(1);
            shapes.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(647, 926, 90, 84), Vector2.Zero, 0.03f));
            sprites.Last().Last().Origin = new Vector2(-38.4f, 219.2003f);
            masses.Add(MassTypes.FLESH_MASS);
            shapes.Last().Add(new List<Vector2>());
            shapes.Last().Last().Add(new Vector2(58, -205));
            shapes.Last().Last().Add(new Vector2(14, -204));
            shapes.Last().Last().Add(new Vector2(14, -236));
            shapes.Last().Last().Add(new Vector2(59, -237));
            connects.Add(2);
            shapes.Add(new List<List<Vector2>>());
            // Body 3 is a separate tall piece spanning x 125 to 191, clear of bodies 0 to 2.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet5", new Rectangle(814, 152, 102, 323), Vector2.Zero, 0.05999999f));
            sprites.Last().Last().Origin = new Vector2(-164.8f, 148.8f);
            masses.Add(MassTypes.FLESH_MASS);
            shapes.Last().Add(new List<Vector2>());
            shapes.Last().Last().Add(new Vector2(187, 3));
            shapes.Last().Last().Add(new Vector2(125, 1));
            shapes.Last().Last().Add(new Vector2(130, -295));
            shapes.Last().Last().Add(new Vector2(191, -300));
            connects.Add(3);
            shapes.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet5", new Rectangle(931, 18, 70, 136), Vector2.Zero, 0.06999999f));
            sprites.Last().Last().Origin = new Vector2(-156.8f, 227.2003f);
            masses.Add(MassTypes.FLESH_MASS);
            shapes.Last().Add(new List<Vector2>());
            shapes.Last().Last().Add(new Vector2(135, -175));
            shapes.Last().Last().Add(new Vector2(148, -293));
            shapes.Last().Last().Add(new Vector2(184, -286));
            shapes.Last().Last().Add(new Vector2(159, -164));
            connects.Add(3);

            shapes.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet5", new Rectangle(817, 16, 99, 141), Vector2.Zero, 0.05f));
            sprites.Last().Last().Origin = new Vector2(-158.4f, 331.2007f);
            masses.Add(MassTypes.FLESH_MASS);
            shapes.Last().Add(new List<Vector2>());
            shapes.Last().Last().Add(new Vector2(176, -275));
            shapes.Last().Last().Add(new Vector2(149, -275));
            shapes.Last().Last().Add(new Vector2(120, -317));
            shapes.Last().Last().Add(new Vector2(124, -386));
            shapes.Last().Last().Add(new Vector2(186, -388));
            connects.Add(3);

            // The null list must have one entry per body, six in all, to stay aligned with
            // sprites[0].
            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);

            // The first joint pairs body 3 with body 4 at (164, -268), a point inside body 4's
            // polygon, which spans y -164 to -293.
            paths.Add(3);
            paths.Add(4);

            anchors.Add(new Vector2(164, -268));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            // The second joint pairs body 3 with body 5 at (166, -301), inside body 5's polygon,
            // which spans y -275 to -388.
            paths.Add(3);
            paths.Add(5);
            anchors.Add(new Vector2(166, -301));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            // The argument order must match Initialize's parameters. The two sprite lists are
            // passed separately as sprites[0] and sprites[1], not as the nested list.
            outfit.Initialize(shapes, sprites[0], sprites[1], paths, anchors, jointTypes, masses, connects);
        }
    }
}
