using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Renderer;

namespace PlayObjects
{
    public static partial class PropGenerator {
        /// <summary>
        /// Builds one prop by filling per-body lists and joint lists, then passing them all to
        /// outfit.Initialize. Nothing is returned, and the outfit changes only through that final
        /// call.
        /// </summary>
        public static void CreateMRIDoctor(PhysicsOutfit outfit) {
            // The outer index is the body, the middle index is a polygon of that body, and the
            // inner list holds that polygon's vertices. Each body here gets exactly one polygon.
            List<List<List<Vector2>>> vertex_list = new List<List<List<Vector2>>>();
            // Ends with two entries. Index 0 receives the eight real sprites in body order and
            // index 1 receives eight nulls, so both line up with vertex_list by body index.
            List<List<SpriteInstance>> sprite_list = new List<List<SpriteInstance>>();
            // Filled in pairs, two body indices per joint, so its length has to stay twice the
            // count of joint_type and joint_parent_anchor.
            List<int> joint_parent_index = new List<int>();
            List<Vector2> joint_parent_anchor = new List<Vector2>();
            List<PhysicsJointType> joint_type = new List<PhysicsJointType>();
            // One entry per body, pushed after that body's vertices. The values used here run 0,
            // 0, 1, 1, 1, 1, 2, 3 across the eight bodies.
            List<int> polygon_collider_index = new List<int>();
            // One entry per body, in body order; every body in this prop uses FLESH_MASS.
            List<MassTypes> polygon_collider_mass_types = new List<MassTypes>();

            //First rigid body
            sprite_list.Add(new List<SpriteInstance>());
            // Each body opens a new vertex set before the Last() calls that follow. Without it,
            // the polygon would be appended to the previous body instead.
            vertex_list.Add(new List<List<Vector2>>());
            sprite_list.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet2", new Rectangle(876, 784, 135, 210), Vector2.Zero, 0.01f));
            // Origin is set on the sprite just added by the call above, so this line has to follow
            // that call.
            sprite_list.Last().Last().Origin = new Vector2(19.2f, 94.39995f);
            polygon_collider_mass_types.Add(MassTypes.FLESH_MASS);

            vertex_list.Last().Add(new List<Vector2>());
            vertex_list.Last().Last().Add(new Vector2(-66.0f, -102.0f));
            vertex_list.Last().Last().Add(new Vector2(-56.0f , -2.0f));
            vertex_list.Last().Last().Add(new Vector2(39, -2));
            vertex_list.Last().Last().Add(new Vector2(37, -97));
            polygon_collider_index.Add(0);

            //Second rigid body
            vertex_list.Add(new List<List<Vector2>>());
            // No new sprite list is opened for later bodies, so sprite_list.Last() is still the
            // first list and each sprite lands at the same index as its body. Opening a list
            // anywhere before the null block would split the sprites across two lists.
            sprite_list.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet2", new Rectangle(942, 820, 3, 4), Vector2.Zero, 0.02f));
            // This body and the fourth take a 3-by-4 region of the sheet with a zero origin,
            // unlike the larger regions used for the other bodies.
            sprite_list.Last().Last().Origin = new Vector2(0.0f, 0.0f);
            polygon_collider_mass_types.Add(MassTypes.FLESH_MASS);

            vertex_list.Last().Add(new List<Vector2>());
            vertex_list.Last().Last().Add(new Vector2(-35, -186));
            vertex_list.Last().Last().Add(new Vector2(-65, -190));
            vertex_list.Last().Last().Add(new Vector2(-67, -93));
            vertex_list.Last().Last().Add(new Vector2(-46, -95));
            polygon_collider_index.Add(0);

            //Third rigid body
            vertex_list.Add(new List<List<Vector2>>());
            sprite_list.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet2", new Rectangle(805, 022, 177, 278), Vector2.Zero, 0.05f));
            sprite_list.Last().Last().Origin = new Vector2(-32, 134.3999f);
            polygon_collider_mass_types.Add(MassTypes.FLESH_MASS);

            vertex_list.Last().Add(new List<Vector2>());
            vertex_list.Last().Last().Add(new Vector2(-28, -259));
            vertex_list.Last().Last().Add(new Vector2(-35, -104));
            vertex_list.Last().Last().Add(new Vector2(65, -102));
            vertex_list.Last().Last().Add(new Vector2(27, -262));
            polygon_collider_index.Add(1);

            //Fourth rigid body
            vertex_list.Add(new List<List<Vector2>>());
            sprite_list.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet2", new Rectangle(840, 237, 3, 4), Vector2.Zero, 0.05999999f));
            sprite_list.Last().Last().Origin = new Vector2(0.0f, 0.0f);
            polygon_collider_mass_types.Add(MassTypes.FLESH_MASS);

            vertex_list.Last().Add(new List<Vector2>());
            vertex_list.Last().Last().Add(new Vector2(45, -122));
            vertex_list.Last().Last().Add(new Vector2(45, -3));
            vertex_list.Last().Last().Add(new Vector2(111, -5));
            vertex_list.Last().Last().Add(new Vector2(76, -122));
            polygon_collider_index.Add(1);

            //Fifth rigid body
            vertex_list.Add(new List<List<Vector2>>());                                             //Add new vertex set
            sprite_list.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet2", new Rectangle(802, 298, 114, 163), Vector2.Zero, 0.03f));           //Add new sprite
            sprite_list.Last().Last().Origin = new Vector2(-9.6f, 297.6006f);
            polygon_collider_mass_types.Add(MassTypes.FLESH_MASS);

            vertex_list.Last().Add(new List<Vector2>());
            // This polygon has six vertices where the first four bodies use four, so the vertex
            // count per polygon is not fixed.
            vertex_list.Last().Last().Add(new Vector2(59, -349));
            vertex_list.Last().Last().Add(new Vector2(10, -367));
            vertex_list.Last().Last().Add(new Vector2(-25, -353));
            vertex_list.Last().Last().Add(new Vector2(-29, -246));
            vertex_list.Last().Last().Add(new Vector2(11, -247));
            vertex_list.Last().Last().Add(new Vector2(44, -277));
            polygon_collider_index.Add(1);

            //Sixth rigid body
            vertex_list.Add(new List<List<Vector2>>());
            sprite_list.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet2", new Rectangle(740, 455, 193, 107), Vector2.Zero, 0.08999999f));
            sprite_list.Last().Last().Origin = new Vector2(-62.39998f, 206.4002f);
            polygon_collider_mass_types.Add(MassTypes.FLESH_MASS);

            vertex_list.Last().Add(new List<Vector2>());
            vertex_list.Last().Last().Add(new Vector2(-7, -251));
            vertex_list.Last().Last().Add(new Vector2(-24, -229));
            vertex_list.Last().Last().Add(new Vector2(38, -162));
            vertex_list.Last().Last().Add(new Vector2(141, -170));
            vertex_list.Last().Last().Add(new Vector2(142, -197));
            polygon_collider_index.Add(1);

            //Seventh rigid body
            vertex_list.Add(new List<List<Vector2>>());
            sprite_list.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet2", new Rectangle(846, 569, 182, 201), Vector2.Zero, 0.09999999f));
            sprite_list.Last().Last().Origin = new Vector2(-177.6001f, 81.59996f);
            polygon_collider_mass_types.Add(MassTypes.FLESH_MASS);

            vertex_list.Last().Add(new List<Vector2>());
            vertex_list.Last().Last().Add(new Vector2(124, -166));
            vertex_list.Last().Last().Add(new Vector2(120, -5));
            vertex_list.Last().Last().Add(new Vector2(249, -5));
            vertex_list.Last().Last().Add(new Vector2(248, -172));
            vertex_list.Last().Last().Add(new Vector2(162, -175));
            polygon_collider_index.Add(2);

            //Eighth rigid body
            vertex_list.Add(new List<List<Vector2>>());
            sprite_list.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet2", new Rectangle(457, 324, 122, 123), Vector2.Zero, 0.11f));
            sprite_list.Last().Last().Origin = new Vector2(-179.2001f, 227.2003f);
            polygon_collider_mass_types.Add(MassTypes.FLESH_MASS);

            vertex_list.Last().Add(new List<Vector2>());
            vertex_list.Last().Last().Add(new Vector2(158, -180));
            vertex_list.Last().Last().Add(new Vector2(221, -179));
            vertex_list.Last().Last().Add(new Vector2(220, -257));
            vertex_list.Last().Last().Add(new Vector2(139, -281));
            vertex_list.Last().Last().Add(new Vector2(143, -209));
            polygon_collider_index.Add(3);

            //Only the first should be a sprite
            sprite_list.Add(new List<SpriteInstance>());
            // Eight nulls, one per body, so sprite_list[1] has the same length as sprite_list[0]
            // and vertex_list.
            sprite_list.Last().Add(null);
            sprite_list.Last().Add(null);
            sprite_list.Last().Add(null);
            sprite_list.Last().Add(null);
            sprite_list.Last().Add(null);
            sprite_list.Last().Add(null);
            sprite_list.Last().Add(null);
            sprite_list.Last().Add(null);

            // The first joint links bodies 0 and 1. Its anchor uses the same numbers as the
            // vertices: (-53, -95) lies between body 0's top edge, near y -101 at that x, and body
            // 1's bottom edge, near y -94.
            joint_parent_index.Add(0);
            joint_parent_index.Add(1);
            joint_parent_anchor.Add(new Vector2(-53, -95));
            joint_type.Add(PhysicsJointType.SOLID_JOINT);

            // Bodies 2 and 3 are joined with SOLID_JOINT like the first pair, while the two joints
            // that follow use NORM_JOINT.
            joint_parent_index.Add(2);
            joint_parent_index.Add(3);
            joint_parent_anchor.Add(new Vector2(52, -110));
            joint_type.Add(PhysicsJointType.SOLID_JOINT);

            // Body 2 is the first index of this pair and the next, so bodies 4 and 5 both connect
            // to it, at anchors 29 units apart on y (-259 and -230).
            joint_parent_index.Add(2);
            joint_parent_index.Add(4);
            joint_parent_anchor.Add(new Vector2(-6, -259));
            joint_type.Add(PhysicsJointType.NORM_JOINT);

            joint_parent_index.Add(2);
            joint_parent_index.Add(5);
            joint_parent_anchor.Add(new Vector2(-6, -230));
            joint_type.Add(PhysicsJointType.NORM_JOINT);
            
            // Arguments follow Initialize's parameter order. Here the per-body lists (vertices,
            // both sprite lists, mass types, collider index) each hold eight entries, and the
            // joint lists describe four joints with two indices each.
            outfit.Initialize(vertex_list, sprite_list[0], sprite_list[1], joint_parent_index, joint_parent_anchor, joint_type, polygon_collider_mass_types, polygon_collider_index);
        }
    }
}
