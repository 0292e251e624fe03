/*
 * Builds the park volleyball prop as eight physics bodies and hands them to a PhysicsOutfit in one
 * Initialize call. Parallel lists are filled body by body. Each block appends one shape list
 * holding a single polygon, one sprite to the first sprite list, one mass and one parent value, so
 * index n in every list describes the same body. A second sprite list holds one entry per body,
 * all null except a glow sprite for the last body. Four joints are then described by matching
 * entries in connections, Points and Joints before everything is passed on.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Renderer;

namespace PlayObjects
{
    public static partial class PropGeneratorPark
    {
        /// <summary>
        /// Fills the outfit passed in and returns nothing. Every list is local, so each call builds
        /// a fresh set.
        /// </summary>
        public static void CreateVolleyBall(PhysicsOutfit outfit)
        {
            // Three levels: one entry per body, each holding polygons, and each polygon a list of
            // vertices.
            List<List<List<Vector2>>> Shapes = new List<List<List<Vector2>>>();
            // Holds two sprite lists, later passed separately as BackSprites[0] and
            // BackSprites[1]. Only the first is created here, so every body block below appends
            // its sprite to that same list through Last().
            List<List<SpriteInstance>> BackSprites = new List<List<SpriteInstance>>();
            List<int> Parents = new List<int>();
            List<Vector2> Points = new List<Vector2>();
            List<PhysicsJointType> Joints = new List<PhysicsJointType>();
            // Filled two values at a time, so its count stays twice that of Points and Joints.
            List<int> connections = new List<int>();
            List<MassTypes> Masses = new List<MassTypes>();

            //support start

            BackSprites.Add(new List<SpriteInstance>());
            // Body 0. This Shapes entry must be added before the Last().Add calls below, which
            // always target the newest body.
            Shapes.Add(new List<List<Vector2>>());
            BackSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet7", new Rectangle(18, 150, 146, 364), Vector2.Zero, 0.01f));
            // Set right after GetSprite because Last() refers to this sprite only until the next
            // one is appended.
            BackSprites.Last().Last().Origin = new Vector2(6.4f, 158.4f);

            Masses.Add(MassTypes.FLESH_MASS);

            Shapes.Last().Add(new List<Vector2>());

            Shapes.Last().Last().Add(new Vector2(34, 1));
            Shapes.Last().Last().Add(new Vector2(-39, 1));
            Shapes.Last().Last().Add(new Vector2(-21, -314));
            Shapes.Last().Last().Add(new Vector2(13, -329));

            Parents.Add(0); // parent to world

            //support end

            //sand start

            Shapes.Add(new List<List<Vector2>>());
            // Body 1. No new BackSprites list is started, so this sprite lands at index 1 of the
            // first list, beside Shapes[1].
            BackSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet7", new Rectangle(186, 14, 258, 315), Vector2.Zero, 0.05f));
            BackSprites.Last().Last().Origin = new Vector2(209.6002f, 129.5999f);

            Masses.Add(MassTypes.FLESH_MASS);

            Shapes.Last().Add(new List<Vector2>());

            Shapes.Last().Last().Add(new Vector2(-105, 2));
            Shapes.Last().Last().Add(new Vector2(-277, 4));
            Shapes.Last().Last().Add(new Vector2(-314, -251));
            Shapes.Last().Last().Add(new Vector2(-261, -272));

            // Parent values run 0,1,1,1,2,2,2,3 across the eight bodies and are passed to
            // Initialize as given.
            Parents.Add(1);

            // sand end

            //Ball start

            Shapes.Add(new List<List<Vector2>>());
            // Body 2. Its polygon has five vertices, unlike the four-sided ones around it, so
            // polygons need not share a vertex count.
            BackSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet7", new Rectangle(516, 342, 150, 170), Vector2.Zero, 0.04f));
            BackSprites.Last().Last().Origin = new Vector2(305.6006f, 294.4005f);


            Masses.Add(MassTypes.FLESH_MASS);

            Shapes.Last().Add(new List<Vector2>());

            Shapes.Last().Last().Add(new Vector2(-255, -255));
            Shapes.Last().Last().Add(new Vector2(-283, -236));
            Shapes.Last().Last().Add(new Vector2(-355, -316));
            Shapes.Last().Last().Add(new Vector2(-313, -371));
            Shapes.Last().Last().Add(new Vector2(-276, -323));

            Parents.Add(1);

            //ball end

            //low ball start
            Shapes.Add(new List<List<Vector2>>());
            BackSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet7", new Rectangle(292, 340, 211, 99), Vector2.Zero, 0.05999999f));
            BackSprites.Last().Last().Origin = new Vector2(209.6002f, 222.4003f);


            Masses.Add(MassTypes.FLESH_MASS);

            Shapes.Last().Add(new List<Vector2>());

            Shapes.Last().Last().Add(new Vector2(-127, -188));
            Shapes.Last().Last().Add(new Vector2(-294, -224));
            Shapes.Last().Last().Add(new Vector2(-287, -259));
            Shapes.Last().Last().Add(new Vector2(-124, -223));

            Parents.Add(1);
            //low ball end

            //low ball2 start
            Shapes.Add(new List<List<Vector2>>());
            // Body 4. Its Origin has a negative x while its polygon sits at positive x (138 to
            // 341), the mirror of body 1, whose polygon lies at negative x with a positive Origin.
            BackSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet7", new Rectangle(463, 12, 236, 319), Vector2.Zero, 0.06999999f));
            BackSprites.Last().Last().Origin = new Vector2(-241.6003f, 145.6f);


            Masses.Add(MassTypes.FLESH_MASS);

            Shapes.Last().Add(new List<Vector2>());

            Shapes.Last().Last().Add(new Vector2(289, -2));
            Shapes.Last().Last().Add(new Vector2(138, 0));
            Shapes.Last().Last().Add(new Vector2(282, -301));
            Shapes.Last().Last().Add(new Vector2(341, -280));

            Parents.Add(2);

            //low ball2 end

            //lowball3 start
            Shapes.Add(new List<List<Vector2>>());
            BackSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet7", new Rectangle(167, 327, 112, 143), Vector2.Zero, 0.05999999f));
            BackSprites.Last().Last().Origin = new Vector2(-299.2006f, 336.0007f);


            Masses.Add(MassTypes.FLESH_MASS);

            Shapes.Last().Add(new List<Vector2>());

            Shapes.Last().Last().Add(new Vector2(327, -281));
            Shapes.Last().Last().Add(new Vector2(287, -281));
            Shapes.Last().Last().Add(new Vector2(263, -331));
            Shapes.Last().Last().Add(new Vector2(268, -384));
            Shapes.Last().Last().Add(new Vector2(333, -378));

            Parents.Add(2);
            //lowball3 end

            //lowball4 start
            Shapes.Add(new List<List<Vector2>>());
            BackSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet7", new Rectangle(308, 443, 194, 132), Vector2.Zero, 0.08999999f));
            BackSprites.Last().Last().Origin = new Vector2(-225.6003f, 248.0004f);


            Masses.Add(MassTypes.FLESH_MASS);

            Shapes.Last().Add(new List<Vector2>());

            Shapes.Last().Last().Add(new Vector2(302, -266));
            Shapes.Last().Last().Add(new Vector2(162, -201));
            Shapes.Last().Last().Add(new Vector2(146, -221));
            Shapes.Last().Last().Add(new Vector2(284, -299));

            Parents.Add(2);
            //lowball4 end

            //lowball5 start
            Shapes.Add(new List<List<Vector2>>());
            // Body 7, the last. It is the only body with a seven-vertex polygon and the only one
            // given a sprite in the second list.
            BackSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet7", new Rectangle(27, 8, 140, 129), Vector2.Zero, 0.09999999f));
            BackSprites.Last().Last().Origin = new Vector2(-95.99995f, 371.2008f);


            // All eight bodies use FLESH_MASS.
            Masses.Add(MassTypes.FLESH_MASS);

            Shapes.Last().Add(new List<Vector2>());

            Shapes.Last().Last().Add(new Vector2(94, -325));
            Shapes.Last().Last().Add(new Vector2(53, -349));
            Shapes.Last().Last().Add(new Vector2(46, -390));
            Shapes.Last().Last().Add(new Vector2(80, -421));
            Shapes.Last().Last().Add(new Vector2(121, -415));
            Shapes.Last().Last().Add(new Vector2(145, -381));
            Shapes.Last().Last().Add(new Vector2(132, -337));

            Parents.Add(3);
            //lowball5 end

            //InputSprite Start
            BackSprites.Add(new List<SpriteInstance>());

            // Seven nulls keep the second list aligned with the eight bodies, so the glow sprite
            // lands at index 7 beside lowball5.
            BackSprites.Last().Add(null);
            BackSprites.Last().Add(null);
            BackSprites.Last().Add(null);
            BackSprites.Last().Add(null);
            BackSprites.Last().Add(null);
            BackSprites.Last().Add(null);
            BackSprites.Last().Add(null);
            // Uses the same source rectangle and Origin as body 7's sprite, but comes from the
            // sheet7Glow sheet and passes -0.9 where that sprite passes 0.09999999.
            BackSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet7Glow", new Rectangle(27, 8, 140, 129), Vector2.Zero, -0.9f));
            BackSprites.Last().Last().Origin = new Vector2(-95.99995f, 371.2008f);

            // Each joint is three appends that must stay together: two connection values, one
            // point and one joint type. Dropping any one would misalign every later entry of these
            // parallel lists.
            connections.Add(1);
            connections.Add(2);

            // These coordinates sit next to body 3's vertex (-287,-259) and within the x range of
            // body 1's polygon.
            Points.Add(new Vector2(-287, -261));
            Joints.Add(PhysicsJointType.NORM_JOINT);

            connections.Add(1);
            connections.Add(3);

            Points.Add(new Vector2(-277, -240));
            Joints.Add(PhysicsJointType.NORM_JOINT);

            // The third and fourth joints pair 4 with 5 and with 6, the same pattern that pairs 1
            // with 2 and with 3.
            connections.Add(4);
            connections.Add(5);

            // These coordinates lie between body 5's vertices (327,-281) and (287,-281).
            Points.Add(new Vector2(311, -290));
            Joints.Add(PhysicsJointType.NORM_JOINT);

            connections.Add(4);
            connections.Add(6);

            Points.Add(new Vector2(281, -276));
            // All four joints use NORM_JOINT. This append completes the last three-part group
            // before the lists go to Initialize.
            Joints.Add(PhysicsJointType.NORM_JOINT);

            //InputSprite End
            outfit.Initialize(Shapes, BackSprites[0], BackSprites[1], connections, Points, Joints, Masses, Parents);

        }
    }
}
