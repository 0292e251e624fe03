using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Renderer;
using System.Collections.Generic;
using System.Linq;

namespace PlayObjects
{
    public static partial class PropGeneratorPark
    {
        // CLOWN
        public static void CreateClown(PhysicsOutfit outfit)
        {

            List<List<List<Vector2>>> collisionShapes = new List<List<List<Vector2>>>();

            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();

            List<int> jointPairs = new List<int>();
            List<Vector2> jointAnchors = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();

            List<int> categories = new List<int>();
            List<MassTypes> masses = new List<MassTypes>();

            // =============================
            // PARTS
            // =============================

            // BODY

            sprites.Add(new List<SpriteInstance>());

            collisionShapes.Add(new List<List<Vector2>>());

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6", new Rectangle(154, 421, 149, 335), new Vector2(0, 0), 0.01f));
            (sprites.Last().Last() as SpriteInstance).Origin = new Vector2((float)8, (float)147.2);

            masses.Add(MassTypes.FLESH_MASS);

            collisionShapes.Last().Add(new List<Vector2>());

            collisionShapes.Last().Last().Add(new Vector2((float)20, (float)-2));
            collisionShapes.Last().Last().Add(new Vector2((float)-46, (float)-1));
            collisionShapes.Last().Last().Add(new Vector2((float)-59, (float)-131));
            collisionShapes.Last().Last().Add(new Vector2((float)-35, (float)-292));
            collisionShapes.Last().Last().Add(new Vector2((float)27, (float)-291));

            categories.Add(0);

            // HEAD

            collisionShapes.Add(new List<List<Vector2>>());

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6", new Rectangle(305, 430, 151, 219), new Vector2(0, 0), 0.05f));
            (sprites.Last().Last() as SpriteInstance).Origin = new Vector2((float)4.799999, (float)334.400695);

            masses.Add(MassTypes.FLESH_MASS);

            collisionShapes.Last().Add(new List<Vector2>());

            collisionShapes.Last().Last().Add(new Vector2((float)47, (float)-250));
            collisionShapes.Last().Last().Add(new Vector2((float)-52, (float)-251));
            collisionShapes.Last().Last().Add(new Vector2((float)-50, (float)-415));
            collisionShapes.Last().Last().Add(new Vector2((float)26, (float)-427));

            categories.Add(0);

            // REAR ARM

            collisionShapes.Add(new List<List<Vector2>>());

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6", new Rectangle(16, 607, 104, 162), new Vector2(0, 0), 0.05999999f));
            (sprites.Last().Last() as SpriteInstance).Origin = new Vector2((float)7.999999, (float)329.600695);

            masses.Add(MassTypes.FLESH_MASS);

            collisionShapes.Last().Add(new List<Vector2>());

            collisionShapes.Last().Last().Add(new Vector2((float)-26, (float)-390));
            collisionShapes.Last().Last().Add(new Vector2((float)3, (float)-395));
            collisionShapes.Last().Last().Add(new Vector2((float)15, (float)-271));
            collisionShapes.Last().Last().Add(new Vector2((float)-27, (float)-272));

            categories.Add(0);

            // FORE ARM

            collisionShapes.Add(new List<List<Vector2>>());

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6", new Rectangle(3, 418, 154, 187), new Vector2(0, 0), 0.02f));
            (sprites.Last().Last() as SpriteInstance).Origin = new Vector2((float)4.799999, (float)478.4012);

            masses.Add(MassTypes.FLESH_MASS);

            collisionShapes.Last().Add(new List<Vector2>());

            collisionShapes.Last().Last().Add(new Vector2((float)27, (float)-414));
            collisionShapes.Last().Last().Add(new Vector2((float)-16, (float)-408));
            collisionShapes.Last().Last().Add(new Vector2((float)-64, (float)-471));
            collisionShapes.Last().Last().Add(new Vector2((float)-51, (float)-552));
            collisionShapes.Last().Last().Add(new Vector2((float)19, (float)-548));

            categories.Add(0);

            // =============================
            // GLOW SPRITES
            // =============================

            sprites.Add(new List<SpriteInstance>());

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6Glow", new Rectangle(154, 421, 149, 335), new Vector2(0, 0), -0.99f));
            (sprites.Last().Last() as SpriteInstance).Origin = new Vector2((float)8, (float)147.2);

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6Glow", new Rectangle(305, 430, 151, 219), new Vector2(0, 0), -0.95f));
            (sprites.Last().Last() as SpriteInstance).Origin = new Vector2((float)4.799999, (float)334.400695);

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6Glow", new Rectangle(16, 607, 104, 162), new Vector2(0, 0), -0.94f));
            (sprites.Last().Last() as SpriteInstance).Origin = new Vector2((float)7.999999, (float)329.600695);

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6Glow", new Rectangle(3, 418, 154, 187), new Vector2(0, 0), -0.98f));
            (sprites.Last().Last() as SpriteInstance).Origin = new Vector2((float)4.799999, (float)478.4012);

            // =============================
            // JOINTS
            // =============================

            jointPairs.Add(0);
            jointPairs.Add(1);
            jointAnchors.Add(new Vector2((float)-2, (float)-265));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            jointPairs.Add(1);
            jointPairs.Add(2);
            jointAnchors.Add(new Vector2((float)-10, (float)-376));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            jointPairs.Add(1);
            jointPairs.Add(3);
            jointAnchors.Add(new Vector2((float)-3, (float)-415));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            // =============================
            // INITIALIZE
            // =============================

            outfit.Initialize(collisionShapes, sprites[0], sprites[1], jointPairs, jointAnchors, jointTypes, masses, categories);


        }
    }
}
