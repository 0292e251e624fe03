/*
 * Builds a four-part physics prop for the given outfit and hands it over in one Initialize call.
 * Each part has an outline polygon, a mass, a collision group and a base sprite, plus a matching
 * glow sprite in a second layer. The parts are filled into parallel lists in the same order, so
 * index n in each list refers to the same part. Joint lists are filled afterwards and pin parts 1,
 * 2 and 3 to part 0.
 */
using Microsoft.Xna.Framework;
using Renderer;
using System.Collections.Generic;
using System.Linq;

namespace PlayObjects
{
    public static partial class PropGeneratorPark
    {
        public static void CreateRunner1(PhysicsOutfit outfit)
        {
            // bottom one will always be layer 1 and so forth
            List<List<List<Vector2>>> VertexSets = new List<List<List<Vector2>>>();
            
            // the sprite set list - top layer for the outfit
            List<List<SpriteInstance>> layers = new List<List<SpriteInstance>>();
            
            // Indices in set to sets to connect
            List<int> Indices = new List<int>();
            
            // the anchor into the base layer
            List<Vector2> anchors = new List<Vector2>();

            // these are the 'normal' joints
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
			
			// One entry per part, added right after that part's outline; every part here uses
			// group 0.
			List<int> collisionGroups = new List<int>();

            // One entry per part, added in part order so it lines up with VertexSets and the
            // base-layer sprites.
            List<MassTypes> masses = new List<MassTypes>();

            // first set of vertices
            layers.Add(new List<SpriteInstance>());
            // Each part entry is a list of polygons; every part here gets exactly one.
            VertexSets.Add(new List<List<Vector2>>());

			layers.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5", 
                new Rectangle(12, 698, 287, 306), default(Vector2), 0.03f));
            // The sprite is fetched with a default origin and then given this one; the glow copy
            // of this part reuses the same source rectangle and origin so it lies exactly over it.
            layers.Last().Last().Origin = new Vector2(9.599997f, 145.6f);
				
			masses.Add(MassTypes.FLESH_MASS);

            VertexSets.Last().Add(new List<Vector2>());
			// This six-point outline belongs to part 0, the base part that every joint below
			// attaches to.
			VertexSets.Last().Last().Add(new Vector2(-134, -4));
            VertexSets.Last().Last().Add(new Vector2(101, -5));
            VertexSets.Last().Last().Add(new Vector2(93, -214));
            VertexSets.Last().Last().Add(new Vector2(80, -266));
            VertexSets.Last().Last().Add(new Vector2(51, -275));
            VertexSets.Last().Last().Add(new Vector2(-63, -178));
			collisionGroups.Add(0);
            
            VertexSets.Add(new List<List<Vector2>>());
            
            layers.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5", 
                new Rectangle(165, 455, 86, 190), default(Vector2), 0.04f));
            // The depth values are 0.03, 0.04, 0.01 and 0.02 for parts 0 to 3, so drawing depth
            // does not follow part order.
            layers.Last().Last().Origin = new Vector2(-83.19996f, 139.2f);
				
			masses.Add(MassTypes.FLESH_MASS);

            VertexSets.Last().Add(new List<Vector2>());
			VertexSets.Last().Last().Add(new Vector2(57, -216));
            VertexSets.Last().Last().Add(new Vector2(79, -66));
            VertexSets.Last().Last().Add(new Vector2(111, -71));
            VertexSets.Last().Last().Add(new Vector2(91, -220));
			// This four-point quad spans x 57 to 111 and y -220 to -66, the region the first
			// joint's anchor (73, -201) falls inside.
			collisionGroups.Add(0);
            
			VertexSets.Add(new List<List<Vector2>>());

			layers.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5", 
                new Rectangle(8, 479, 148, 139), default(Vector2), 0.01f));
            layers.Last().Last().Origin = new Vector2(-124.7999f, 249.6004f);
				
			masses.Add(MassTypes.FLESH_MASS);

            VertexSets.Last().Add(new List<Vector2>());
			VertexSets.Last().Last().Add(new Vector2(154, -309));
            VertexSets.Last().Last().Add(new Vector2(65, -255));
            VertexSets.Last().Last().Add(new Vector2(68, -220));
            VertexSets.Last().Last().Add(new Vector2(138, -216));
            VertexSets.Last().Last().Add(new Vector2(174, -261));
			collisionGroups.Add(0);
            
			VertexSets.Add(new List<List<Vector2>>());

			layers.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5",
                new Rectangle(257, 419, 206, 113), default(Vector2), 0.02f));
            layers.Last().Last().Origin = new Vector2(19.2f, 241.6003f);
				
			masses.Add(MassTypes.FLESH_MASS);

            VertexSets.Last().Add(new List<Vector2>());
            VertexSets.Last().Last().Add(new Vector2(62, -269));
            VertexSets.Last().Last().Add(new Vector2(-16, -266));
            VertexSets.Last().Last().Add(new Vector2(-99, -229));
            VertexSets.Last().Last().Add(new Vector2(-85, -197));
            VertexSets.Last().Last().Add(new Vector2(39, -242));
			collisionGroups.Add(0);
            
            // The second layer starts here and gets no new VertexSets entry, because it holds only
            // glow sprites for the four parts already outlined.
            layers.Add(new List<SpriteInstance>());

            layers.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5Glow",
                new Rectangle(12, 698, 287, 306), default(Vector2), -0.97f));
            layers.Last().Last().Origin = new Vector2(9.599997f, 145.6f);
            
            layers.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5Glow",
                new Rectangle(165, 455, 86, 190), default(Vector2), -0.96f));
            layers.Last().Last().Origin = new Vector2(-83.19996f, 139.2f);
            
            layers.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5Glow",
                new Rectangle(8, 479, 148, 139), default(Vector2), -0.99f));
            layers.Last().Last().Origin = new Vector2(-124.7999f, 249.6004f);
            
            layers.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5Glow",
                new Rectangle(257, 419, 206, 113), default(Vector2), -0.98f));
            layers.Last().Last().Origin = new Vector2(19.2f, 241.6003f);

            //--------------Joints-----------------
            Indices.Add(0);
            // Indices is read in pairs: joint k uses Indices[2k] and Indices[2k+1], anchors[k] and
            // jointTypes[k]. For example, joint 1 is built from Indices[2] = 0, Indices[3] = 2,
            // anchor (84, -241) and NORM_JOINT.
            Indices.Add(1);
            // Anchors use the same coordinate space as the outline vertices above.
            anchors.Add(new Vector2(73, -201));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            Indices.Add(0);
            Indices.Add(2);
            anchors.Add(new Vector2(84, -241));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            Indices.Add(0);
            Indices.Add(3);
            anchors.Add(new Vector2(35, -259));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);
			
			// The base layer and the glow layer are passed as two separate lists, each holding
			// four sprites in part order.
			outfit.Initialize(VertexSets, layers[0], layers[1], Indices, anchors, jointTypes, masses, collisionGroups, 1f);
        }
    }
}
