/*
 * Builds the physics shapes, sprites and joints for three props and hands them to a PhysicsOutfit.
 * Each method fills parallel lists in which position i of the vertices, mass types, collision
 * groups and first sprite list all describe body i, so entries must be added in the same order.
 * Joints are given as body indices added two at a time to connections, with one glue point and one
 * joint type added per pair. Each method ends with outfit.Initialize, passing the two sprite lists
 * as separate arguments.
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
        /// Creates a person made of a body, legs and a head
        /// </summary>
        /// <param name="outfit"></param>
        public static void CreatePersonLeftFro(PhysicsOutfit outfit)
        {
            // One entry per body; each body holds a list of polygons, and each polygon is a list
            // of points. Every body here has exactly one polygon.
            List<List<List<Vector2>>> verticesList = new List<List<List<Vector2>>>();
            // Index 0 collects one sprite per body and index 1 a second set; both are passed to
            // Initialize separately.
            List<List<SpriteInstance>> spriteInstanceList = new List<List<SpriteInstance>>();
            // Filled two indices at a time, one pair per joint.
            List<int> connections = new List<int>();
            List<Vector2> jointGluePoints = new List<Vector2>();
            List<PhysicsJointType> jointGluePointDataList = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> massTypeList = new List<MassTypes>();

            spriteInstanceList.Add(new List<SpriteInstance>());
            verticesList.Add(new List<List<Vector2>>());
            spriteInstanceList.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5", new Rectangle(880, 697, 116, 317), Vector2.Zero, 0.05999999f));
            // Last().Last() reaches the sprite just added, so the origin is set on the right
            // instance only if it directly follows its GetSprite call.
            spriteInstanceList.Last().Last().Origin = new Vector2(0, 148.8f);
            massTypeList.Add(MassTypes.FLESH_MASS);
            verticesList.Last().Add(new List<Vector2>());
            verticesList.Last().Last().Add(new Vector2(-21, -303));
            verticesList.Last().Last().Add(new Vector2(-49, -178));
            verticesList.Last().Last().Add(new Vector2(-38, -2));
            verticesList.Last().Last().Add(new Vector2(19, -2));
            verticesList.Last().Last().Add(new Vector2(42, -136));
            verticesList.Last().Last().Add(new Vector2(31, -302));
            // new int() is 0, so all three bodies share collision group 0.
            collisionGroups.Add(new int());

            // Only the vertices get a new body entry here; the sprite still goes into
            // spriteInstanceList[0], the same list as body 0, which holds three sprites by the
            // end.
            verticesList.Add(new List<List<Vector2>>());
            spriteInstanceList.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5", new Rectangle(798, 565, 77, 181), Vector2.Zero, 0.06999999f));
            spriteInstanceList.Last().Last().Origin = new Vector2(-1.6f, 208.0002f);
            massTypeList.Add(MassTypes.FLESH_MASS);
            verticesList.Last().Add(new List<Vector2>());
            // This polygon spans y -281 to -137, lying inside the first body's y range of -303 to
            // -2.
            verticesList.Last().Last().Add(new Vector2(16, -281));
            verticesList.Last().Last().Add(new Vector2(-16, -281));
            verticesList.Last().Last().Add(new Vector2(-10, -139));
            verticesList.Last().Last().Add(new Vector2(16, -137));
            collisionGroups.Add(new int());

            verticesList.Add(new List<List<Vector2>>());
            spriteInstanceList.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5", new Rectangle(883, 377, 114, 160), Vector2.Zero, .03f));
            spriteInstanceList.Last().Last().Origin = new Vector2(6.399999f, 324.8007f);
            massTypeList.Add(MassTypes.FLESH_MASS);
            verticesList.Last().Add(new List<Vector2>());
            // This polygon spans y -394 to -271, further toward negative y than either other body.
            verticesList.Last().Last().Add(new Vector2(21, -277));
            verticesList.Last().Last().Add(new Vector2(45, -348));
            verticesList.Last().Last().Add(new Vector2(35, -378));
            verticesList.Last().Last().Add(new Vector2(-17, -394));
            verticesList.Last().Last().Add(new Vector2(-48, -371));
            verticesList.Last().Last().Add(new Vector2(-34, -298));
            verticesList.Last().Last().Add(new Vector2(-15, -271));
            collisionGroups.Add(new int());

            // The second list gets one null per body, three in all, keeping its length equal to
            // the body count.
            spriteInstanceList.Add(new List<SpriteInstance>());
            spriteInstanceList.Last().Add(null);
            spriteInstanceList.Last().Add(null);
            spriteInstanceList.Last().Add(null);
            // Worked example: connections ends as [0,1,0,2] with glue points (1,-258) and
            // (-3,-296). The first pair joins body 0 to body 1 at the first point, and the second
            // pair joins body 0 to body 2 at the second, so body 0 is in both joints.
            connections.Add(0);
            connections.Add(1);
            // y -258 falls inside both body 0 (-303 to -2) and body 1 (-281 to -137).
            jointGluePoints.Add(new Vector2(1, -258));
            jointGluePointDataList.Add(PhysicsJointType.NORM_JOINT); 
            connections.Add(0);
            connections.Add(2);
            // y -296 falls inside both body 0 (-303 to -2) and body 2 (-394 to -271).
            jointGluePoints.Add(new Vector2(-3, -296));
            jointGluePointDataList.Add(PhysicsJointType.NORM_JOINT); 


            // Passes an extra final 1f argument; the other two methods call Initialize without it.
            outfit.Initialize(verticesList, spriteInstanceList[0], spriteInstanceList[1], connections, jointGluePoints, jointGluePointDataList, massTypeList, collisionGroups, 1f);
        }

        /// <summary>
        /// Creates an upsell bear
        /// </summary>
        /// <param name="outfit"></param>
        public static void CreateUpsellBear(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> verticesList = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> spriteInstanceList = new List<List<SpriteInstance>>();
            List<int> connections = new List<int>();
            List<Vector2> jointGluePoints = new List<Vector2>();
            List<PhysicsJointType> jointGluePointDataList = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> massTypeList = new List<MassTypes>();

            spriteInstanceList.Add(new List<SpriteInstance>());
            verticesList.Add(new List<List<Vector2>>());
            spriteInstanceList.Last().Add(TextureContainer.GetSprite("images/spritesheets/upsellbear", new Rectangle(4, 4, 611, 1021),
                Vector2.Zero, .01f));
            spriteInstanceList.Last().Last().Origin = new Vector2(-54.39999f, 476.8012f);
            massTypeList.Add(MassTypes.FLESH_MASS);
            verticesList.Last().Add(new List<Vector2>());
            // Seven points spanning y -1041 to 2, close to the 1021-pixel height of the source
            // rectangle.
            verticesList.Last().Last().Add(new Vector2(265, 2));
            verticesList.Last().Last().Add(new Vector2(-132, 0));
            verticesList.Last().Last().Add(new Vector2(-205, -158));
            verticesList.Last().Last().Add(new Vector2(-209, -322));
            verticesList.Last().Last().Add(new Vector2(-176, -1041));
            verticesList.Last().Last().Add(new Vector2(260, -1041));
            verticesList.Last().Last().Add(new Vector2(327, -601));
            collisionGroups.Add(new int());

            // The second list holds a glow sprite from a separate sheet using the same source
            // rectangle and origin as the base sprite, so the two images sit at the same place.
            spriteInstanceList.Add(new List<SpriteInstance>());
            spriteInstanceList.Last().Add(TextureContainer.GetSprite("images/spritesheets/upsellbearGlow", new Rectangle(4, 4, 611, 1021),
                Vector2.Zero, -.99f));
            spriteInstanceList.Last().Last().Origin = new Vector2(-54.39999f, 476.8012f);

            // Connections, glue points and joint types stay empty because there is only one body
            // and so nothing to join.
            outfit.Initialize(verticesList, spriteInstanceList[0], spriteInstanceList[1], connections, jointGluePoints, jointGluePointDataList, massTypeList, collisionGroups);
        }

        /// <summary>
        /// Creates an ambulance
        /// </summary>
        /// <param name="outfit"></param>
        public static void CreateAmbulance(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> verticesList = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> spriteInstanceList = new List<List<SpriteInstance>>();
            List<int> connections = new List<int>();
            List<Vector2> jointGluePoints = new List<Vector2>();
            List<PhysicsJointType> jointGluePointDataList = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> massTypeList = new List<MassTypes>();

            spriteInstanceList.Add(new List<SpriteInstance>());
            verticesList.Add(new List<List<Vector2>>());
            spriteInstanceList.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet7", new Rectangle(547, 543, 467, 482),
                Vector2.Zero, 100));
            spriteInstanceList.Last().Last().Origin = new Vector2(0, 224.0003f);
            massTypeList.Add(MassTypes.FLESH_MASS);
            verticesList.Last().Add(new List<Vector2>());
            // The quadrilateral spans only y -94 to 1, far shorter than the 482-pixel-tall source
            // rectangle, so the collision shape covers a narrow band rather than the whole image.
            verticesList.Last().Last().Add(new Vector2(164, 1));
            verticesList.Last().Last().Add(new Vector2(-207, -1));
            verticesList.Last().Last().Add(new Vector2(-213, -90));
            verticesList.Last().Last().Add(new Vector2(161, -94));
            collisionGroups.Add(new int());

            spriteInstanceList.Add(new List<SpriteInstance>());
            // A single null, matching the one body, as the person's second list holds one null per
            // body.
            spriteInstanceList.Last().Add(null);

            // As with the bear, the joint lists are passed empty for this single body.
            outfit.Initialize(verticesList, spriteInstanceList[0], spriteInstanceList[1], connections, jointGluePoints, jointGluePointDataList, massTypeList, collisionGroups);
        }

    }
}
