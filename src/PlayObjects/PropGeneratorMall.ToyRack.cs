/*
 * Builds a rack prop from six rigid parts and hands them to the outfit in a single Initialize
 * call. Parts are built in order, and each part's index is its position in the parallel lists of
 * collision polygons, sprites, mass types and collision groups. Part 0 is the tall frame, with a
 * six-vertex polygon spanning y from -2 to -336. Parts 1 to 5 are small four-vertex pieces, and
 * each is attached to part 0 by its own joint.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Renderer;

namespace PlayObjects
{

    public static partial class PropGeneratorMall
    {

        public static void CreateToyRack(PhysicsOutfit outfit)
        {
            // Outer list holds one entry per part, each entry is a list of polygons, and each
            // polygon is a list of vertices; every part here has exactly one polygon.
            var mecList = new List<List<List<Vector2>>>();
            var texList = new List<List<SpriteInstance>>();
            var collisionGroups = new List<int>();
            var jointAnchors = new List<Vector2>();
            var jointTypes = new List<PhysicsJointType>();
            // Flat list of part-index pairs: entries 2k and 2k+1 are the two parts joined by joint
            // k, matching jointAnchors[k] and jointTypes[k].
            var jointIndices = new List<int>();
            var massTypes = new List<MassTypes>();

            // Only one sprite list is opened for all six parts, while mecList gets a new entry per
            // part, so the sprites line up with parts by position within texList[0].
            texList.Add(new List<SpriteInstance>());
            mecList.Add(new List<List<Vector2>>());
            texList.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(734, 21, 135, 364), Vector2.Zero, 0.010f));
            // Origin is set on the sprite just added, via Last().Last(); this must come right
            // after its GetSprite call or it would move another part's sprite.
            texList.Last().Last().Origin = new Vector2(-1.6f, 163.2f);
            massTypes.Add(MassTypes.FLESH_MASS);
            // Vertices of part 0's polygon, in the same coordinate space as the joint anchors
            // below.
            mecList.Last().Add(new List<Vector2>());
            mecList.Last().Last().Add(new Vector2(-45.0f, -2.0f));
            mecList.Last().Last().Add(new Vector2(53.0f, -1.0f));
            mecList.Last().Last().Add(new Vector2(56.0f, -299.0f));
            mecList.Last().Last().Add(new Vector2(9.0f, -330.0f));
            mecList.Last().Last().Add(new Vector2(-10.0f, -336.0f));
            mecList.Last().Last().Add(new Vector2(-60.0f, -294.0f));
            collisionGroups.Add(0);
            // Each small part repeats the same steps: open a mecList entry, add one sprite whose
            // final GetSprite argument rises by 0.01 per part (0.010 to 0.060), then add a mass
            // type, a four-vertex polygon and collision group 0.
            mecList.Add(new List<List<Vector2>>());
            texList.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(886, 21, 54, 66), Vector2.Zero, 0.020f));
            texList.Last().Last().Origin = new Vector2(60.79998f, 259.2004f);
            massTypes.Add(MassTypes.FLESH_MASS);
            mecList.Last().Add(new List<Vector2>());
            mecList.Last().Last().Add(new Vector2(-43.0f, -282.0f));
            mecList.Last().Last().Add(new Vector2(-77.0f, -284.0f));
            mecList.Last().Last().Add(new Vector2(-74.0f, -240.0f));
            mecList.Last().Last().Add(new Vector2(-42.0f, -241.0f));
            collisionGroups.Add(0);
            mecList.Add(new List<List<Vector2>>());
            texList.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(893, 87, 51, 69), Vector2.Zero, 0.030f));
            texList.Last().Last().Origin = new Vector2(49.59999f, 164.8f);
            massTypes.Add(MassTypes.FLESH_MASS);
            mecList.Last().Add(new List<Vector2>());
            mecList.Last().Last().Add(new Vector2(-31.0f, -189.0f));
            mecList.Last().Last().Add(new Vector2(-66.0f, -192.0f));
            mecList.Last().Last().Add(new Vector2(-62.0f, -146.0f));
            mecList.Last().Last().Add(new Vector2(-32.0f, -143.0f));
            collisionGroups.Add(0);
            mecList.Add(new List<List<Vector2>>());
            texList.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(880, 156, 68, 84), Vector2.Zero, 0.040f));
            texList.Last().Last().Origin = new Vector2(51.19999f, 87.99995f);
            massTypes.Add(MassTypes.FLESH_MASS);
            mecList.Last().Add(new List<Vector2>());
            mecList.Last().Last().Add(new Vector2(-32.0f, -119.0f));
            mecList.Last().Last().Add(new Vector2(-71.0f, -119.0f));
            mecList.Last().Last().Add(new Vector2(-75.0f, -70.0f));
            mecList.Last().Last().Add(new Vector2(-28.0f, -68.0f));
            collisionGroups.Add(0);
            mecList.Add(new List<List<Vector2>>());
            texList.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(954, 17, 57, 67), Vector2.Zero, 0.050f));
            texList.Last().Last().Origin = new Vector2(-57.59998f, 256.0004f);
            massTypes.Add(MassTypes.FLESH_MASS);
            mecList.Last().Add(new List<Vector2>());
            mecList.Last().Last().Add(new Vector2(75.0f, -280.0f));
            mecList.Last().Last().Add(new Vector2(35.0f, -277.0f));
            mecList.Last().Last().Add(new Vector2(41.0f, -234.0f));
            mecList.Last().Last().Add(new Vector2(83.0f, -234.0f));
            collisionGroups.Add(0);
            mecList.Add(new List<List<Vector2>>());
            texList.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet2", new Rectangle(953, 96, 59, 70), Vector2.Zero, 0.05999999f));
            texList.Last().Last().Origin = new Vector2(-52.79998f, 89.59995f);
            massTypes.Add(MassTypes.FLESH_MASS);
            mecList.Last().Add(new List<Vector2>());
            mecList.Last().Last().Add(new Vector2(70.0f, -114.0f));
            mecList.Last().Last().Add(new Vector2(36.0f, -114.0f));
            mecList.Last().Last().Add(new Vector2(38.0f, -74.0f));
            mecList.Last().Last().Add(new Vector2(71.0f, -72.0f));
            collisionGroups.Add(0);

            // texList[1] holds six nulls, one per part, so its count matches texList[0] and
            // mecList.
            texList.Add(new List<SpriteInstance>());
            texList.Last().Add(null);
            texList.Last().Add(null);
            texList.Last().Add(null);
            texList.Last().Add(null);
            texList.Last().Add(null);
            texList.Last().Add(null);

            // Every joint pairs part 0 with one small part. For example, joint 2 pairs parts 0 and
            // 3 at (-52, -114), which lies inside part 3's polygon, whose x runs from -75 to -28
            // and y from -119 to -68.
            jointIndices.Add(0);
            jointIndices.Add(1);
            jointAnchors.Add(new Vector2(-58.0f, -279.0f));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            jointIndices.Add(0);
            jointIndices.Add(2);
            jointAnchors.Add(new Vector2(-54.0f, -189.0f));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            jointIndices.Add(0);
            jointIndices.Add(3);
            jointAnchors.Add(new Vector2(-52.0f, -114.0f));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            jointIndices.Add(0);
            jointIndices.Add(4);
            jointAnchors.Add(new Vector2(55.0f, -276.0f));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            jointIndices.Add(0);
            jointIndices.Add(5);
            jointAnchors.Add(new Vector2(50.0f, -113.0f));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            // texList[0] and texList[1] are passed as separate arguments. The per-part lists
            // (mecList, massTypes, collisionGroups and both sprite lists) all hold six entries,
            // and the joint lists hold five joints from ten indices.
            outfit.Initialize(mecList, texList[0], texList[1], jointIndices, jointAnchors, jointTypes, massTypes, collisionGroups, 1.0f);
        }

    }

}
