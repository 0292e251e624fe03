/*
 * Builds the physics description of a six-piece picnic table prop and hands it to a PhysicsOutfit.
 * The method fills parallel lists where index i of the polygon, first sprite, mass and parent
 * lists all describe body i. It then lists joints as pairs of body indices, with one anchor and
 * one joint type for each pair. Every piece is appended through Last(), so the order of the Add
 * calls decides which body a polygon or sprite belongs to. Everything is passed to the outfit in a
 * single Initialize call at the end.
 */
namespace PlayObjects
{
    using Microsoft.Xna.Framework;
    using Renderer;
    using System.Collections.Generic;
    using System.Linq;

    public static partial class PropGeneratorPark
    {
        /// <summary>
        /// Fills the outfit passed in; nothing is returned, and the lists are built fresh on each
        /// call.
        /// </summary>
        public static void CreatePicnicTable3Skinny(PhysicsOutfit outfit)
        {
            // Three levels: per body, per polygon of that body, and per vertex. Each body here
            // gets a single polygon.
            List<List<List<Vector2>>> polyVertices = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> spriteInstances = new List<List<SpriteInstance>>();
            List<int> parentIndices = new List<int>();
            List<Vector2> jointAnchors = new List<Vector2>();
            List<PhysicsJointType> physicsJointTypes = new List<PhysicsJointType>();
            List<int> bodyIndices = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();
            // Until the second sprite list is added further down, spriteInstances.Last() is this
            // first list, so every sprite appended before that point lands in spriteInstances[0].
            spriteInstances.Add(new List<SpriteInstance>());
            polyVertices.Add(new List<List<Vector2>>());
            // The last argument shrinks from 0.07 for this first body to 0.01 for the sixth,
            // giving each piece its own value in a fixed order.
            spriteInstances.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet1", new Rectangle(0x1f6, 0x338, 0x20b, 0xc6), new Vector2(), 0.06999999f));
            // Origin is set on the sprite just added, so this line must follow its GetSprite call
            // and come before the next body's sprite is appended.
            spriteInstances.Last().Last().Origin = new Vector2(25.6f, 84.79996f);
            massTypes.Add(MassTypes.FLESH_MASS);
            polyVertices.Last().Add(new List<Vector2>());
            // This body has six vertices in the same local units as the joint anchors below; the
            // other five bodies use four each.
            polyVertices.Last().Last().Add(new Vector2(195f, -171f));
            polyVertices.Last().Last().Add(new Vector2(-240f, -171f));
            polyVertices.Last().Last().Add(new Vector2(-266f, -70f));
            polyVertices.Last().Last().Add(new Vector2(-203f, -2f));
            polyVertices.Last().Last().Add(new Vector2(156f, -1f));
            polyVertices.Last().Last().Add(new Vector2(225f, -78f));
            // Every body gets parent 0, which keeps parentIndices the same length as polyVertices
            // and massTypes.
            parentIndices.Add(0);
            polyVertices.Add(new List<List<Vector2>>());
            spriteInstances.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(890, 0x1b6, 130, 0x9d), new Vector2(), 0.05f));
            spriteInstances.Last().Last().Origin = new Vector2(47.99999f, 60.79998f);
            massTypes.Add(MassTypes.FLESH_MASS);
            polyVertices.Last().Add(new List<Vector2>());
            polyVertices.Last().Last().Add(new Vector2(-8f, -135f));
            polyVertices.Last().Last().Add(new Vector2(-92f, -134f));
            polyVertices.Last().Last().Add(new Vector2(-98f, -2f));
            polyVertices.Last().Last().Add(new Vector2(5f, -1f));
            parentIndices.Add(0);
            polyVertices.Add(new List<List<Vector2>>());
            spriteInstances.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(893, 0x259, 0x7e, 0xc4), new Vector2(), 0.04f));
            spriteInstances.Last().Last().Origin = new Vector2(51.19999f, 166.4001f);
            massTypes.Add(MassTypes.FLESH_MASS);
            polyVertices.Last().Add(new List<Vector2>());
            polyVertices.Last().Last().Add(new Vector2(-11f, -245f));
            polyVertices.Last().Last().Add(new Vector2(-89f, -244f));
            polyVertices.Last().Last().Add(new Vector2(-101f, -91f));
            polyVertices.Last().Last().Add(new Vector2(0f, -91f));
            parentIndices.Add(0);
            polyVertices.Add(new List<List<Vector2>>());
            spriteInstances.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(0x2fb, 0x1af, 0x77, 0xce), new Vector2(), 0.03f));
            spriteInstances.Last().Last().Origin = new Vector2(118.3999f, 155.2f);
            massTypes.Add(MassTypes.FLESH_MASS);
            polyVertices.Last().Add(new List<Vector2>());
            polyVertices.Last().Last().Add(new Vector2(-67f, -236f));
            polyVertices.Last().Last().Add(new Vector2(-96f, -241f));
            polyVertices.Last().Last().Add(new Vector2(-136f, -74f));
            polyVertices.Last().Last().Add(new Vector2(-101f, -64f));
            parentIndices.Add(0);
            polyVertices.Add(new List<List<Vector2>>());
            spriteInstances.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(0x315, 0x281, 0x65, 0xbd), new Vector2(), 0.02f));
            spriteInstances.Last().Last().Origin = new Vector2(-1.6f, 152f);
            massTypes.Add(MassTypes.FLESH_MASS);
            polyVertices.Last().Add(new List<Vector2>());
            polyVertices.Last().Last().Add(new Vector2(-9f, -244f));
            polyVertices.Last().Last().Add(new Vector2(-33f, -227f));
            polyVertices.Last().Last().Add(new Vector2(9f, -62f));
            polyVertices.Last().Last().Add(new Vector2(44f, -72f));
            parentIndices.Add(0);
            polyVertices.Add(new List<List<Vector2>>());
            spriteInstances.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(914, 0x8b, 0x6b, 0x85), new Vector2(), 0.01f));
            spriteInstances.Last().Last().Origin = new Vector2(54.39998f, 288.0005f);
            massTypes.Add(MassTypes.FLESH_MASS);
            polyVertices.Last().Add(new List<Vector2>());
            polyVertices.Last().Last().Add(new Vector2(-11f, -341f));
            polyVertices.Last().Last().Add(new Vector2(-90f, -344f));
            polyVertices.Last().Last().Add(new Vector2(-78f, -230f));
            polyVertices.Last().Last().Add(new Vector2(-21f, -230f));
            parentIndices.Add(0);
            // This is the second sprite list, passed as Initialize's third argument; from here on,
            // Last() refers to it.
            spriteInstances.Add(new List<SpriteInstance>());
            // One null is added per body, six in all, so this list lines up index for index with
            // spriteInstances[0].
            spriteInstances.Last().Add(null);
            spriteInstances.Last().Add(null);
            spriteInstances.Last().Add(null);
            spriteInstances.Last().Add(null);
            spriteInstances.Last().Add(null);
            spriteInstances.Last().Add(null);
            // bodyIndices is read two entries per joint: this pair (1, 2) goes with
            // jointAnchors[0] and physicsJointTypes[0], the next pair (2, 3) goes with index 1,
            // and so on. Body 2 is the shared partner in all four pairs.
            bodyIndices.Add(1);
            bodyIndices.Add(2);
            // The anchor (-48, -108) falls inside the y range of body 1 (-135 to -1) and of body 2
            // (-245 to -91).
            jointAnchors.Add(new Vector2(-48f, -108f));
            physicsJointTypes.Add(PhysicsJointType.NORM_JOINT);
            bodyIndices.Add(2);
            bodyIndices.Add(3);
            jointAnchors.Add(new Vector2(-86f, -219f));
            physicsJointTypes.Add(PhysicsJointType.NORM_JOINT);
            bodyIndices.Add(2);
            bodyIndices.Add(4);
            jointAnchors.Add(new Vector2(-13f, -218f));
            physicsJointTypes.Add(PhysicsJointType.NORM_JOINT);
            bodyIndices.Add(2);
            bodyIndices.Add(5);
            jointAnchors.Add(new Vector2(-50f, -241f));
            physicsJointTypes.Add(PhysicsJointType.NORM_JOINT);
            // The four joints give eight body indices, four anchors and four types, while the six
            // bodies give six entries in each per-body list.
            outfit.Initialize(polyVertices, spriteInstances[0], spriteInstances[1], bodyIndices, jointAnchors, 
                physicsJointTypes, massTypes, parentIndices);
        }
    }
}
