/*
 * Builds the wheelchair prop as five parts by filling index-aligned lists, then hands them all to
 * the outfit's Initialize in one call. Each part gets one outline polygon, a base sprite, a mass
 * and a collision group, and most parts also get a glow sprite. Three joints are added as well.
 * The order in which parts are added fixes their indices: 0 left wheel, 1 right wheel, 2 seat, 3
 * handle, 4 back. The joint and glow lists refer to parts by those indices.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Renderer;

namespace PlayObjects
{
    public static partial class PropGenerator
    {
        //PUBLIC MEMBER FUNCTIONS

        #region Main Characters

        public static void CreateWheelChair(PhysicsOutfit outfit)
        {
            // The outer level is per part, the middle level per polygon of that part, and the
            // inner level holds that polygon's vertices; each part here gets exactly one polygon.
            List<List<List<Vector2>>> polygons = new List<List<List<Vector2>>>();
            // dynamic[0] collects the base sprite of every part and dynamic[1] the glow sprites,
            // so a part's sprites sit at its part index in each list.
            List<List<SpriteInstance>> dynamic = new List<List<SpriteInstance>>();
            // Holds two part indices per joint, so it grows by two while jointAnchors and
            // jointType grow by one each.
            List<int> jointIDAs = new List<int>();
            List<Vector2> jointAnchors = new List<Vector2>();
            List<PhysicsJointType> jointType = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> masses = new List<MassTypes>();

            //Left wheel
            dynamic.Add(new List<SpriteInstance>());
            polygons.Add(new List<List<Vector2>>());
            // Only this one sprite list exists until the glow section, so every later part also
            // appends to it through dynamic.Last().
            dynamic.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet5", new Rectangle(587, 806, 222, 206), Vector2.Zero, .01f));
            dynamic.Last().Last().Origin = new Vector2(-3.200001f, 97.59995f);
            masses.Add(MassTypes.FLESH_MASS);

            polygons.Last().Add(new List<Vector2>());
            polygons.Last().Last().Add(new Vector2(63, -82));
            polygons.Last().Last().Add(new Vector2(-96, -78));
            polygons.Last().Last().Add(new Vector2(-88, -1));
            polygons.Last().Last().Add(new Vector2(62, -3));
            // The left wheel alone is in collision group 0, and the other four parts use group 1.
            collisionGroups.Add(0);

            //Right Wheel
            polygons.Add(new List<List<Vector2>>());
            dynamic.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet5", new Rectangle(277, 788, 211, 229), Vector2.Zero, 0f));
            dynamic.Last().Last().Origin = new Vector2(-33.6f, 124.7999f);
            masses.Add(MassTypes.FLESH_MASS);

            polygons.Last().Add(new List<Vector2>());
            polygons.Last().Last().Add(new Vector2(-37, -231));
            polygons.Last().Last().Add(new Vector2(-46, -88));
            polygons.Last().Last().Add(new Vector2(100, -86));
            polygons.Last().Last().Add(new Vector2(92, -134));
            polygons.Last().Last().Add(new Vector2(18, -217));

            collisionGroups.Add(1);

            //Seat
            polygons.Add(new List<List<Vector2>>());
            dynamic.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet5", new Rectangle(445, 811, 7, 5), Vector2.Zero, .01f));
            dynamic.Last().Last().Origin = new Vector2(0, 0);
            masses.Add(MassTypes.FLESH_MASS);

            polygons.Last().Add(new List<Vector2>());
            polygons.Last().Last().Add(new Vector2(70, -110));
            polygons.Last().Last().Add(new Vector2(74, -23));
            polygons.Last().Last().Add(new Vector2(131, -21));
            polygons.Last().Last().Add(new Vector2(94, -122));
            collisionGroups.Add(1);


            //Handle
            polygons.Add(new List<List<Vector2>>());
            dynamic.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet5", new Rectangle(485, 792, 98, 162), Vector2.Zero, .03f));
            dynamic.Last().Last().Origin = new Vector2(0, 147.2f);
            masses.Add(MassTypes.FLESH_MASS);

            polygons.Last().Add(new List<Vector2>());
            polygons.Last().Last().Add(new Vector2(-34, -210));
            polygons.Last().Last().Add(new Vector2(16, -84));
            polygons.Last().Last().Add(new Vector2(41, -100));
            polygons.Last().Last().Add(new Vector2(-3, -216));
            collisionGroups.Add(1);

            //Back
            polygons.Add(new List<List<Vector2>>());
            dynamic.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet5", new Rectangle(284, 660, 123, 131), Vector2.Zero, -.01f));
            dynamic.Last().Last().Origin = new Vector2(1.6f, 262.4004f);
            masses.Add(MassTypes.FLESH_MASS);

            polygons.Last().Add(new List<Vector2>());
            polygons.Last().Last().Add(new Vector2(44, -313));
            polygons.Last().Last().Add(new Vector2(-24, -317));
            polygons.Last().Last().Add(new Vector2(-35, -208));
            polygons.Last().Last().Add(new Vector2(30, -209));
            polygons.Last().Last().Add(new Vector2(44, -244));
            collisionGroups.Add(1);



            //=============================LIGHT STUFF

            dynamic.Add(new List<SpriteInstance>());
            // The null placeholder keeps the glow list aligned with part indices, since the left
            // wheel at index 0 has no glow sprite.
            dynamic.Last().Add(null);

            //wheel
            dynamic.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet5Glow", new Rectangle(277, 788, 211, 229), Vector2.Zero, -1));
            // Each glow sprite reuses its part's source rectangle and origin on the Glow sheet.
            // Its last GetSprite argument is the base value minus 1: 0 becomes -1, .01 becomes
            // -.99, .03 becomes -.97 and -.01 becomes -1.01.
            dynamic.Last().Last().Origin = new Vector2(-33.6f, 124.7999f);

            //seat
            dynamic.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet5Glow", new Rectangle(445, 811, 7, 5), Vector2.Zero, -.99f));
            dynamic.Last().Last().Origin = new Vector2(0, 0);

            //handle
            dynamic.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet5Glow", new Rectangle(485, 792, 98, 162), Vector2.Zero, -.97f));
            dynamic.Last().Last().Origin = new Vector2(0, 147.2f);

            //back
            dynamic.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet5Glow", new Rectangle(284, 660, 123, 131), Vector2.Zero, -1.01f));
            dynamic.Last().Last().Origin = new Vector2(1.6f, 262.4004f);


            //JOINTS
            jointIDAs.Add(1);
            // The first joint links part 1 (right wheel) to part 2 (seat) with a SOLID_JOINT at
            // anchor (85, -100); the pair is read from jointIDAs positions 0 and 1.
            jointIDAs.Add(2);
            jointAnchors.Add(new Vector2(85, -100));
            jointType.Add(PhysicsJointType.SOLID_JOINT);

            // The handle (3) and the back (4) each join the right wheel with NORM_JOINT, so the
            // right wheel is the shared part in all three joints, and index 0 appears in none.
            jointIDAs.Add(1);
            jointIDAs.Add(3);
            jointAnchors.Add(new Vector2(-15, -189));
            jointType.Add(PhysicsJointType.NORM_JOINT);


            jointIDAs.Add(1);
            jointIDAs.Add(4);
            jointAnchors.Add(new Vector2(-10, -222));
            jointType.Add(PhysicsJointType.NORM_JOINT);


            // polygons, dynamic[0], dynamic[1], masses and collisionGroups each hold five entries.
            // Adding or removing a part means updating every list and any joint index that shifts.
            outfit.Initialize(polygons, dynamic[0], dynamic[1], jointIDAs, jointAnchors, jointType, masses, collisionGroups);
        }

        #endregion
    }
}
