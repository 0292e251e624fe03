/*
 * Builds a four-part clown figure (body, head, rear arm, fore arm) as parallel lists indexed by
 * part, then hands them to the given PhysicsOutfit in one Initialize call. Each part adds one
 * collision entry, one mass, one category and one sprite to the shared main sprite list, so index
 * i in every per-part list means the same part. A second sprite list repeats the four sprites from
 * a glow sheet in the same order. Three joints, each given as a pair of part indices plus an
 * anchor and a type, link the parts by those indices.
 */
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

            // The outer index is the part, the middle index is a polygon of that part, and the
            // inner list holds that polygon's vertices; each part here has exactly one polygon.
            List<List<List<Vector2>>> collisionShapes = new List<List<List<Vector2>>>();

            // Holds two lists: index 0 gets the normal sprite of every part and index 1 the glow
            // copies, matching the sprites[0] and sprites[1] arguments to Initialize.
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();

            // Two entries per joint: jointPairs[2k] and jointPairs[2k+1] are the part indices
            // joined by joint k, whose anchor and type sit at jointAnchors[k] and jointTypes[k].
            List<int> jointPairs = new List<int>();
            List<Vector2> jointAnchors = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();

            // Both get one entry per part, in part order; all four parts use category 0.
            List<int> categories = new List<int>();
            List<MassTypes> masses = new List<MassTypes>();

            // =============================
            // PARTS
            // =============================

            // BODY

            sprites.Add(new List<SpriteInstance>());

            // The body is part 0; the sprite list created just above is reused by the later parts,
            // which add only new collision entries.
            collisionShapes.Add(new List<List<Vector2>>());

            // The last argument differs per part (0.01 here, then 0.05, 0.06, 0.02), and each glow
            // copy uses a negative value instead.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6", new Rectangle(154, 421, 149, 335), Vector2.Zero, 0.01f));
            // The same origin is repeated on the matching glow sprite so the two line up.
            sprites.Last().Last().Origin = new Vector2(8, 147.2f);

            masses.Add(MassTypes.FLESH_MASS);

            collisionShapes.Last().Add(new List<Vector2>());

            // All parts share one coordinate frame, with y growing more negative upward; the body
            // spans y from about -1 to -292.
            collisionShapes.Last().Last().Add(new Vector2(20, -2));
            collisionShapes.Last().Last().Add(new Vector2(-46, -1));
            collisionShapes.Last().Last().Add(new Vector2(-59, -131));
            collisionShapes.Last().Last().Add(new Vector2(-35, -292));
            collisionShapes.Last().Last().Add(new Vector2(27, -291));

            categories.Add(0);

            // HEAD

            collisionShapes.Add(new List<List<Vector2>>());

            // The head is part 1, appended to the same list as the body sprite rather than to a
            // new one.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6", new Rectangle(305, 430, 151, 219), Vector2.Zero, 0.05f));
            sprites.Last().Last().Origin = new Vector2(4.799999f, 334.400695f);

            masses.Add(MassTypes.FLESH_MASS);

            collisionShapes.Last().Add(new List<Vector2>());

            collisionShapes.Last().Last().Add(new Vector2(47, -250));
            collisionShapes.Last().Last().Add(new Vector2(-52, -251));
            collisionShapes.Last().Last().Add(new Vector2(-50, -415));
            collisionShapes.Last().Last().Add(new Vector2(26, -427));

            categories.Add(0);

            // REAR ARM

            collisionShapes.Add(new List<List<Vector2>>());

            // The rear arm is part 2.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6", new Rectangle(16, 607, 104, 162), Vector2.Zero, 0.05999999f));
            sprites.Last().Last().Origin = new Vector2(7.999999f, 329.600695f);

            masses.Add(MassTypes.FLESH_MASS);

            collisionShapes.Last().Add(new List<Vector2>());

            collisionShapes.Last().Last().Add(new Vector2(-26, -390));
            collisionShapes.Last().Last().Add(new Vector2(3, -395));
            collisionShapes.Last().Last().Add(new Vector2(15, -271));
            collisionShapes.Last().Last().Add(new Vector2(-27, -272));

            categories.Add(0);

            // FORE ARM

            collisionShapes.Add(new List<List<Vector2>>());

            // The fore arm is part 3; its polygon spans y -408 to -552, the highest of the four.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6", new Rectangle(3, 418, 154, 187), Vector2.Zero, 0.02f));
            sprites.Last().Last().Origin = new Vector2(4.799999f, 478.4012f);

            masses.Add(MassTypes.FLESH_MASS);

            collisionShapes.Last().Add(new List<Vector2>());

            collisionShapes.Last().Last().Add(new Vector2(27, -414));
            collisionShapes.Last().Last().Add(new Vector2(-16, -408));
            collisionShapes.Last().Last().Add(new Vector2(-64, -471));
            collisionShapes.Last().Last().Add(new Vector2(-51, -552));
            collisionShapes.Last().Last().Add(new Vector2(19, -548));

            categories.Add(0);

            // =============================
            // GLOW SPRITES
            // =============================

            sprites.Add(new List<SpriteInstance>());

            // Glow sprites follow part order and reuse each part's rectangle and origin on
            // sheet6Glow, so adding or reordering a part above needs the same change here.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6Glow", new Rectangle(154, 421, 149, 335), Vector2.Zero, -0.99f));
            sprites.Last().Last().Origin = new Vector2(8, 147.2f);

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6Glow", new Rectangle(305, 430, 151, 219), Vector2.Zero, -0.95f));
            sprites.Last().Last().Origin = new Vector2(4.799999f, 334.400695f);

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6Glow", new Rectangle(16, 607, 104, 162), Vector2.Zero, -0.94f));
            sprites.Last().Last().Origin = new Vector2(7.999999f, 329.600695f);

            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6Glow", new Rectangle(3, 418, 154, 187), Vector2.Zero, -0.98f));
            sprites.Last().Last().Origin = new Vector2(4.799999f, 478.4012f);

            // =============================
            // JOINTS
            // =============================

            jointPairs.Add(0);
            jointPairs.Add(1);
            // Joint 0 links body (0) and head (1) at (-2,-265), a point inside both polygons' y
            // ranges (body up to -292, head down to -250).
            jointAnchors.Add(new Vector2(-2, -265));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            // Both arms are jointed to the head (part 1), not to the body; the anchor y of -376
            // lies within both the head's and the rear arm's ranges.
            jointPairs.Add(1);
            jointPairs.Add(2);
            jointAnchors.Add(new Vector2(-10, -376));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            // After this third joint, jointPairs holds six entries, twice the length of
            // jointAnchors and jointTypes.
            jointPairs.Add(1);
            jointPairs.Add(3);
            jointAnchors.Add(new Vector2(-3, -415));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            // =============================
            // INITIALIZE
            // =============================

            outfit.Initialize(collisionShapes, sprites[0], sprites[1], jointPairs, jointAnchors, jointTypes, masses, categories);


        }
    }
}
