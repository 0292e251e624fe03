/*
 * Builds two physics props by filling parallel lists and passing them to PhysicsOutfit.Initialize.
 * Per body, the entries at the same index are one polygon list, one main sprite in sprites[0], one
 * glow sprite in sprites[1], one mass type and one collision group. Joints are given as pairs of
 * body indices in corrBodies, with one anchor and one joint type per pair. CreateRunner2 makes
 * four bodies, with body 0 jointed to each of the others; CreateRampUp makes one triangle body
 * with no joints.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Renderer;

namespace PlayObjects
{
    public static partial class PropGeneratorPark
    {
        public static void CreateRunner2(PhysicsOutfit outfit)
        {
            // Nesting is body, then that body's polygons, then each polygon's vertices.
            List<List<List<Vector2>>> polys = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> collisionGroups = new List<int>();
            List<Vector2> anchors = new List<Vector2>();
            List<PhysicsJointType> joints = new List<PhysicsJointType>();
            List<int> corrBodies = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>(); 

            // Only this one main sprite list is opened, and each later body adds to it through
            // sprites.Last(), so sprites[0] ends with four sprites in body order.
            sprites.Add(new List<SpriteInstance>());
            polys.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5", new Rectangle(448, 656, 264, 342), new Vector2(), 0.06999999f));
            sprites.Last().Last().Origin = new Vector2(-0.000002145767f, 161.6f);
            massTypes.Add(MassTypes.FLESH_MASS);

            polys.Last().Add(new List<Vector2>());
            // Six vertices with y from 0 up to -311, the largest of the four shapes.
            polys.Last().Last().Add(new Vector2(-94, -19));
            polys.Last().Last().Add(new Vector2(-66, 0));
            polys.Last().Last().Add(new Vector2(76, -2));
            polys.Last().Last().Add(new Vector2(111, -22));
            polys.Last().Last().Add(new Vector2(43, -311));
            polys.Last().Last().Add(new Vector2(-39, -308));
            collisionGroups.Add(0);

            // A new body gets a new polygon list but no new sprite list, so its sprite lands at
            // sprites[0][1], matching body index 1.
            polys.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5", new Rectangle(302, 663, 129, 168), new Vector2(), 0.05999999f));
            sprites.Last().Last().Origin = new Vector2(11.2f, 348.8008f);
            massTypes.Add(MassTypes.FLESH_MASS);

            polys.Last().Add(new List<Vector2>());
            // Body 1 spans y -288 to -406, overlapping the top of body 0.
            polys.Last().Last().Add(new Vector2(29, -398));
            polys.Last().Last().Add(new Vector2(-46, -406));
            polys.Last().Last().Add(new Vector2(-43, -341));
            polys.Last().Last().Add(new Vector2(-21, -289));
            polys.Last().Last().Add(new Vector2(25, -288));
            collisionGroups.Add(0);

            polys.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5", new Rectangle(298, 847, 130, 158), new Vector2(), 0.07999999f));
            sprites.Last().Last().Origin = new Vector2(-43.2f, 238.4003f);
            massTypes.Add(MassTypes.FLESH_MASS);

            polys.Last().Add(new List<Vector2>());
            polys.Last().Last().Add(new Vector2(39, -305));
            polys.Last().Last().Add(new Vector2(0, -189));
            polys.Last().Last().Add(new Vector2(26, -179));
            polys.Last().Last().Add(new Vector2(91, -235));
            polys.Last().Last().Add(new Vector2(62f, -294f));
            collisionGroups.Add(0);

            polys.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5", new Rectangle(295, 538, 134, 132), new Vector2(), 0.04f));
            sprites.Last().Last().Origin = new Vector2(57.59998f, 240.0003f);
            massTypes.Add(MassTypes.FLESH_MASS);

            polys.Last().Add(new List<Vector2>());
            polys.Last().Last().Add(new Vector2(-96, -249));
            polys.Last().Last().Add(new Vector2(-35, -295));
            polys.Last().Last().Add(new Vector2(-5, -218));
            polys.Last().Last().Add(new Vector2(-26, -202));
            polys.Last().Last().Add(new Vector2(-87, -223));
            collisionGroups.Add(0);

            sprites.Add(new List<SpriteInstance>());
            // The glow copies reuse each main sprite's source rectangle and origin in the same
            // order, so glow index i lines up with body i; only the sheet and the final argument
            // differ.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5Glow", new Rectangle(448, 656, 264, 342), new Vector2(), -0.93f));
            sprites.Last().Last().Origin = new Vector2(-0.000002145767f, 161.6f);
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5Glow", new Rectangle(302, 663, 129, 168), new Vector2(), -0.94f));
            sprites.Last().Last().Origin = new Vector2(11.2f, 348.8008f);
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5Glow", new Rectangle(298, 847, 130, 158), new Vector2(), -0.92f));
            sprites.Last().Last().Origin = new Vector2(-43.2f, 238.4003f);
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5Glow", new Rectangle(295, 538, 134, 132), new Vector2(), -0.96f));
            sprites.Last().Last().Origin = new Vector2(57.59998f, 240.0003f);

            // Indices are added two at a time, so joint k links corrBodies[2k] and
            // corrBodies[2k+1] and uses anchors[k] and joints[k].
            corrBodies.Add(0);
            corrBodies.Add(1);
            // The anchor (1, -304) sits inside the y range of body 0 (0 to -311) and body 1 (-288
            // to -406), where the two shapes overlap.
            anchors.Add(new Vector2(1f, -304f));
            joints.Add(PhysicsJointType.NORM_JOINT);

            corrBodies.Add(0);
            corrBodies.Add(2);
            // The anchor (43, -286) falls within body 2's y range of -179 to -305, near the upper
            // right of body 0.
            anchors.Add(new Vector2(43f, -286f));
            joints.Add(PhysicsJointType.NORM_JOINT);

            corrBodies.Add(0);
            corrBodies.Add(3);
            // The anchor (-36, -277) falls within body 3's y range of -202 to -295, near the upper
            // left of body 0.
            anchors.Add(new Vector2(-36f, -277f));
            joints.Add(PhysicsJointType.NORM_JOINT);

            // Both sprite lists are passed by index, so sprites must hold at least two lists here.
            outfit.Initialize(polys, sprites[0], sprites[1], corrBodies, anchors, joints, massTypes, collisionGroups, 1.0f);
        }



        public static void CreateRampUp(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> polys = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> collisionGroups = new List<int>();
            List<Vector2> anchors = new List<Vector2>();
            List<PhysicsJointType> joints = new List<PhysicsJointType>();
            List<int> corrBodies = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            sprites.Add(new List<SpriteInstance>());
            polys.Add(new List<List<Vector2>>());
            // One body with a single main sprite.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5", new Rectangle(671, 11, 348, 197), new Vector2(), 0.01f));
            sprites.Last().Last().Origin = new Vector2(0f, 87.99995f);
            massTypes.Add(MassTypes.FLESH_MASS);

            polys.Last().Add(new List<Vector2>());
            // A right triangle with its right angle at (161, -3); the long side rises 176 units
            // over 318 from (-157, -3) to (161, -179).
            polys.Last().Last().Add(new Vector2(161, -179));
            polys.Last().Last().Add(new Vector2(-157, -3));
            polys.Last().Last().Add(new Vector2(161, -3));
            collisionGroups.Add(0);

            // The second list holds one null so that sprites[1] exists and the glow list still has
            // one entry per body; without it sprites[1] would throw.
            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(null);

            // corrBodies, anchors and joints stay empty, since one body has nothing to join.
            outfit.Initialize(polys, sprites[0], sprites[1], corrBodies, anchors, joints, massTypes, collisionGroups, 1.0f);
        }

    }



}
