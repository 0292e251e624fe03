/*
 * Builds a five-part skater from sprites on one park sheet and hands it to a physics outfit. Every
 * per-part list is filled in the same order, so index i in the polygon, sprite, mass and
 * collision-group lists always describes the same part. A second sprite list repeats each part
 * from the glow sheet. Three joints then pin parts 2, 3 and 4 to part 1. The outfit is initialized
 * once, after all lists are complete.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Renderer;

namespace PlayObjects
{
    public static partial class PropGeneratorPark
    {
        #region Methods
        /// <summary>
        /// Creates the skater physics outfit from the park sprite sheet.
        /// </summary>
        public static void CreateSkater(
            PhysicsOutfit outfit)
        {
            // Per part, a list of polygons, each a list of vertices. Every part here gets exactly
            // one polygon, with four or five points.
            List<List<List<Vector2>>> joint_coords = new List<List<List<Vector2>>>();
            // Two parallel sprite layers: img[0] holds the base sprites and img[1] the glow
            // sprites, each with five entries in part order.
            List<List<SpriteInstance>> img = new List<List<SpriteInstance>>();

            // Flat list of part-index pairs, read two at a time. Entries 0–1 form joint 0, entries
            // 2–3 form joint 1, and so on, matching attach_point and joint_type by joint number.
            List<int> joint_offset = new List<int>();
            List<Vector2> attach_point = new List<Vector2>();
            List<PhysicsJointType> joint_type = new List<PhysicsJointType>();

            // Part 0 alone gets group 0, while parts 1 to 4 share group 1.
            List<int> collisionGroups = new List<int>();
            List<MassTypes> mass = new List<MassTypes>();

            img.Add(new List<SpriteInstance>());
    
            joint_coords.Add(new List<List<Vector2>>());

            // The last argument differs for every part, 0.01 to 0.05 here and -0.95 to -0.99 for
            // the glow copies.
            img.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5",
                new Rectangle(109, 338, 309, 66), Vector2.Zero, 0.01f));

            // Origin is set on the sprite just added, so it must follow its GetSprite call.
            img.Last().Last().Origin = new Vector2(33.6f, 9.6f);
            
            mass.Add(MassTypes.FLESH_MASS);

            // A new part's polygon list is opened before its vertices are added, because Last()
            // must refer to that part.
            joint_coords.Last().Add(new List<Vector2>());
            joint_coords.Last().Last().Add(new Vector2(83, -29));
            joint_coords.Last().Last().Add(new Vector2(-161, -27));
            joint_coords.Last().Last().Add(new Vector2(-134, -2));
            joint_coords.Last().Last().Add(new Vector2(52, 0));

            collisionGroups.Add(0);
            // Opens part 1's polygon slot before its sprite is added, keeping joint_coords and
            // img[0] at the same count.
            joint_coords.Add(new List<List<Vector2>>());

            img.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5",
             new Rectangle(163, 6, 245, 318), Vector2.Zero, 0.05f)); ;

            img.Last().Last().Origin = new Vector2(40, 168.0001f);
            
            mass.Add(MassTypes.FLESH_MASS);

            joint_coords.Last().Add(new List<Vector2>());
            joint_coords.Last().Last().Add(new Vector2(-24, -313));
            joint_coords.Last().Last().Add(new Vector2(-75, -312));
            joint_coords.Last().Last().Add(new Vector2(-145, -35));
            joint_coords.Last().Last().Add(new Vector2(62, -33));


            // Part 1 is the hub that all three joints below connect to.
            collisionGroups.Add(1);
            joint_coords.Add(new List<List<Vector2>>());

            img.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5",
             new Rectangle(12, 306, 91, 138), Vector2.Zero, 0.04f)); ;

            img.Last().Last().Origin = new Vector2(52.79998f, 332.8007f);
            
            mass.Add(MassTypes.FLESH_MASS);
            // Part 2's polygon has five vertices where the others have four, so vertex counts need
            // not match between parts.
            joint_coords.Last().Add(new List<Vector2>());
            joint_coords.Last().Last().Add(new Vector2(-24, -379));
            joint_coords.Last().Last().Add(new Vector2(-77, -392));
            joint_coords.Last().Last().Add(new Vector2(-85, -320));
            joint_coords.Last().Last().Add(new Vector2(-61, -286));
            joint_coords.Last().Last().Add(new Vector2(-29, -294));
            collisionGroups.Add(1);
            
            joint_coords.Add(new List<List<Vector2>>());

            img.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5",
                new Rectangle(6, 154, 145, 156), Vector2.Zero, 0.03f));

            img.Last().Last().Origin = new Vector2(-17.6f, 240.0003f);
            
            mass.Add(MassTypes.FLESH_MASS);
            joint_coords.Last().Add(new List<Vector2>());
            joint_coords.Last().Last().Add(new Vector2(77, -190));
            joint_coords.Last().Last().Add(new Vector2(-17, -308));
            joint_coords.Last().Last().Add(new Vector2(-42, -297));
            joint_coords.Last().Last().Add(new Vector2(47, -170));
            collisionGroups.Add(1);
            
            joint_coords.Add(new List<List<Vector2>>());

            img.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5",
             new Rectangle(-1, 3, 156, 148), Vector2.Zero, 0.02f)); ;

            img.Last().Last().Origin = new Vector2(115.1999f, 243.2003f);
            
            mass.Add(MassTypes.FLESH_MASS);

            joint_coords.Last().Add(new List<Vector2>());
            joint_coords.Last().Last().Add(new Vector2(-76, -309));
            joint_coords.Last().Last().Add(new Vector2(-178, -193));
            joint_coords.Last().Last().Add(new Vector2(-141, -180));
            joint_coords.Last().Last().Add(new Vector2(-68, -281));
            collisionGroups.Add(1);

            // The glow layer must list its sprites in the same part order as img[0], since the two
            // are matched by index.
            img.Add(new List<SpriteInstance>());

            // Uses the same rectangle and origin as base part 0; only the sheet and last argument
            // change.
            img.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5Glow",
                new Rectangle(109, 338, 309, 66), Vector2.Zero, -0.99f));

            img.Last().Last().Origin = new Vector2(33.6f, 9.6f);

            img.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5Glow",
                new Rectangle(163, 6, 245, 318), Vector2.Zero, -0.95f));

            img.Last().Last().Origin = new Vector2(40, 168.0001f);

            img.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5Glow",
                new Rectangle(12, 306, 91, 138), Vector2.Zero, -0.96f));

            img.Last().Last().Origin = new Vector2(52.79998f, 332.8007f);

            img.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5Glow",
                new Rectangle(6, 154, 145, 156), Vector2.Zero, -0.97f));

            img.Last().Last().Origin = new Vector2(-17.6f, 240.0003f);

            img.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5Glow",
                new Rectangle(-1, 3, 156, 148), Vector2.Zero, -0.98f));

            img.Last().Last().Origin = new Vector2(115.1999f, 243.2003f);

            // Joint 0 joins part 1 to part 2. Each joint adds two offsets, one attach point and
            // one type, keeping these lists at a 2:1:1 ratio.
            joint_offset.Add(1);
            joint_offset.Add(2);
            // The anchor shared by the joined pair, given in the same coordinate space as the
            // polygon vertices.
            attach_point.Add(new Vector2(-54, -298));
            joint_type.Add(PhysicsJointType.NORM_JOINT);

            joint_offset.Add(1);
            joint_offset.Add(3);
            attach_point.Add(new Vector2(-20, -296));
            joint_type.Add(PhysicsJointType.NORM_JOINT);

            joint_offset.Add(1);
            joint_offset.Add(4);
            attach_point.Add(new Vector2(-76, -297));
            joint_type.Add(PhysicsJointType.NORM_JOINT);

            // All lists are passed only after they are fully built. img[0] and img[1] go in as
            // separate base and glow layers.
            outfit.Initialize(joint_coords, img[0], img[1],
                joint_offset, attach_point, joint_type, mass, collisionGroups, 1);
           
        }    

        #endregion

    }

}
