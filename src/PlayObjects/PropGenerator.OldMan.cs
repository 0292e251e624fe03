/*
 * Builds a four-part physics prop by filling parallel lists and handing them to
 * PhysicsOutfit.Initialize. Each part adds one polygon list to points, one sprite to the first
 * image list, one mass entry and one collision group, so index i names the same part in every
 * list. Joints are described afterwards: each one appends two part indices to partList, one entry
 * to localPos and one to jointType. These lists must stay in step part by part and joint by joint,
 * because Initialize receives them side by side.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Renderer;

namespace PlayObjects
{
    public static partial class PropGenerator
    {
        /// <summary>
        /// Nothing is returned; the outfit is filled only through the single Initialize call at the
        /// end.
        /// </summary>
        public static void CreateOldMan(PhysicsOutfit outfit)
        {
            // The outer index is the part, the middle index a polygon of that part, and the inner
            // list holds its vertices; each part here has exactly one polygon.
            List<List<List<Vector2>>> points = new List<List<List<Vector2>>>();
            // Only two inner lists are ever created: the first collects every part sprite, and the
            // second is added only after all four parts are built.
            List<List<SpriteInstance>> images = new List<List<SpriteInstance>>();
            List<int> partList = new List<int>();
            List<Vector2> localPos = new List<Vector2>();
            List<PhysicsJointType> jointType = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> bodyMass = new List<MassTypes>();

            //HEAD
            //Shape
            images.Add(new List<SpriteInstance>());
            points.Add(new List<List<Vector2>>());
            // The scale argument 0.5f / 12.5f evaluates to 0.04, while the other parts pass
            // literal values.
            images.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet2",
                new Rectangle(482, 451, 244, 295), new Vector2(),
                0.5f / 12.5f));
            images.Last().Last().Origin = new Vector2(8.000001f, 129.5999f);

            bodyMass.Add(MassTypes.FLESH_MASS);

            points.Last().Add(new List<Vector2>());
            points.Last().Last().Add(new Vector2(-100f, -2f));
            points.Last().Last().Add(new Vector2(82f, -2f));
            points.Last().Last().Add(new Vector2(77f, -212f));
            points.Last().Last().Add(new Vector2(57f, -257f));
            points.Last().Last().Add(new Vector2(-18f, -243f));
            points.Last().Last().Add(new Vector2(-77f, -205f));
            points.Last().Last().Add(new Vector2(-107f, -92f));
            collisionGroups.Add(0);

            //HAT
            points.Add(new List<List<Vector2>>());
            // No new image list is added here, so the hat sprite goes into images[0] at index 1,
            // next to the head sprite.
            images.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet2",
                new Rectangle(7, 7, 211, 89), new Vector2(),
                0.06999999f));
            images.Last().Last().Origin = new Vector2(-89.59995f, 190.4001f);

            bodyMass.Add(MassTypes.FLESH_MASS);

            points.Last().Add(new List<Vector2>());
            points.Last().Last().Add(new Vector2(5f, -228f));
            points.Last().Last().Add(new Vector2(175f, -195f));
            points.Last().Last().Add(new Vector2(179f, -167f));
            points.Last().Last().Add(new Vector2(83f, -156f));
            points.Last().Last().Add(new Vector2(-1f, -196f));
            collisionGroups.Add(0);


            //BODY
            points.Add(new List<List<Vector2>>());
            images.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet2",
                new Rectangle(434, 2, 153, 200), new Vector2(),
                0.05999999f));
            images.Last().Last().Origin = new Vector2(-168.0001f, 91.19995f);

            bodyMass.Add(MassTypes.FLESH_MASS);

            points.Last().Add(new List<Vector2>());
            points.Last().Last().Add(new Vector2(234f, -4f));
            points.Last().Last().Add(new Vector2(229f, -158f));
            points.Last().Last().Add(new Vector2(200f, -183f));
            points.Last().Last().Add(new Vector2(105f, -184f));
            points.Last().Last().Add(new Vector2(102f, -3f));
            collisionGroups.Add(0);

            //LEGS
            points.Add(new List<List<Vector2>>());
            images.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet2",
                new Rectangle(236, 5, 154, 114), new Vector2(),
                0.01f));
            images.Last().Last().Origin = new Vector2(-107.1999f, 248.0004f);

            bodyMass.Add(MassTypes.FLESH_MASS);

            points.Last().Add(new List<Vector2>());
            points.Last().Last().Add(new Vector2(139f, -293f));
            points.Last().Last().Add(new Vector2(26f, -248f));
            points.Last().Last().Add(new Vector2(57f, -208f));
            points.Last().Last().Add(new Vector2(168f, -222f));
            points.Last().Last().Add(new Vector2(167f, -272f));
            collisionGroups.Add(0);



            // The second image list gets one null per part, four in all, so its length matches
            // both points and images[0].
            images.Add(new List<SpriteInstance>());
            images.Last().Add(null);
            images.Last().Add(null);
            images.Last().Add(null);
            images.Last().Add(null);
            // Each joint takes two consecutive partList entries. This first pair links part 0 to
            // part 1, and its localPos and jointType entries sit at joint index 0.
            partList.Add(0);
            partList.Add(1);
            localPos.Add(new Vector2(14f, -209f));
            jointType.Add(PhysicsJointType.NORM_JOINT);
            partList.Add(1);
            partList.Add(2);
            localPos.Add(new Vector2(169f, -184f));
            jointType.Add(PhysicsJointType.NORM_JOINT);
            // The third joint attaches part 3 to part 0, so the links are 0–1, 1–2 and 0–3.
            partList.Add(0);
            partList.Add(3);
            localPos.Add(new Vector2(61f, -242f));
            jointType.Add(PhysicsJointType.NORM_JOINT);

            // With four parts and three joints, partList holds six entries, while localPos and
            // jointType hold three each.
            outfit.Initialize(points, images[0], images[1], partList, localPos, jointType, bodyMass, collisionGroups);
        }
        
    }
}
