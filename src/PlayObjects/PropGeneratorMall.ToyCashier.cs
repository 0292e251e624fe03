/*
 * Builds a toy cashier prop from five rigid pieces and hands them to the outfit. Each piece is
 * added as one polygon, one sprite, a flesh mass type and a collision group, so the parallel lists
 * stay index-aligned. Two joints then tie the third piece to the fourth and to the fifth, and one
 * call to Initialize passes every list together.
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
        public static void CreateToyCashier(PhysicsOutfit outfit)
        {
            // Outer list is per body, middle list is per polygon of that body, inner list is the
            // vertices; each body here gets exactly one polygon.
            var polys = new List<List<List<Vector2>>>();
            var sprs = new List<List<SpriteInstance>>();
            // Flat list read in pairs, so entries 2k and 2k+1 are the body indices joined by joint
            // k, matching jointVecs[k] and jointTypes[k].
            var jointPoints = new List<int>();
            var jointVecs = new List<Vector2>();
            var jointTypes = new List<PhysicsJointType>();
            var collisionGroups = new List<int>();
            var massType = new List<MassTypes>();

            // First sprite list, filled one sprite per body in the same order as polys, massType
            // and collisionGroups.
            sprs.Add(new List<SpriteInstance>());

            polys.Add(new List<List<Vector2>>());
            sprs.Last().Add(Renderer.TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(13, 11, 162, 212), Vector2.Zero, 0.01f));
            sprs.Last().Last().Origin = new Vector2(0, 91.19995f);
            massType.Add(MassTypes.FLESH_MASS);
            // Vertex lists are written with y going negative upward from the base at y 0, so the
            // base piece spans y 0 to -189 and the next piece starts at -189.
            polys.Last().Add(new List<Vector2>());
            polys.Last().Last().Add(new Vector2(63, 0));
            polys.Last().Last().Add(new Vector2(-66, -2));
            polys.Last().Last().Add(new Vector2(-74, -189));
            polys.Last().Last().Add(new Vector2(67, -189));
            collisionGroups.Add(0);

            polys.Add(new List<List<Vector2>>());
            sprs.Last().Add(Renderer.TextureContainer.GetSprite("images/spritesheets/mall/sheet1", new Rectangle(534, 262, 101, 100), Vector2.Zero, 0.02f));
            sprs.Last().Last().Origin = new Vector2(6.4f, 225.6003f);
            massType.Add(MassTypes.FLESH_MASS);
            polys.Last().Add(new List<Vector2>());
            polys.Last().Last().Add(new Vector2(33, -189));
            polys.Last().Last().Add(new Vector2(-45, -190));
            polys.Last().Last().Add(new Vector2(-42, -265));
            polys.Last().Last().Add(new Vector2(-29, -266));
            polys.Last().Last().Add(new Vector2(31, -205));
            // Bodies 0 and 1 each get their own group number, while bodies 2, 3 and 4 all share
            // group 2.
            collisionGroups.Add(1);

            polys.Add(new List<List<Vector2>>());
            sprs.Last().Add(Renderer.TextureContainer.GetSprite("images/spritesheets/mall/sheet5", new Rectangle(760, 653, 126, 305), Vector2.Zero, 0.05f));
            sprs.Last().Last().Origin = new Vector2(-137.5999f, 142.4f);
            massType.Add(MassTypes.FLESH_MASS);
            polys.Last().Add(new List<Vector2>());
            polys.Last().Last().Add(new Vector2(171, 0));
            polys.Last().Last().Add(new Vector2(108, -1));
            polys.Last().Last().Add(new Vector2(119, -267));
            polys.Last().Last().Add(new Vector2(179, -285));
            collisionGroups.Add(2);

            polys.Add(new List<List<Vector2>>());
            sprs.Last().Add(Renderer.TextureContainer.GetSprite("images/spritesheets/mall/sheet5", new Rectangle(583, 568, 173, 102), Vector2.Zero, 0.05999999f));
            sprs.Last().Last().Origin = new Vector2(-102.3999f, 236.8003f);
            massType.Add(MassTypes.FLESH_MASS);
            polys.Last().Add(new List<Vector2>());
            polys.Last().Last().Add(new Vector2(170, -242));
            polys.Last().Last().Add(new Vector2(50, -200));
            polys.Last().Last().Add(new Vector2(38, -222));
            polys.Last().Last().Add(new Vector2(158, -276));
            collisionGroups.Add(2);

            polys.Add(new List<List<Vector2>>());
            sprs.Last().Add(Renderer.TextureContainer.GetSprite("images/spritesheets/mall/sheet5", new Rectangle(781, 492, 110, 160), Vector2.Zero, 0.03f));
            sprs.Last().Last().Origin = new Vector2(-147.2f, 321.6006f);
            massType.Add(MassTypes.FLESH_MASS);
            polys.Last().Add(new List<Vector2>());
            polys.Last().Last().Add(new Vector2(175, -264));
            polys.Last().Last().Add(new Vector2(127, -267));
            polys.Last().Last().Add(new Vector2(108, -324));
            polys.Last().Last().Add(new Vector2(109, -386));
            polys.Last().Last().Add(new Vector2(154, -392));
            polys.Last().Last().Add(new Vector2(186, -348));
            collisionGroups.Add(2);


            // Second sprite list holds one null per body, keeping its length at five to match the
            // first list.
            sprs.Add(new List<SpriteInstance>());
            sprs.Last().Add(null);
            sprs.Last().Add(null);
            sprs.Last().Add(null);
            sprs.Last().Add(null);
            sprs.Last().Add(null);

            // Joint 0 links body 2 (the tall piece at x 108–179) with body 3; its anchor (154,
            // -251) lies within both bodies' x spans, so it is given in the same frame as the
            // vertices.
            jointPoints.Add(2);
            jointPoints.Add(3);
            jointVecs.Add(new Vector2(154, -251));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);
            // Joint 1 links body 2 with body 4, anchored at (155, -280), inside the x ranges of
            // both bodies.
            jointPoints.Add(2);
            jointPoints.Add(4);
            jointVecs.Add(new Vector2(155, -280));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            // Every list must be complete before this call because each is passed in as a whole.
            outfit.Initialize(polys, sprs[0], sprs[1], jointPoints, jointVecs, jointTypes, massType, collisionGroups);


        }
    }
}
