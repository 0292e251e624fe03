/*
 * Builds physics outfits for a glass panel prop and for several baby variants. Each builder fills
 * parallel lists of per-body polygon vertices, sprites, mass types, attachments and joint data,
 * then hands them to PhysicsOutfit.Initialize along with a scale. The glass panel is one unjointed
 * rectangular body with a colored sprite and a larger flat-colored shadow sprite. Every baby
 * variant calls CreateSpecialBaby with its own scale, which builds four bodies and firmly joins
 * body 0 to each of the others. Some variants then recolor or re-crop the sprites from GetSprites,
 * so that work must run after Initialize.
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
        public static void CreateGlassPanel(PhysicsOutfit outfit)
        {
            // x and y are the panel's width and height and drive the sprite scale, the sprite
            // origin and the collision box together.
            float x, y;
            x = 10;
            y = 890f;

            // Nested as bodies, then polygons within a body, then the points of each polygon.
            var vertices = new List<List<List<Vector2>>>();

            //body
            var sprites1 = new List<List<SpriteInstance>>();
            // The joint lists stay empty here, so the panel is passed as a single body with no
            // joints.
            var connections = new List<int>();
            var jointLocations = new List<Vector2>();
            var jointTypes = new List<PhysicsJointType>();
            var attachments = new List<int>();
            var types = new List<MassTypes>();

            // sprites1[0] becomes the first sprite list given to Initialize and sprites1[1] the
            // second, so this order is fixed.
            sprites1.Add(new List<SpriteInstance>());
            vertices.Add(new List<List<Vector2>>());

            //glass panel
            sprites1.Last().Add(TextureContainer.GetSprite("images/SpriteSheets/glassShards", new Rectangle(15, 4, 10, 239),
                                                           default(Vector2), 0.01f));

            // Stretches the 10x239 source rectangle to x by y, which is 10 by 890 here.
            sprites1.Last().Last().SurfaceScale = new Vector2(x, y);
            sprites1.Last().Last().Origin = new Vector2(0, y / 2f);
            // The alpha component is 1 out of 255.
            sprites1.Last().Last().Color = new Color(56, 108, 255, 1);
            // One mass type is added per body, so this list keeps the same length as vertices.
            types.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>()); //panel
            // With x=10 and y=890 the box runs from (-5,-890) to (5,0), so the panel rises upward
            // from its base at y=0.
            vertices.Last().Last().Add(new Vector2(x / 2.0f, -y));
            vertices.Last().Last().Add(new Vector2(-x / 2.0f, -y));
            vertices.Last().Last().Add(new Vector2(-x / 2.0f, 0));
            vertices.Last().Last().Add(new Vector2(x / 2.0f, 0));
            attachments.Add(0);

            //shadow
            sprites1.Add(new List<SpriteInstance>());

            // A depth of -0.99 against the panel's 0.01 sets the shadow apart from the panel in
            // drawing order.
            sprites1.Last().Add(TextureContainer.GetSprite("images/SpriteSheets/glassShards", new Rectangle(137, 0, 23, 249),
                                                           default(Vector2), -0.99f));
            // The shadow is 20 units larger each way (30 by 910), and its origin moves down by 10
            // so the extra size is split evenly above and below.
            sprites1.Last().Last().SurfaceScale = new Vector2(x + 20, y + 20);
            sprites1.Last().Last().Origin = new Vector2(0, y / 2f + 10);
            sprites1.Last().Last().FlatColor = true;

            // The panel is built at scale 1.
            outfit.Initialize(vertices, sprites1[0], sprites1[1], connections, jointLocations, jointTypes, types,
                              attachments, 1);
        }

        public static void CreateBaby(PhysicsOutfit outfit)
        {
            // The plain baby, and the variants below that also pass 0.75, differ only in the
            // recoloring done afterwards.
            CreateSpecialBaby(outfit, 0.75f);
        }

        public static void CreateBabyMini(PhysicsOutfit outfit)
        {
            CreateSpecialBaby(outfit, 0.55f);
        }

        public static void CreateBabyBig(PhysicsOutfit outfit)
        {
            CreateSpecialBaby(outfit, 1.1f);
        }

        public static void CreateBabyBallLauncher(PhysicsOutfit outfit)
        {
            CreateSpecialBaby(outfit, 0.75f);
            // Recoloring reads the sprites back from the outfit, so it only works once
            // CreateSpecialBaby has called Initialize.
            List<SpriteInstance> sprites = outfit.GetSprites();
            for (int i = 0; i < sprites.Count; i++)
            {
                sprites[i].Color = Color.White;
            }
        }

        public static void CreateBabyFairy(PhysicsOutfit outfit)
        {
            CreateSpecialBaby(outfit, 0.6f);
            List<SpriteInstance> sprites = outfit.GetSprites();
            for (int i = 0; i < sprites.Count; i++)
            {
                sprites[i].Color = Color.Red;
            }
        }

        public static void CreateBabyJetter(PhysicsOutfit outfit)
        {
            CreateSpecialBaby(outfit, 0.75f);

            List<SpriteInstance> sprites = outfit.GetSprites();
            for (int i = 0; i < sprites.Count; i++)
            {
                sprites[i].Color = Color.White;
            }
        }

        public static void CreateBabyTripleBoost(PhysicsOutfit outfit)
        {
            CreateSpecialBaby(outfit, 0.75f);
            List<SpriteInstance> sprites = outfit.GetSprites();
            for (int i = 0; i < sprites.Count; i++)
            {
                sprites[i].Color = Color.Cyan;
            }
            // Moves the second sprite's source rectangle 300 pixels right on its sheet;
            // RecalcTexCoordinates must follow, or the sprite would keep drawing the old region.
            sprites[1].GetSpriteImage().X += 300;
            sprites[1].RecalcTexCoordinates();
        }

        /// <summary>
        /// Builds four bodies from one sprite sheet, each with a sprite, a convex outline and a
        /// flesh mass type, then joins body 0 to bodies 1, 2 and 3. The scale is passed straight to
        /// Initialize, so the vertex and origin values below are written at unscaled size.
        /// </summary>
        public static void CreateSpecialBaby(PhysicsOutfit outfit, float scale)
        {
            var vertices = new List<List<List<Vector2>>>();

            //body
            var sprites1 = new List<List<SpriteInstance>>();
            var connections = new List<int>();
            var jointLocations = new List<Vector2>();
            var jointTypes = new List<PhysicsJointType>();
            var attachments = new List<int>();
            var types = new List<MassTypes>();

            sprites1.Add(new List<SpriteInstance>());
            vertices.Add(new List<List<Vector2>>());

            // Depths rise from .01 to .04 across the four parts, giving each a distinct drawing
            // order.
            sprites1.Last().Add(TextureContainer.GetSprite("images/spritesheets/outfitpieces", new Rectangle(32, 782, 104, 118),
                                                           default(Vector2), .01f)); //torso

            sprites1.Last().Last().Origin = new Vector2(-3.2f, 4.8f);
            types.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>()); //torso
            vertices.Last().Last().Add(new Vector2(-43, -39));
            vertices.Last().Last().Add(new Vector2(-29f, 13));
            vertices.Last().Last().Add(new Vector2(9, 42));
            vertices.Last().Last().Add(new Vector2(40, 19));
            vertices.Last().Last().Add(new Vector2(-11, -50f));

            attachments.Add(0);

            vertices.Add(new List<List<Vector2>>());

            sprites1.Last().Add(TextureContainer.GetSprite("images/spritesheets/outfitpieces", new Rectangle(39, 900, 98, 104),
                                                           default(Vector2), .02f));

            // 51.99999 * .8 comes to about 41.6.
            sprites1.Last().Last().Origin = new Vector2(0, 51.99999f * .8f);
            types.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(-35, -78));
            vertices.Last().Last().Add(new Vector2(-32f, -27f));
            vertices.Last().Last().Add(new Vector2(6, -8));
            vertices.Last().Last().Add(new Vector2(39, -56));
            vertices.Last().Last().Add(new Vector2(5f, -88));
            attachments.Add(0);

            vertices.Add(new List<List<Vector2>>());

            sprites1.Last().Add(TextureContainer.GetSprite("images/spritesheets/outfitpieces",
                                                           new Rectangle(148, 788, 96, 100), default(Vector2), .03f));
            // -59.99999 * .8 comes to about -48.
            sprites1.Last().Last().Origin = new Vector2(-59.99999f * .8f, -8);
            types.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(18, 35));
            vertices.Last().Last().Add(new Vector2(9, -26));
            vertices.Last().Last().Add(new Vector2(77, -4));
            vertices.Last().Last().Add(new Vector2(35, 45));
            attachments.Add(0);

            vertices.Add(new List<List<Vector2>>());

            sprites1.Last().Add(TextureContainer.GetSprite("images/spritesheets/outfitpieces",
                                                           new Rectangle(136, 911, 105, 91), default(Vector2), .04f));
            sprites1.Last().Last().Origin = new Vector2(-12.8f, -3.2f);
            types.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(-30, -23));
            vertices.Last().Last().Add(new Vector2(5, 24));
            vertices.Last().Last().Add(new Vector2(46, -19));

            attachments.Add(0);

            // The second sprite list holds one null per body, so its length still matches the four
            // bodies.
            sprites1.Add(new List<SpriteInstance>());
            sprites1.Last().Add(null);
            sprites1.Last().Add(null);
            sprites1.Last().Add(null);

            sprites1.Last().Add(null);

            //connect base sprite to face, left arm and right arm

            //Hip to face
            connections.Add(0);
            //body
            connections.Add(1);
            //face
            jointLocations.Add(new Vector2(-20, -37));
            //location in body/face
            jointTypes.Add(PhysicsJointType.FIRM_JOINT);

            //Hip to left arm
            connections.Add(0);
            //body
            connections.Add(2);
            //body
            jointLocations.Add(new Vector2(23, 28)); //body
            jointTypes.Add(PhysicsJointType.FIRM_JOINT);

            //Hip to right arm
            connections.Add(0);
            //body
            connections.Add(3);
            //body
            jointLocations.Add(new Vector2(-16, -15));
            //body
            jointTypes.Add(PhysicsJointType.FIRM_JOINT);

            // Each joint adds two consecutive body indexes to connections, plus one location and
            // one type. The three joints leave connections with six entries and jointLocations and
            // jointTypes with three each, and every joint has body 0 as its first index.
            outfit.Initialize(vertices, sprites1[0], sprites1[1], connections, jointLocations, jointTypes, types, attachments,
                              scale);
        }
    }
}
