/*
 * Builds a prop from three physics bodies and passes its whole layout to the given outfit. Each
 * body's data goes into parallel lists in the same order: one polygon list, one sprite, one mass
 * type and one parent index, so indices 0, 1 and 2 line up across them. Joints are listed as index
 * pairs in connections, each pair matched by one parent offset and one joint type. Every list is
 * filled before the single Initialize call.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Renderer;

namespace PlayObjects
{
    public static partial class PropGenerator
    {
        public static void CreateCheckupDoc(PhysicsOutfit outfit)
        {
            //sprite layout
            List<List<Renderer.SpriteInstance>> partSpritesAdd = new List<List<Renderer.SpriteInstance>>();
            //physics polygon point layout
            List<List<List<Vector2>>> bodiesAdd = new List<List<List<Vector2>>>();
            //array listing which parent a given skeleton has
            List<int> parents = new List<int>();
            //array listing parent offset for attached child skeleton
            List<Vector2> parentOffsets = new List<Vector2>();
            List<PhysicsJointType> types = new List<PhysicsJointType>();
            List<int> connections = new List<int>();
            List<MassTypes> massLayout = new List<MassTypes>();

            partSpritesAdd.Add(new List<Renderer.SpriteInstance>());
            bodiesAdd.Add(new List<List<Vector2>>());

            // partSpritesAdd holds only one inner list until the list of nulls is appended after
            // the third body, so Last() here and for the next two sprites always targets that same
            // list.
            partSpritesAdd.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet5",
                new Rectangle(665, 469, 126, 328), new Vector2(), 0.04f));
            // 328 / 2 is integer division, so the origin y is 164 - 15.2 = 148.8, putting the
            // pivot above the sprite's vertical centre.
            partSpritesAdd.Last().Last().Origin = new Vector2(0, 328 / 2 - 15.2f);
            massLayout.Add(MassTypes.FLESH_MASS);

            bodiesAdd.Last().Add(new List<Vector2>() { new Vector2(-30, -295), new Vector2(-49, 0), new Vector2(41, 0),
            new Vector2(44, -128), new Vector2(25, -296) });

            parents.Add(0);

            
            // Only bodiesAdd gets a new entry per body; the sprite still goes into the shared
            // list, so its index matches this body's.
            bodiesAdd.Add(new List<List<Vector2>>());

            partSpritesAdd.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet5", 
                new Rectangle(547, 641, 108, 148), new Vector2(), 0.03f));
            partSpritesAdd.Last().Last().Origin = new Vector2(14.4f, 334.4007f);
            massLayout.Add(MassTypes.FLESH_MASS);

            bodiesAdd.Last().Add(new List<Vector2>() { new Vector2(-44, -386), new Vector2(-50, -334), new Vector2(-29, -283), 
            new Vector2(16, -282), new Vector2(27, -367), new Vector2(10, -386), new Vector2(-27, -395) });

            parents.Add(0);

            bodiesAdd.Add(new List<List<Vector2>>());

            partSpritesAdd.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet5",
                new Rectangle(425, 662, 114, 108), new Vector2(), 0.05999999f));
            partSpritesAdd.Last().Last().Origin = new Vector2(32, 241.6003f);
            massLayout.Add(MassTypes.FLESH_MASS);

            bodiesAdd.Last().Add(new List<Vector2>() { new Vector2(-2, -278), new Vector2(-78, -279), new Vector2(-72, -241),
            new Vector2(-16, -200), new Vector2(11, -210)});

            parents.Add(0);


            // One null per body keeps this second sprite list as long as the first.
            partSpritesAdd.Add(new List<Renderer.SpriteInstance>() { null, null, null});

            // First joint links body 0 and body 1; its offset and type are the matching entries in
            // parentOffsets and types.
            connections.Add(0);
            connections.Add(1);

            parentOffsets.Add(new Vector2(-1, -295));
            types.Add(PhysicsJointType.NORM_JOINT); 
            
            // Second joint links body 0 to body 2 and again takes one offset and one type.
            connections.Add(0);
            connections.Add(2);

            parentOffsets.Add(new Vector2(0, -265));
            types.Add(PhysicsJointType.NORM_JOINT);


            outfit.Initialize(bodiesAdd, partSpritesAdd[0], partSpritesAdd[1], 
                connections, parentOffsets, types, massLayout, parents);


        }
    }
}
