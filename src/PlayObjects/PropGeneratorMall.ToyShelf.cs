/*
 * Builds a toy shelf as seven rigid bodies and passes them to a PhysicsOutfit in one Initialize
 * call. Each body gets one polygon, one sprite, one mass and one limb index, appended in the same
 * order, so index i means the same body in every list. Three solid joints then tie body 0, the
 * tall upright, to the three horizontal slabs at bodies 1 to 3. ownerList holds two body indices
 * per joint, while anchors and jointTypes hold one entry per joint.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Renderer;

namespace PlayObjects
{
    public static partial class PropGeneratorMall
    {
        public static void CreateToyShelf(PhysicsOutfit outfit)
        {
            // Three levels: one entry per body, each holding a list of polygons, each polygon a
            // list of points. Every body here has exactly one polygon.
            List<List<List<Vector2>>> vertices = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            // Read in pairs: entries 2k and 2k+1 are the two bodies joined by joint k, matching
            // anchors[k] and jointTypes[k].
            List<int> ownerList = new List<int>();
            List<Vector2> anchors = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> limbIndices = new List<int>();
            List<MassTypes> masses = new List<MassTypes>();

            // This is the only sprites.Add before the bodies, and later blocks only add to
            // vertices. So all seven sprites below land in sprites[0], one per body, in body
            // order.
            sprites.Add(new List<SpriteInstance>());
            vertices.Add(new List<List<Vector2>>());
            // The last GetSprite argument rises by 0.01 with each body, from 0.01 here to about
            // 0.07 on body 6.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(24, 231, 167, 388), new Vector2(), 0.01f));
            sprites.Last().Last().Origin = new Vector2(0, 185.6001f);
            masses.Add(MassTypes.FLESH_MASS);

            // Body 0 spans x 40 to 69 and y -365 to -3, a strip 29 wide and 362 tall that the
            // three joints below hang the slabs from.
            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(68, -365));
            vertices.Last().Last().Add(new Vector2(40, -365));
            vertices.Last().Last().Add(new Vector2(40, -3));
            vertices.Last().Last().Add(new Vector2(69, -3));
            limbIndices.Add(0);

            // Body 1 spans roughly x -69 to 70 and y -20 to 0, a thin slab at the bottom of the
            // upright.
            vertices.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(87, 381, 5, 5), new Vector2(), 0.02f));
            sprites.Last().Last().Origin = new Vector2(0, 0);
            masses.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(70, -18));
            vertices.Last().Last().Add(new Vector2(-69, -20));
            vertices.Last().Last().Add(new Vector2(-67, 0));
            vertices.Last().Last().Add(new Vector2(67, -2));
            limbIndices.Add(0);

            // Body 2 spans y -178 to -143, a slab across the middle of the upright.
            vertices.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(106, 421, 4, 5), new Vector2(), 0.03f));
            sprites.Last().Last().Origin = new Vector2(0, 0);
            masses.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(-77, -172));
            vertices.Last().Last().Add(new Vector2(-76, -145));
            vertices.Last().Last().Add(new Vector2(62, -143));
            vertices.Last().Last().Add(new Vector2(57, -178));
            limbIndices.Add(0);

            // Body 3 spans y -291 to -265, the upper slab.
            vertices.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(66, 506, 3, 2), new Vector2(), 0.04f));
            sprites.Last().Last().Origin = new Vector2(0, 0);
            masses.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(67, -288));
            vertices.Last().Last().Add(new Vector2(-68, -291));
            vertices.Last().Last().Add(new Vector2(-69, -265));
            vertices.Last().Last().Add(new Vector2(68, -265));
            limbIndices.Add(0);

            vertices.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(201, 11, 112, 82), new Vector2(), 0.05f));
            sprites.Last().Last().Origin = new Vector2(16, 318.4006f);
            masses.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(28, -341));
            vertices.Last().Last().Add(new Vector2(-49, -349));
            vertices.Last().Last().Add(new Vector2(-57, -295));
            vertices.Last().Last().Add(new Vector2(26, -293));
            // Bodies 0 to 3 all take limb index 0, while bodies 4, 5 and 6 take 1, 2 and 3 in
            // turn.
            limbIndices.Add(1);



            vertices.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(190, 246, 162, 90), new Vector2(), 0.05999999f));
            sprites.Last().Last().Origin = new Vector2(27.2f, 201.6002f);
            masses.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(-82, -177));
            vertices.Last().Last().Add(new Vector2(37, -179));
            vertices.Last().Last().Add(new Vector2(36, -230));
            vertices.Last().Last().Add(new Vector2(-83, -238));
            limbIndices.Add(2);



            vertices.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(199, 101, 142, 137), new Vector2(), 0.06999999f));
            sprites.Last().Last().Origin = new Vector2(12.8f, 68.79997f);
            masses.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            // Body 6 is the only one with six points instead of four.
            vertices.Last().Last().Add(new Vector2(-57, -26));
            vertices.Last().Last().Add(new Vector2(-7, -22));
            vertices.Last().Last().Add(new Vector2(39, -104));
            vertices.Last().Last().Add(new Vector2(17, -134));
            vertices.Last().Last().Add(new Vector2(-64, -89));
            vertices.Last().Last().Add(new Vector2(-74, -60));
            limbIndices.Add(3);

            // The second sprite list holds seven nulls, one per body, so it stays the same length
            // as sprites[0].
            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);

            ownerList.Add(0);
            ownerList.Add(1);
            // The anchor (61, -12) lies inside body 0's x range of 40 to 69 and inside body 1's y
            // range of -20 to 0, where the two overlap.
            anchors.Add(new Vector2(61, -12));
            jointTypes.Add(PhysicsJointType.SOLID_JOINT);

            ownerList.Add(0);
            ownerList.Add(2);
            // The anchor (51, -156) sits within body 0 and within body 2's y range of -178 to
            // -143.
            anchors.Add(new Vector2(51, -156));
            jointTypes.Add(PhysicsJointType.SOLID_JOINT);

            ownerList.Add(0);
            ownerList.Add(3);
            // The anchor (51, -278) sits within body 0 and within body 3's y range of -291 to
            // -265.
            anchors.Add(new Vector2(51, -278));
            jointTypes.Add(PhysicsJointType.SOLID_JOINT);

            // Passes sprites[0] and sprites[1] as two separate per-body lists. Every per-body list
            // has seven entries, and every per-joint list has three.
            outfit.Initialize(vertices, sprites[0], sprites[1], ownerList, anchors, jointTypes, masses, limbIndices, 1.0f);
        }
    }
}
