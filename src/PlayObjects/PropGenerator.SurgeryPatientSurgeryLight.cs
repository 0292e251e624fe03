/*
 * Builds two jointed two-piece props, a surgery patient and a surgery light, by filling parallel
 * lists and handing them to PhysicsOutfit.Initialize. Each piece adds one polygon group to phys,
 * one sprite to the first sprite layer, one mass type and one link_goes_to value. A second sprite
 * layer holds an extra sprite or null per piece. Each joint takes two entries in connections plus
 * one joint position and one joint type, so all lists must be appended in matching order.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Renderer;

namespace PlayObjects
{
    public static partial class PropGenerator
    {
        public static void CreateSurgeryPatient(PhysicsOutfit outfit)
        {
            // Indexed by piece, then polygon within the piece, then vertex.
            List<List<List<Vector2>>> phys = new List<List<List<Vector2>>>();
            // Each inner list is one sprite layer with one entry per piece; only the first two
            // layers are passed on.
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> connections = new List<int>();
            List<Vector2> joint = new List<Vector2>();
            List<PhysicsJointType> type = new List<PhysicsJointType>();
            List<int> link_goes_to = new List<int>();
            List<MassTypes> mass_types = new List<MassTypes>();

            // Only the first layer exists here, so the second piece's sprite also lands in it via
            // Last().
            sprites.Add(new List<SpriteInstance>());
            phys.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet5", new Rectangle(12, 213, 313, 204), Vector2.Zero, .01f));
            // Origin is set on Last().Last(), the sprite just added, so this must follow its
            // GetSprite call.
            sprites.Last().Last().Origin =  new Vector2(0, 86.39996f);
            mass_types.Add(MassTypes.FLESH_MASS);

            // A single rectangle-like polygon, x from -129 to 130 and y from -175 to -2.
            phys.Last().Add(new List<Vector2>());
            phys.Last().Last().Add(new Vector2(130, -173));
            phys.Last().Last().Add(new Vector2(-129, -175));
            phys.Last().Last().Add(new Vector2(-129, -2));
            phys.Last().Last().Add(new Vector2(130, -4));
            // One value per piece: this prop gives 0 then 1, while the light gives 0 to both
            // pieces.
            link_goes_to.Add(0);


            // The second piece adds only a new phys entry; its sprite goes into the existing first
            // layer.
            phys.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet5", new Rectangle(650, 8, 346, 229), Vector2.Zero, .02f));
            sprites.Last().Last().Origin = new Vector2(8, 211.2002f);
            mass_types.Add(MassTypes.FLESH_MASS);

            phys.Last().Add(new List<Vector2>());
            phys.Last().Last().Add(new Vector2(135, -115));
            phys.Last().Last().Add(new Vector2(142, -188));
            phys.Last().Last().Add(new Vector2(75, -291));
            phys.Last().Last().Add(new Vector2(-75, -281));
            phys.Last().Last().Add(new Vector2(-146, -190));
            phys.Last().Last().Add(new Vector2(-136, -119));

            link_goes_to.Add(1);


            // The second layer needs one slot per piece, so piece 0 gets null and piece 1 gets a
            // glow sprite.
            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(null);
            // Uses the same source rectangle and origin as piece 1's base sprite, with a depth of
            // -.98 instead of .02.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet5Glow", new Rectangle(650, 8, 346, 229), Vector2.Zero, -.98f));
            sprites.Last().Last().Origin = new Vector2(8, 211.2002f);

            // These two entries join piece 0 to piece 1 and pair with the single joint and type
            // below.
            connections.Add(0);
            connections.Add(1);

            // Joint position for the 0–1 pair, in the same coordinate space as the polygon
            // vertices.
            joint.Add(new Vector2(-2, -169));
            type.Add(PhysicsJointType.FIRM_JOINT);

            outfit.Initialize(phys, sprites[0], sprites[1], connections, joint, type, mass_types, link_goes_to);
        }


        public static void CreateSurgeryLight(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> phys = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> connections = new List<int>();
            List<Vector2> joint = new List<Vector2>();
            List<PhysicsJointType> type = new List<PhysicsJointType>();
            List<int> link_goes_to = new List<int>();
            List<MassTypes> mass_types = new List<MassTypes>();

            sprites.Add(new List<SpriteInstance>());
            phys.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet5", new Rectangle(809, 510, 195, 502), Vector2.Zero, .04f));
            sprites.Last().Last().Origin = new Vector2(-6.4f, 243.2003f);
            mass_types.Add(MassTypes.FLESH_MASS);

            phys.Last().Add(new List<Vector2>());
            phys.Last().Last().Add(new Vector2(61, -482));
            phys.Last().Last().Add(new Vector2(-14, -333));
            phys.Last().Last().Add(new Vector2(-72, -3));
            phys.Last().Last().Add(new Vector2(83, -2));
            phys.Last().Last().Add(new Vector2(76, -481));
            link_goes_to.Add(0);


            // The second piece of the light again adds only to phys, so its sprite joins the first
            // layer.
            phys.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet5", new Rectangle(821, 298, 192, 216), Vector2.Zero, .05f));
            sprites.Last().Last().Origin = new Vector2(-84.79996f, 390.4009f);
            mass_types.Add(MassTypes.FLESH_MASS);

            phys.Last().Add(new List<Vector2>());
            phys.Last().Last().Add(new Vector2(162, -485));
            phys.Last().Last().Add(new Vector2(13, -456));
            phys.Last().Last().Add(new Vector2(25, -295));
            phys.Last().Last().Add(new Vector2(155, -345));
            phys.Last().Last().Add(new Vector2(173, -469));

            link_goes_to.Add(0);

            // Two nulls fill the second layer, one for each piece, so both layers hold two
            // entries.
            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(null);
            sprites.Last().Add(null);

            connections.Add(0);
            connections.Add(1);

            // The joint lies near the top of both polygons, where their vertex ranges meet around
            // y -417.
            joint.Add(new Vector2(46, -417));
            type.Add(PhysicsJointType.NORM_JOINT);

            outfit.Initialize(phys, sprites[0], sprites[1], connections, joint, type, mass_types, link_goes_to);
        }
    }
}
