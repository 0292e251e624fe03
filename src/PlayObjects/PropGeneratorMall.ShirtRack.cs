/*
 * Builds a shirt rack from seven rigid bodies (a shaft, five hanging tops and a thin hanger bar)
 * and passes them to a PhysicsOutfit. Each body is described by entries at the same index in
 * parallel lists: a polygon, a sprite, a mass type and a group index. Six joints then pin every
 * other body to the hanger bar, which is the last body added. The only output is the single
 * Initialize call at the end.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Renderer;

namespace PlayObjects
{
    public static partial class PropGeneratorMall
    {
        public static void CreateShirtRack(PhysicsOutfit outfit)
        { 
             // Outer index is the body and middle index is a polygon of that body. Every body here
             // has exactly one four-point polygon, with all coordinates in one shared frame whose
             // floor sits at y = 1.
             List<List<List<Vector2>>> fullVertices = new List<List<List<Vector2>>>();
             // Only one inner list is created before the bodies are built, so all seven sprites
             // land in fullSprites[0] in body order. The list added after the bodies becomes
             // fullSprites[1].
             List<List<SpriteInstance>> fullSprites = new List<List<SpriteInstance>>();
             // Holds pairs of body indices, two entries per joint, so joint k uses entries 2k and
             // 2k+1.
             List<int> vertexIndices = new List<int>();
             List<Vector2> positions = new List<Vector2>();
             List<PhysicsJointType> joints = new List<PhysicsJointType>();
             List<int> groupIndices = new List<int>();
             List<MassTypes> masses = new List<MassTypes>();

            //shaft
            fullSprites.Add(new List<SpriteInstance>());
            // Body indices follow the order of these blocks: shaft 0, pink 1, purple 2, green 3,
            // blue 4, orange 5 and hanger bar 6. Reordering or inserting blocks shifts the joint
            // pairs below.
            fullVertices.Add(new List<List<Vector2>>());
            groupIndices.Add(0);
            masses.Add(MassTypes.FLESH_MASS);
            // The last argument rises by 0.01 per body from 0.01 to 0.07, giving each sprite a
            // distinct depth in the order the bodies are added.
            fullSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(232, 543, 251, 371), default(Vector2), 0.01f));
            // Each origin is set separately per sprite so that the image lines up with that body's
            // polygon in the shared frame.
            fullSprites.Last().Last().Origin = new Vector2(8f, 164.8f);
            fullVertices.Last().Add(new List<Vector2>());
            fullVertices.Last().Last().Add(new Vector2(88f, 1f));
            fullVertices.Last().Last().Add(new Vector2(-90f, 1f));
            fullVertices.Last().Last().Add(new Vector2(-12f, -315f));
            fullVertices.Last().Last().Add(new Vector2(1f, -315f));

            //pink top
            fullVertices.Add(new List<List<Vector2>>());
            // Group index and mass are appended once per body, keeping these lists the same length
            // as fullVertices.
            groupIndices.Add(0);
            masses.Add(MassTypes.FLESH_MASS);
            fullSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(3, 362, 59, 179), default(Vector2), 0.02f));
            fullSprites.Last().Last().Origin = new Vector2(94.39995f, 196.8002f);
            fullVertices.Last().Add(new List<Vector2>());
            fullVertices.Last().Last().Add(new Vector2(-117f, -276f));
            fullVertices.Last().Last().Add(new Vector2(-79f, -279f));
            fullVertices.Last().Last().Add(new Vector2(-77f, -131f));
            fullVertices.Last().Last().Add(new Vector2(-100f, -123f));


            //purple top
            fullVertices.Add(new List<List<Vector2>>());
            groupIndices.Add(0);
            masses.Add(MassTypes.FLESH_MASS);
            fullSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(62, 355, 70, 187), default(Vector2), 0.03f));
            fullSprites.Last().Last().Origin = new Vector2(47.99999f, 200.0002f);
            fullVertices.Last().Add(new List<Vector2>());
            fullVertices.Last().Last().Add(new Vector2(-67f, -281f));
            fullVertices.Last().Last().Add(new Vector2(-39f, -287f));
            fullVertices.Last().Last().Add(new Vector2(-29f, -128f));
            fullVertices.Last().Last().Add(new Vector2(-68f, -137f));

            //green top
            fullVertices.Add(new List<List<Vector2>>());
            groupIndices.Add(0);
            masses.Add(MassTypes.FLESH_MASS);
            fullSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(245, 345, 65, 190), default(Vector2), 0.04f));
            fullSprites.Last().Last().Origin = new Vector2(8f, 211.2002f);
            fullVertices.Last().Add(new List<Vector2>());
            fullVertices.Last().Last().Add(new Vector2(-20f, -297f));
            fullVertices.Last().Last().Add(new Vector2(8f, -299f));
            fullVertices.Last().Last().Add(new Vector2(19f, -135f));
            fullVertices.Last().Last().Add(new Vector2(-21f, -136f));

            //blue top
            fullVertices.Add(new List<List<Vector2>>());
            groupIndices.Add(0);
            masses.Add(MassTypes.FLESH_MASS);
            fullSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(190, 361, 61, 174), default(Vector2), 0.05f));
            fullSprites.Last().Last().Origin = new Vector2(-43.19999f, 222.4003f);
            fullVertices.Last().Add(new List<Vector2>());
            fullVertices.Last().Last().Add(new Vector2(24f, -299f));
            fullVertices.Last().Last().Add(new Vector2(61f, -304f));
            fullVertices.Last().Last().Add(new Vector2(65f, -154f));
            fullVertices.Last().Last().Add(new Vector2(32f, -146f));


            //orange top
            fullVertices.Add(new List<List<Vector2>>());
            groupIndices.Add(0);
            masses.Add(MassTypes.FLESH_MASS);
            fullSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(313, 351, 58, 172), default(Vector2), 0.05999999f));
            fullSprites.Last().Last().Origin = new Vector2(-100.7999f, 243.2003f);
            fullVertices.Last().Add(new List<Vector2>());
            fullVertices.Last().Last().Add(new Vector2(80f, -317f));
            fullVertices.Last().Last().Add(new Vector2(112f, -323f));
            fullVertices.Last().Last().Add(new Vector2(121f, -177f));
            fullVertices.Last().Last().Add(new Vector2(86f, -170f));


            //hangies
            fullVertices.Add(new List<List<Vector2>>());
            // This body is a thin band from about x = -117 to 112, sloping upward to the right. It
            // passes near the top of every shirt and through the top of the shaft.
            groupIndices.Add(0);
            masses.Add(MassTypes.FLESH_MASS);
            fullSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(289, 531, 4, 5), default(Vector2), 0.06999999f));
            fullSprites.Last().Last().Origin = new Vector2(0, 0);
            fullVertices.Last().Add(new List<Vector2>());
            fullVertices.Last().Last().Add(new Vector2(-113f, -273f));
            fullVertices.Last().Last().Add(new Vector2(107f, -332f));
            fullVertices.Last().Last().Add(new Vector2(104f, -346f));
            fullVertices.Last().Last().Add(new Vector2(-117f, -285f));



            // Seven entries, one per body, matching the count of the first sprite list.
            fullSprites.Add(new List<SpriteInstance>());
            fullSprites.Last().Add(null);
            fullSprites.Last().Add(null);
            fullSprites.Last().Add(null);
            fullSprites.Last().Add(null);
            fullSprites.Last().Add(null);
            fullSprites.Last().Add(null);
            fullSprites.Last().Add(null);
            

            // The first joint links the shaft (0) to the bar (6). Its anchor at (-5, -309) falls
            // inside both bodies. The shaft's top edge is at y = -315 across x -12 to 1. At x = -5
            // the bar's edges interpolate to about y = -302 and y = -316.
            vertexIndices.Add(0);
            vertexIndices.Add(6);
            positions.Add(new Vector2(-5, -309));
            // Only the shaft-to-bar joint is SOLID_JOINT. Each shirt gets a NORM_JOINT instead.
            joints.Add(PhysicsJointType.SOLID_JOINT);
            vertexIndices.Add(1);
            vertexIndices.Add(6);
            // Each shirt's anchor sits near the upper edge of its own polygon. For example, pink's
            // top edge runs from (-117, -276) to (-79, -279), and its anchor is (-101, -273).
            positions.Add(new Vector2(-101, -273));
            joints.Add(PhysicsJointType.NORM_JOINT);
            vertexIndices.Add(2);
            vertexIndices.Add(6);
            positions.Add(new Vector2(-55, -283));
            joints.Add(PhysicsJointType.NORM_JOINT);
            vertexIndices.Add(3);
            vertexIndices.Add(6);
            positions.Add(new Vector2(-7, -297));
            joints.Add(PhysicsJointType.NORM_JOINT);
            vertexIndices.Add(4);
            vertexIndices.Add(6);
            positions.Add(new Vector2(40, -300));
            joints.Add(PhysicsJointType.NORM_JOINT);
            vertexIndices.Add(5);
            vertexIndices.Add(6);
            positions.Add(new Vector2(99, -324));
            joints.Add(PhysicsJointType.NORM_JOINT);

            // Arguments are the per-body polygons, both sprite lists, the flattened joint pairs
            // with their positions and types, per-body masses and group indices, and a final
            // factor of 1.
            outfit.Initialize(fullVertices, fullSprites[0], fullSprites[1], vertexIndices, positions, joints, masses, groupIndices, 1f);
        }
    }
}
