/*
 * Builds single-body prop outfits for park scenery by filling parallel lists and handing them to
 * PhysicsOutfit.Initialize. Each method takes a sprite from a park spritesheet, sets its origin,
 * and gives it one flesh-mass body with one polygon outline. The connection, position and
 * joint-type lists stay empty, so each outfit has no joints. Each method also adds a second sprite
 * list holding only null, and passes a final factor of 1f. The methods share no state, so they can
 * be called in any order and each only fills the outfit it is given.
 */
using System.Collections.Generic;
using System.Linq;
using Renderer;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;

namespace PlayObjects
{
    public static partial class PropGeneratorPark
    {
        /// <summary>
        /// Builds a one-body outfit whose outline is a six-point polygon, from -2 up to -467 in y
        /// and about 243 units wide.
        /// </summary>
        public static void CreatePortaPotty(PhysicsOutfit outfit)
        {
            // Index 0 of this list is the body, and each body holds a list of polygons, each a
            // list of points, hence the three levels of nesting.
            var verticesCorrespondances = new List<List<List<Vector2>>>();
            var spriteInstances = new List<List<SpriteInstance>>();
            var connections = new List<int>();
            var positions = new List<Vector2>();
            // These three lists are left empty; with one body there is nothing to join.
            var jointTypes = new List<PhysicsJointType>();
            var jointsConnectorIndex = new List<int>();
            var masses = new List<MassTypes>();

            spriteInstances.Add(new List<SpriteInstance>());
            verticesCorrespondances.Add(new List<List<Vector2>>());
            // Source rectangle 267 by 491 pixels on sheet1.
            spriteInstances.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet1", new Rectangle(4, 4, 267, 491), Vector2.Zero, 0.01f));
            // Last().Last() reaches the sprite added just above, so this line must follow the
            // GetSprite call.
            spriteInstances.Last().Last().Origin = new Vector2(0f, 230.4003f);
            masses.Add(MassTypes.FLESH_MASS);
            verticesCorrespondances.Last().Add(new List<Vector2>());
            // Points are listed in order around the outline, and each new point is appended to the
            // polygon created on the line above.
            verticesCorrespondances.Last().Last().Add(new Vector2(-117f, -2f));
            verticesCorrespondances.Last().Last().Add(new Vector2(117f, -2f));
            verticesCorrespondances.Last().Last().Add(new Vector2(121f, -411f));
            verticesCorrespondances.Last().Last().Add(new Vector2(36f, -467f));
            verticesCorrespondances.Last().Last().Add(new Vector2(-54f, -464f));
            verticesCorrespondances.Last().Last().Add(new Vector2(-122f, -413f));
            // One connector index per body, here pointing at body 0.
            jointsConnectorIndex.Add(0);
            // This second list must exist before Initialize, because reading spriteInstances[1] on
            // a one-element list throws ArgumentOutOfRangeException; its only entry is null.
            spriteInstances.Add(new List<SpriteInstance>());
            spriteInstances.Last().Add(null);
            // The body sprites and the null-filled second list go in as separate arguments,
            // alongside the lists that stay empty.
            outfit.Initialize(verticesCorrespondances, spriteInstances[0], spriteInstances[1], connections,
                positions, jointTypes, masses, jointsConnectorIndex, 1f);
        }
        /// <summary>
        /// Same steps as the porta potty, with a seven-point outline spanning -90 to 92 in x and 2
        /// to -194 in y.
        /// </summary>
        public static void CreateBush1(PhysicsOutfit outfit)
        {
            var verticesCorrespondances = new List<List<List<Vector2>>>();
            var spriteInstances = new List<List<SpriteInstance>>();
            var connections = new List<int>();
            var positions = new List<Vector2>();
            var jointTypes = new List<PhysicsJointType>();
            var jointsConnectorIndex = new List<int>();
            var masses = new List<MassTypes>();

            spriteInstances.Add(new List<SpriteInstance>());
            verticesCorrespondances.Add(new List<List<Vector2>>());
            // Source rectangle 201 by 221 pixels on sheet1.
            spriteInstances.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet1", new Rectangle(817, 17, 201, 221), Vector2.Zero, 0.01f));
            spriteInstances.Last().Last().Origin = new Vector2(0f, 87.99995f);
            masses.Add(MassTypes.FLESH_MASS);
            // This polygon mixes int and float literals; the ints convert implicitly to the float
            // Vector2 components, so the shape is unchanged.
            verticesCorrespondances.Last().Add(new List<Vector2>()); 
            verticesCorrespondances.Last().Last().Add(new Vector2(-90f, -45f));
            verticesCorrespondances.Last().Last().Add(new Vector2(-13, 2));
            verticesCorrespondances.Last().Last().Add(new Vector2(20, 1));
            verticesCorrespondances.Last().Last().Add(new Vector2(92, -50));
            verticesCorrespondances.Last().Last().Add(new Vector2(71, -158));
            verticesCorrespondances.Last().Last().Add(new Vector2(25, -194));
            verticesCorrespondances.Last().Last().Add(new Vector2(-86, -139));
            jointsConnectorIndex.Add(0);
            spriteInstances.Add(new List<SpriteInstance>());
            spriteInstances.Last().Add(null);
            // Initialize gets the same argument pattern as in every other method here: empty joint
            // lists, one mass, one connector index and scale 1f.
            outfit.Initialize(verticesCorrespondances, spriteInstances[0], spriteInstances[1], connections,
                positions, jointTypes, masses, jointsConnectorIndex, 1f);
        }
        /// <summary>
        /// Builds a taller, narrower one-body outline, 355 units high and 164 wide, from a 200 by
        /// 385 pixel region of sheet1.
        /// </summary>
        public static void CreateBush2(PhysicsOutfit outfit)
        {
            var verticesCorrespondances = new List<List<List<Vector2>>>();
            var spriteInstances = new List<List<SpriteInstance>>();
            var connections = new List<int>();
            var positions = new List<Vector2>();
            var jointTypes = new List<PhysicsJointType>();
            var jointsConnectorIndex = new List<int>();
            var masses = new List<MassTypes>();

            spriteInstances.Add(new List<SpriteInstance>());
            verticesCorrespondances.Add(new List<List<Vector2>>());
            spriteInstances.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet1", new Rectangle(210, 615, 200, 385), Vector2.Zero, 0.01f));
            spriteInstances.Last().Last().Origin = new Vector2(0f, 180.8001f);
            masses.Add(MassTypes.FLESH_MASS);
            verticesCorrespondances.Last().Add(new List<Vector2>());
            // Unlike the other outlines, this one starts at the top point (28, -350) and works
            // down one side and back up the other, so its first vertex is not at the base.
            verticesCorrespondances.Last().Last().Add(new Vector2(28f, -350f));
            verticesCorrespondances.Last().Last().Add(new Vector2(-13f, -355f));
            verticesCorrespondances.Last().Last().Add(new Vector2(-82f, -171f));
            verticesCorrespondances.Last().Last().Add(new Vector2(-81f, -25f));
            verticesCorrespondances.Last().Last().Add(new Vector2(-35f, -2));
            verticesCorrespondances.Last().Last().Add(new Vector2(65f, 0));
            verticesCorrespondances.Last().Last().Add(new Vector2(82f, -44));
            jointsConnectorIndex.Add(0);
            spriteInstances.Add(new List<SpriteInstance>());
            spriteInstances.Last().Add(null);
            outfit.Initialize(verticesCorrespondances, spriteInstances[0], spriteInstances[1], connections,
                positions, jointTypes, masses, jointsConnectorIndex, 1f);
        }
        /// <summary>
        /// Same construction, but the sprite comes from sheet2 and the outline has eight points.
        /// </summary>
        public static void CreateBush3(PhysicsOutfit outfit)
        {
            var verticesCorrespondances = new List<List<List<Vector2>>>();
            var spriteInstances = new List<List<SpriteInstance>>();
            var connections = new List<int>();
            var positions = new List<Vector2>();
            var jointTypes = new List<PhysicsJointType>();
            var jointsConnectorIndex = new List<int>();
            var masses = new List<MassTypes>();

            spriteInstances.Add(new List<SpriteInstance>());
            verticesCorrespondances.Add(new List<List<Vector2>>());
            // Source rectangle 406 by 236 pixels, the widest region used in these methods.
            spriteInstances.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(3, 4, 406, 236), Vector2.Zero, 0.01f));
            // The only origin here with a nonzero x, 9.6; the other three use 0.
            spriteInstances.Last().Last().Origin = new Vector2(9.6f, 99.19994f);
            masses.Add(MassTypes.FLESH_MASS);
            verticesCorrespondances.Last().Add(new List<Vector2>());
            // The outline spans -201 to 170 in x and 4 to -207 in y, so it is not centred on x =
            // 0.
            verticesCorrespondances.Last().Last().Add(new Vector2(-201f, -90));
            verticesCorrespondances.Last().Last().Add(new Vector2(-118f, 4));
            verticesCorrespondances.Last().Last().Add(new Vector2(128f, -3));
            verticesCorrespondances.Last().Last().Add(new Vector2(170f, -99));
            verticesCorrespondances.Last().Last().Add(new Vector2(162f, -193));
            verticesCorrespondances.Last().Last().Add(new Vector2(53f, -207));
            verticesCorrespondances.Last().Last().Add(new Vector2(-156f, -186));
            verticesCorrespondances.Last().Last().Add(new Vector2(-191f, -148));
            jointsConnectorIndex.Add(0);
            spriteInstances.Add(new List<SpriteInstance>());
            // As in the other methods, a lone null entry, so index 1 is valid for Initialize.
            spriteInstances.Last().Add(null);
            outfit.Initialize(verticesCorrespondances, spriteInstances[0], spriteInstances[1], connections,
                positions, jointTypes, masses, jointsConnectorIndex, 1f);
        }
    }
}
