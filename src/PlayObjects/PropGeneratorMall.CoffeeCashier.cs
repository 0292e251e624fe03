/*
 * Builds a five-body coffee cashier prop by filling parallel lists and handing them to the
 * supplied outfit in one Initialize call. Each body gets one sprite, one collision polygon, a
 * flesh mass type and a collision group, all added in the same order so index i in every per-body
 * list refers to the same body. Two joints then tie bodies 3 and 4 to body 2.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PlayObjects;
using Renderer;

namespace PlayObjects
{
    public static partial class PropGeneratorMall
    {
        /// <summary>
        /// The outfit is only written to by the final Initialize call, so nothing it holds changes
        /// until every list below is complete.
        /// </summary>
        public static void CreateCoffeeCashier(PhysicsOutfit outfit)
        {
            // Outer list has one entry per body; each entry is a list of polygons, and each
            // polygon is a list of vertices.
            List<List<List<Vector2>>> physzOutfit = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> picsOutfit = new List<List<SpriteInstance>>();
            // Connections holds body indices in pairs, two per joint, while jointAnchors and
            // jointTypes hold one item per joint; massTypes and collisionGroups hold one item per
            // body.
            List<int> connections = new List<int>();
            List<Vector2> jointAnchors = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            // This one sprite list, picsOutfit[0], is created once and receives every body's
            // sprite, so sprites line up with bodies only by the order they are added.
            picsOutfit.Add(new List<SpriteInstance>());
            physzOutfit.Add(new List<List<Vector2>>());

            picsOutfit.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(15, 19, 167, 225), Vector2.Zero, .01f));
            picsOutfit.Last().Last().Origin = new Vector2(0, 99.19994f);
            massTypes.Add(MassTypes.FLESH_MASS);
            physzOutfit.Last().Add(new List<Vector2>());
            physzOutfit.Last().Last().Add(new Vector2(-72, -205));
            physzOutfit.Last().Last().Add(new Vector2(66, -205));
            physzOutfit.Last().Last().Add(new Vector2(60, -2));
            physzOutfit.Last().Last().Add(new Vector2(-70, -3));
            collisionGroups.Add(0);

            // Each new body opens its own physzOutfit entry, but picsOutfit.Last() is still index
            // 0 here, so the sprite joins the shared list rather than a new one.
            physzOutfit.Add(new List<List<Vector2>>());
            picsOutfit.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet1", new Rectangle(532, 260, 105, 104), Vector2.Zero, .02f));
            picsOutfit.Last().Last().Origin =  new Vector2(6.4f, 244.8004f); 
            massTypes.Add(MassTypes.FLESH_MASS);
            physzOutfit.Last().Add(new List<Vector2>());
            physzOutfit.Last().Last().Add(new Vector2(33, -208));
            physzOutfit.Last().Last().Add(new Vector2(-42, -209));
            physzOutfit.Last().Last().Add(new Vector2(-42, -284));
            physzOutfit.Last().Last().Add(new Vector2(-29, -285));
            physzOutfit.Last().Last().Add(new Vector2(31, -223));
            collisionGroups.Add(1);

            physzOutfit.Add(new List<List<Vector2>>());
            picsOutfit.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet5", new Rectangle(684, 141, 116, 321), Vector2.Zero, .05999999f));
            picsOutfit.Last().Last().Origin = new Vector2(-152, 150.4f); 
            massTypes.Add(MassTypes.FLESH_MASS);
            physzOutfit.Last().Add(new List<Vector2>());
            physzOutfit.Last().Last().Add(new Vector2(190, -1));
            physzOutfit.Last().Last().Add(new Vector2(125, -3));
            physzOutfit.Last().Last().Add(new Vector2(119, -262));
            physzOutfit.Last().Last().Add(new Vector2(142, -303));
            physzOutfit.Last().Last().Add(new Vector2(174, -304));
            physzOutfit.Last().Last().Add(new Vector2(199, -164));
            // Bodies 2, 3 and 4 share group 2; bodies 0 and 1 have groups 0 and 1.
            collisionGroups.Add(2);

            physzOutfit.Add(new List<List<Vector2>>());
            picsOutfit.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet5", new Rectangle(584, 470, 166, 96), Vector2.Zero, .06999999f));
            picsOutfit.Last().Last().Origin = new Vector2(-113.5999f, 252.8004f); 
            massTypes.Add(MassTypes.FLESH_MASS);
            physzOutfit.Last().Add(new List<Vector2>());
            physzOutfit.Last().Last().Add(new Vector2(60, -244));
            physzOutfit.Last().Last().Add(new Vector2(160, -292));
            physzOutfit.Last().Last().Add(new Vector2(176, -267));
            physzOutfit.Last().Last().Add(new Vector2(69, -220));
            collisionGroups.Add(2);

            physzOutfit.Add(new List<List<Vector2>>());
            picsOutfit.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet5", new Rectangle(690, 16, 106, 118), Vector2.Zero, .05f));
            picsOutfit.Last().Last().Origin = new Vector2(-148.8f, 334.4007f);  
            massTypes.Add(MassTypes.FLESH_MASS);
            physzOutfit.Last().Add(new List<Vector2>());
            physzOutfit.Last().Last().Add(new Vector2(179, -287));
            physzOutfit.Last().Last().Add(new Vector2(120, -310));
            physzOutfit.Last().Last().Add(new Vector2(113, -367));
            physzOutfit.Last().Last().Add(new Vector2(146, -389));
            physzOutfit.Last().Last().Add(new Vector2(187, -364));
            collisionGroups.Add(2);

            // A second sprite list, passed to Initialize as picsOutfit[1], gets one null per body
            // so its length matches the five bodies.
            picsOutfit.Add(new List<SpriteInstance>());
            picsOutfit.Last().Add(null);
            picsOutfit.Last().Add(null);
            picsOutfit.Last().Add(null);
            picsOutfit.Last().Add(null);
            picsOutfit.Last().Add(null);
            // Joint 0 links body 2 to body 3 at (159, -270), given in the same coordinates as the
            // polygon vertices, close to body 3's vertex (160, -292).
            connections.Add(2);
            connections.Add(3);
            jointAnchors.Add(new Vector2(159, -270));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);
            connections.Add(2);
            connections.Add(4);
            // This anchor lies on body 2's top edge, between its vertices (142, -303) and (174,
            // -304).
            jointAnchors.Add(new Vector2(158, -303));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            // The per-body lists each hold five items and the per-joint lists hold two, so adding
            // a body or joint means extending every matching list together.
            outfit.Initialize(physzOutfit, picsOutfit[0], picsOutfit[1], connections, jointAnchors, jointTypes, massTypes, collisionGroups);
        }
    }
}
