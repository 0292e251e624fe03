/*
 * Builds a six-part jointed prop from hardcoded data and passes it to a PhysicsOutfit. Parallel
 * lists are filled in step. For each part it adds one four-vertex outline, one sprite from sheet6,
 * a mass type and a collision group, so index k of each list describes part k. A second sprite
 * list repeats the same rectangles and origins from sheet6Glow. Three joints are then listed as
 * pairs of part indices, each with a point and a joint type, and everything goes to
 * outfit.Initialize in one call.
 */
using System.Collections.Generic;
using System.Linq;



using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using Renderer;

namespace PlayObjects
{
    public static partial class PropGeneratorPark
    {
        public static void CreatePainter(PhysicsOutfit outfit)
        {
            // Three levels: part, then the outline polygons of that part, then their vertices.
            // Each part here has a single outline of four points.
            List<List<List<Vector2>>> bodyCoordinates = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> spriteCollections = new List<List<SpriteInstance>>();

            // This is a flat list read two entries at a time. Entries 2k and 2k+1 name the parts
            // for joint k, whose point is jointLinkages[k] and whose kind is jointTypes[k].
            List<int> bodyConnections = new List<int>();
            List<Vector2> jointLinkages = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> masstypes = new List<MassTypes>();

            spriteCollections.Add(new List<SpriteInstance>());
            // Starts part 0. Each later bodyCoordinates.Add starts the next part, and the sprite,
            // mass type and collision group added after it must keep the same order so the indices
            // line up.
            bodyCoordinates.Add(new List<List<Vector2>>());
            spriteCollections.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6", new Rectangle(473, 457, 124, 312), new Vector2(), .04f));
            // Last().Last() is the sprite just added, so its origin has to be set before another
            // sprite is appended.
            spriteCollections.Last().Last().Origin = new Vector2(0f, 139.2f);
            masstypes.Add(MassTypes.FLESH_MASS);
            bodyCoordinates.Last().Add(new List<Vector2>());
            bodyCoordinates.Last().Last().Add(new Vector2(36f, 3f));
            bodyCoordinates.Last().Last().Add(new Vector2(-27f, 4f));
            bodyCoordinates.Last().Last().Add(new Vector2(-43f, -279f));
            bodyCoordinates.Last().Last().Add(new Vector2(19f, -278f));
            // Across all six parts, the collision groups come out as 0, 0, 0, 1, 1, 2 for parts 0
            // to 5.
            collisionGroups.Add(0);
            bodyCoordinates.Add(new List<List<Vector2>>());
            spriteCollections.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6", new Rectangle(776, 508, 216, 135), new Vector2(), .05f));
            spriteCollections.Last().Last().Origin = new Vector2(-62.39997f, 222.4003f);
            masstypes.Add(MassTypes.FLESH_MASS);
            bodyCoordinates.Last().Add(new List<Vector2>());
            bodyCoordinates.Last().Last().Add(new Vector2(151f, -233f));
            bodyCoordinates.Last().Last().Add(new Vector2(-8f, -271f));
            bodyCoordinates.Last().Last().Add(new Vector2(-25f, -244f));
            bodyCoordinates.Last().Last().Add(new Vector2(114f, -174f));
            collisionGroups.Add(0);
            bodyCoordinates.Add(new List<List<Vector2>>());
            spriteCollections.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6", new Rectangle(620, 487, 150, 204), new Vector2(), .02f));
            spriteCollections.Last().Last().Origin = new Vector2(1.6f, 305.6006f);
            masstypes.Add(MassTypes.FLESH_MASS);
            bodyCoordinates.Last().Add(new List<Vector2>());
            bodyCoordinates.Last().Last().Add(new Vector2(14f, -250f));
            bodyCoordinates.Last().Last().Add(new Vector2(-29f, -253f));
            bodyCoordinates.Last().Last().Add(new Vector2(-48f, -379f));
            bodyCoordinates.Last().Last().Add(new Vector2(49f, -365f));
            collisionGroups.Add(0);
            // Parts 3 and 4 both take collision group 1 and are later joined to each other by the
            // only SOLID_JOINT.
            bodyCoordinates.Add(new List<List<Vector2>>());
            spriteCollections.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6", new Rectangle(691, 666, 322, 357), new Vector2(), .07999999f));
            spriteCollections.Last().Last().Origin = new Vector2(-288.0005f, 160f);
            masstypes.Add(MassTypes.FLESH_MASS);
            bodyCoordinates.Last().Add(new List<Vector2>());
            bodyCoordinates.Last().Last().Add(new Vector2(434f, 3f));
            bodyCoordinates.Last().Last().Add(new Vector2(145f, 1f));
            bodyCoordinates.Last().Last().Add(new Vector2(269f, -323f));
            bodyCoordinates.Last().Last().Add(new Vector2(284f, -319f));
            collisionGroups.Add(1);
            bodyCoordinates.Add(new List<List<Vector2>>());
            spriteCollections.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6", new Rectangle(525, 828, 5, 6), new Vector2(), .08999999f));
            spriteCollections.Last().Last().Origin = new Vector2(0f, 0f);
            masstypes.Add(MassTypes.FLESH_MASS);
            bodyCoordinates.Last().Add(new List<Vector2>());
            bodyCoordinates.Last().Last().Add(new Vector2(199f, -93f));
            bodyCoordinates.Last().Last().Add(new Vector2(163f, -111f));
            bodyCoordinates.Last().Last().Add(new Vector2(170f, -126f));
            bodyCoordinates.Last().Last().Add(new Vector2(227f, -100f));
            collisionGroups.Add(1);
            bodyCoordinates.Add(new List<List<Vector2>>());
            spriteCollections.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6", new Rectangle(509, 771, 176, 237), new Vector2(), .09999999f));
            spriteCollections.Last().Last().Origin = new Vector2(-198.4002f, 228.8003f);
            masstypes.Add(MassTypes.FLESH_MASS);
            bodyCoordinates.Last().Add(new List<Vector2>());
            bodyCoordinates.Last().Last().Add(new Vector2(262f, -325f));
            bodyCoordinates.Last().Last().Add(new Vector2(188f, -123f));
            bodyCoordinates.Last().Last().Add(new Vector2(164f, -137f));
            bodyCoordinates.Last().Last().Add(new Vector2(240f, -335f));
            collisionGroups.Add(2);

            // The glow list is added only after all six main sprites, so from here on Last()
            // points at it instead of the main list.
            spriteCollections.Add(new List<SpriteInstance>());
            // Glow sprites reuse each main part's rectangle and origin in the same order. Their
            // last GetSprite argument is the main value minus 1: for example, .04 becomes -.96,
            // .02 becomes -.98, and .09999999 becomes -.9.
            spriteCollections.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6Glow", new Rectangle(473, 457, 124, 312), new Vector2(), -.96f));
            spriteCollections.Last().Last().Origin = new Vector2(0f, 139.2f);
            spriteCollections.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6Glow", new Rectangle(776, 508, 216, 135), new Vector2(), -.95f));
            spriteCollections.Last().Last().Origin = new Vector2(-62.39997f, 222.4003f);
            spriteCollections.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6Glow", new Rectangle(620, 487, 150, 204), new Vector2(), -.98f));
            spriteCollections.Last().Last().Origin = new Vector2(1.6f, 305.6006f);
            spriteCollections.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6Glow", new Rectangle(691, 666, 322, 357), new Vector2(), -.92f));
            spriteCollections.Last().Last().Origin = new Vector2(-288.0005f, 160f);
            spriteCollections.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6Glow", new Rectangle(525, 828, 5, 6), new Vector2(), -.91f));
            spriteCollections.Last().Last().Origin = new Vector2(0f, 0f);
            spriteCollections.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6Glow", new Rectangle(509, 771, 176, 237), new Vector2(), -.9f));
            spriteCollections.Last().Last().Origin = new Vector2(-198.4002f, 228.8003f);

            // Joint 0 ties part 0 to part 1 at (-2, -249), joint 1 ties part 0 to part 2 at (-13,
            // -273), and joint 2 ties part 3 to part 4 at (185, -106). Part 5 appears in none of
            // these pairs.
            bodyConnections.Add(0);
            bodyConnections.Add(1);
            jointLinkages.Add(new Vector2(-2f, -249f));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);
            bodyConnections.Add(0);
            bodyConnections.Add(2);
            jointLinkages.Add(new Vector2(-13f, -273f));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);
            bodyConnections.Add(3);
            bodyConnections.Add(4);
            jointLinkages.Add(new Vector2(185f, -106f));
            jointTypes.Add(PhysicsJointType.SOLID_JOINT);

            // Index 0 is the sheet6 list and index 1 the sheet6Glow list, in the order they were
            // added. The per-part lists all hold six entries and the joint lists describe three
            // joints.
            outfit.Initialize(bodyCoordinates, spriteCollections[0], spriteCollections[1], bodyConnections, jointLinkages, jointTypes, masstypes, collisionGroups);
        }
    }
}
