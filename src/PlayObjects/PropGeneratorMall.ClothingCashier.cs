/*
 * Builds the physics and sprite data for one multi-part figure and loads it into the given outfit.
 * Five bodies are described through parallel lists: polyDefs, massTypes and polyGroups get one
 * entry per body, in the same order. Each body also gets one sprite in the first drawableParts
 * list and a null in the second. Two joints, each added to parents, jointPoints and jointTypes,
 * tie body 2 to bodies 3 and 4. The lists are handed to outfit.Initialize only at the end, so an
 * entry added to one list must be matched in the others.
 */
using System.Collections.Generic;
using System.Linq;
using Renderer;
using Microsoft.Xna.Framework;

namespace PlayObjects
{
    public static partial class PropGeneratorMall
    {
        public static void CreateClothingCashier(PhysicsOutfit outfit)
        {
            // Each entry is one body: a list of polygons, and each polygon is a list of vertices
            // in shared figure coordinates.
            List<List<List<Vector2>>> polyDefs = new List<List<List<Vector2>>>();

            List<List<SpriteInstance>> drawableParts = new List<List<SpriteInstance>>();
            List<int> parents = new List<int>();
            List<Vector2> jointPoints = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> polyGroups = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();


            // This list becomes drawableParts[0]. Until the second list is added further down,
            // drawableParts.Last() is this one, so every sprite below lands here in body order.
            drawableParts.Add(new List<SpriteInstance>());
            polyDefs.Add(new List<List<Vector2>>());//CHEST
            drawableParts.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(13, 12, 158, 210), Vector2.Zero, .01f));
            drawableParts.Last().Last().Origin = new Vector2(0, 91.19995f);
            massTypes.Add(MassTypes.FLESH_MASS);

            polyDefs.Last().Add(new List<Vector2>());
            // The chest spans y 0 to -191, and body 1 starts at -191 and -192, so the two outlines
            // meet along that edge.
            polyDefs.Last().Last().Add(new Vector2(66, -1)); 
            polyDefs.Last().Last().Add(new Vector2(-62, 0)); 
            polyDefs.Last().Last().Add(new Vector2(-69, -191));
            polyDefs.Last().Last().Add(new Vector2(64, -188));

            // Bodies 2, 3 and 4 below all use group 2, while bodies 0 and 1 each have a group of
            // their own.
            polyGroups.Add(0);

            // This is body 1. No new drawableParts list is opened, so its sprite becomes the
            // second entry of drawableParts[0].
            polyDefs.Add(new List<List<Vector2>>());
            drawableParts.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet1", new Rectangle(534, 258, 104, 103), Vector2.Zero, .02f));
            drawableParts.Last().Last().Origin = new Vector2(8, 228.8003f);
            massTypes.Add(MassTypes.FLESH_MASS);

            polyDefs.Last().Add(new List<Vector2>());
            polyDefs.Last().Last().Add(new Vector2(33, -191));
            polyDefs.Last().Last().Add(new Vector2(-45, -192));
            polyDefs.Last().Last().Add(new Vector2(-45, -265));
            polyDefs.Last().Last().Add(new Vector2(-31, -265));
            polyDefs.Last().Last().Add(new Vector2(28, -202));

            polyGroups.Add(1);


            // Body 2 spans x 88 to 175 and y 1 to -286, and it is the body that both joints attach
            // to.
            polyDefs.Add(new List<List<Vector2>>());
            drawableParts.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet5", new Rectangle(890, 536, 125, 315), Vector2.Zero, .03f));
            drawableParts.Last().Last().Origin = new Vector2(-129.5999f, 144);
            massTypes.Add(MassTypes.FLESH_MASS);

            polyDefs.Last().Add(new List<Vector2>());
            polyDefs.Last().Last().Add(new Vector2(167, 1));
            polyDefs.Last().Last().Add(new Vector2(104, 0));
            polyDefs.Last().Last().Add(new Vector2(88, -246));
            polyDefs.Last().Last().Add(new Vector2(106, -282));
            polyDefs.Last().Last().Add(new Vector2(153, -286));
            polyDefs.Last().Last().Add(new Vector2(175, -139));

            polyGroups.Add(2);



            polyDefs.Add(new List<List<Vector2>>());
            drawableParts.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet5", new Rectangle(932, 182, 69, 158), Vector2.Zero, .04f));
            drawableParts.Last().Last().Origin = new Vector2(-137.5999f, 200.0002f);
            massTypes.Add(MassTypes.FLESH_MASS);

            polyDefs.Last().Add(new List<Vector2>());
            polyDefs.Last().Last().Add(new Vector2(116, -267));
            polyDefs.Last().Last().Add(new Vector2(139, -269));
            polyDefs.Last().Last().Add(new Vector2(152, -143));
            polyDefs.Last().Last().Add(new Vector2(121, -141));

            polyGroups.Add(2);


            polyDefs.Add(new List<List<Vector2>>());
            drawableParts.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet5", new Rectangle(908, 369, 109, 170), Vector2.Zero, .02f));
            drawableParts.Last().Last().Origin = new Vector2(-116.7999f, 308.8006f); 
            massTypes.Add(MassTypes.FLESH_MASS);

            polyDefs.Last().Add(new List<Vector2>());
            polyDefs.Last().Last().Add(new Vector2(149, -251)); 
            polyDefs.Last().Last().Add(new Vector2(116, -251));
            polyDefs.Last().Last().Add(new Vector2(88, -295));
            polyDefs.Last().Last().Add(new Vector2(79, -366));
            polyDefs.Last().Last().Add(new Vector2(147, -372));

            polyGroups.Add(2);



            // This second list holds one null per body, so it has the same length as
            // drawableParts[0] (five entries).
            drawableParts.Add(new List<SpriteInstance>());
            drawableParts.Last().Add(null);
            drawableParts.Last().Add(null);
            drawableParts.Last().Add(null);
            drawableParts.Last().Add(null);
            drawableParts.Last().Add(null);

            // Each joint adds two body indices to parents, plus one point and one type. This one
            // links bodies 2 and 3 at (132, -254), which lies inside both outlines, since body 3
            // spans x 116 to 152 and y -141 to -269.
            parents.Add(2);
            parents.Add(3);
            jointPoints.Add(new Vector2(132, -254));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            // Joint 1 links body 2 to body 4 at (126, -281), near body 2's top edge (-282 to
            // -286), where body 4 extends from -251 down to -372.
            parents.Add(2);
            parents.Add(4);
            jointPoints.Add(new Vector2(126, -281));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);


            // At this point there are five entries in polyDefs, massTypes and polyGroups, four in
            // parents, and two each in jointPoints and jointTypes.
            outfit.Initialize(polyDefs, drawableParts[0], drawableParts[1], parents, jointPoints, jointTypes, massTypes, polyGroups);

        }
    }
}
