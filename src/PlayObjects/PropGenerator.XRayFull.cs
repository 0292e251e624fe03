/*
 * Builds a three-part jointed prop and hands it to the outfit. Each part gets one outline polygon,
 * a base sprite cut from a hospital sheet, a matching glow sprite, a material and a block level.
 * The parallel lists are filled part by part, so their entries must stay index-aligned before the
 * single call to outfit.Initialize. Two joints link part 0 to part 1 and part 1 to part 2.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Renderer;

namespace PlayObjects
{
    public static partial class PropGenerator
    {
        public static void CreateXRayFull(PhysicsOutfit outfit)
        {
            // Holds one list of polygons per part; each polygon is a list of points in that part's
            // local space.
            List<List<List<Vector2>>> graphics = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> parents = new List<int>();
            List<Vector2> pivots = new List<Vector2>();
            List<PhysicsJointType> types = new List<PhysicsJointType>();
            List<int> blockLevel = new List<int>();
            List<MassTypes> materials = new List<MassTypes>();

            // Only one sprite list is opened here. The second and third parts append their base
            // sprites to this same list, so sprites[0] ends with three entries, one per part.
            sprites.Add(new List<SpriteInstance>());
            graphics.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6", new Rectangle(200, 9, 371, 336), default(Vector2), 0.05f));
            sprites.Last().Last().Origin = new Vector2(1.599998f, 150.4f);
            materials.Add(MassTypes.FLESH_MASS);

                graphics.Last().Add(new List<Vector2>());
                graphics.Last().Last().Add(new Vector2(173f, -291f));
                graphics.Last().Last().Add(new Vector2(123f, -305f));
                graphics.Last().Last().Add(new Vector2(-156f, -253f));
                graphics.Last().Last().Add(new Vector2(-152f, -1f));
                graphics.Last().Last().Add(new Vector2(169f, -3f));

            blockLevel.Add(0);

            // Second part: graphics gets a new entry for each part, unlike sprites.
            graphics.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6", new Rectangle(32, 306, 143, 150), default(Vector2), 0.03f));
            sprites.Last().Last().Origin = new Vector2(0f, 65.59998f);
            materials.Add(MassTypes.FLESH_MASS);

                graphics.Last().Add(new List<Vector2>());
                graphics.Last().Last().Add(new Vector2(32f, -131f));
                graphics.Last().Last().Add(new Vector2(-47f, -136f));
                graphics.Last().Last().Add(new Vector2(-59f, -8f));
                graphics.Last().Last().Add(new Vector2(58f, -7f));

            blockLevel.Add(0);

            graphics.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6", new Rectangle(0, 5, 201, 302), default(Vector2), 0.02f));
            sprites.Last().Last().Origin = new Vector2(4.800002f, 227.2003f);
            materials.Add(MassTypes.FLESH_MASS);

                graphics.Last().Add(new List<Vector2>());
                graphics.Last().Last().Add(new Vector2(-55f, -360f));
                graphics.Last().Last().Add(new Vector2(-95f, -170f));
                graphics.Last().Last().Add(new Vector2(-71f, -86f));
                graphics.Last().Last().Add(new Vector2(67f, -86f));
                graphics.Last().Last().Add(new Vector2(89f, -168f));
                graphics.Last().Last().Add(new Vector2(38f, -360f));

            blockLevel.Add(0);


            // sprites[1] mirrors sprites[0] entry for entry. Each glow sprite reuses the rectangle
            // and origin of the base sprite at the same index, cut from the glow sheet, so the two
            // line up.
            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6Glow", new Rectangle(200, 9, 371, 336), default(Vector2), -0.95f));
            sprites.Last().Last().Origin = new Vector2(1.599998f, 150.4f);
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6Glow", new Rectangle(32, 306, 143, 150), default(Vector2), -0.97f));
            sprites.Last().Last().Origin = new Vector2(0f, 65.59998f);
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet6Glow", new Rectangle(0, 5, 201, 302), default(Vector2), -0.98f));
            sprites.Last().Last().Origin = new Vector2(4.800002f, 227.2003f);

            // Each joint appends two part indices to parents but only one pivot and one type.
            // After two joints, parents holds four entries while pivots and types hold two each.
            parents.Add(0);
            parents.Add(1);
            pivots.Add(new Vector2(-3f, -133f));
            types.Add(PhysicsJointType.NORM_JOINT);

            parents.Add(1);
            parents.Add(2);
            pivots.Add(new Vector2(-2f, -117f));
            types.Add(PhysicsJointType.NORM_JOINT);

            // sprites[0] and sprites[1] are passed separately. Both must have as many entries as
            // graphics, materials and blockLevel, which is three here.
            outfit.Initialize(graphics, sprites[0], sprites[1], parents, pivots, types, materials, blockLevel);
        }
    }
}
