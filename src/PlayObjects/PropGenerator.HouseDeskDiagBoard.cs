/*
 * Builds two props, CreateHouseDesk and CreateDiagBoard, by filling per-bone lists and passing
 * them to PhysicsOutfit.Initialize. Both methods follow one pattern: each bone gets a new polygon
 * list in boneEdges, a sprite appended to the first sprite list, one mass type and one collision
 * role number, so index i of every list describes the same bone. A second sprite list, passed
 * separately, has one slot per bone as well. The parent, connection-point and joint-type lists
 * stay empty in both methods, so no joints between bones are supplied.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;


using Renderer;

namespace PlayObjects
{
    public static partial class PropGenerator
    {
        /// <summary>
        /// Three bones make up the desk: a lower body, an upper part and a small piece, with
        /// collision roles 0, 1 and 3.
        /// </summary>
        public static void CreateHouseDesk(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> boneEdges = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            // These three lists are never filled here, so Initialize receives them empty.
            List<int> parents = new List<int>();
            List<Vector2> connectionPoints = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> colisionRoles = new List<int>();
            List<MassTypes> masses = new List<MassTypes>();

            
            // This outer entry is the first sprite list, which becomes sprites[0]; every primary
            // sprite below is appended to it through sprites.Last().
            sprites.Add(new List<SpriteInstance>());
            boneEdges.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet4", new Rectangle(670, 778, 215, 233), new Vector2(), 0.01f));
            sprites.Last().Last().Origin = new Vector2(0f, 108.7999f);
            masses.Add(MassTypes.FLESH_MASS);
            boneEdges.Last().Add(new List<Vector2>());
            // Each bone has one polygon in its local coordinates. This one spans x from -88 to 90
            // and y from -217 to -3.
            boneEdges.Last().Last().Add(new Vector2(90, -216));
            boneEdges.Last().Last().Add(new Vector2(-88, -217));
            boneEdges.Last().Last().Add(new Vector2(-82, -3));
            boneEdges.Last().Last().Add(new Vector2(85, -3));
            colisionRoles.Add(0);
            boneEdges.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet5", new Rectangle(643, 262, 174, 184), new Vector2(), 0.02f));
            sprites.Last().Last().Origin = new Vector2(17.6f, 302.4006f);
            masses.Add(MassTypes.FLESH_MASS);
            boneEdges.Last().Add(new List<Vector2>());
            // The upper bone's polygon reaches down to about y -218 to -220, meeting the top edge
            // of the first polygon near y -216 to -217, so the two shapes stack.
            boneEdges.Last().Last().Add(new Vector2(56, -387));
            boneEdges.Last().Last().Add(new Vector2(-96, -385));
            boneEdges.Last().Last().Add(new Vector2(-90, -218));
            boneEdges.Last().Last().Add(new Vector2(51, -220));
            colisionRoles.Add(1);
            boneEdges.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet4", new Rectangle(402, 937, 72, 61), new Vector2(), 0.03f));
            sprites.Last().Last().Origin = new Vector2(-76.79996f, 243.2003f);
            masses.Add(MassTypes.FLESH_MASS);
            boneEdges.Last().Add(new List<Vector2>());
            // The small piece spans x 54 to 105 and y -218 to -266, so it overlaps the top band of
            // the upper bone's polygon at its right end.
            boneEdges.Last().Last().Add(new Vector2(105, -219));
            boneEdges.Last().Last().Add(new Vector2(54, -218));
            boneEdges.Last().Last().Add(new Vector2(60, -263));
            boneEdges.Last().Last().Add(new Vector2(92, -266));
            colisionRoles.Add(3);
            // The second sprite list needs one slot per bone even when there is nothing to draw,
            // so it gets three nulls to match the three bones above.
            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);

            // Only sprites[0] and sprites[1] are read; both must be as long as boneEdges for the
            // indices to line up.
            outfit.Initialize(boneEdges, sprites[0], sprites[1], parents, connectionPoints, jointTypes, masses, colisionRoles);
        }

        /// <summary>
        /// Two bones make up the board, with collision roles 0 and 1 and both using FLESH_MASS.
        /// </summary>
        public static void CreateDiagBoard(PhysicsOutfit outfit)
        {

            List<List<List<Vector2>>> boneEdges = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> parents = new List<int>();
            List<Vector2> connectionPoints = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> colisionRoles = new List<int>();
            List<MassTypes> masses = new List<MassTypes>();

            sprites.Add(new List<SpriteInstance>());
            boneEdges.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet5", new Rectangle(334, 207, 292, 380), new Vector2(), 0.01f));
            sprites.Last().Last().Origin = new Vector2(-44.79999f, 179.2001f);
            masses.Add(MassTypes.FLESH_MASS);
            boneEdges.Last().Add(new List<Vector2>());
            // This polygon has five points; the last three lie near y 0, forming a nearly flat
            // bottom edge from x -84 to 168.
            boneEdges.Last().Last().Add(new Vector2(135, -347));
            boneEdges.Last().Last().Add(new Vector2(-3, -351));
            boneEdges.Last().Last().Add(new Vector2(-84, -6));
            boneEdges.Last().Last().Add(new Vector2(-76, -1));
            boneEdges.Last().Last().Add(new Vector2(168, -2));
            colisionRoles.Add(0);
            boneEdges.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet4", new Rectangle(890, 827, 115, 198), new Vector2(), 0.02f));
            sprites.Last().Last().Origin = new Vector2(91.19995f, 97.59995f);
            masses.Add(MassTypes.FLESH_MASS);
            boneEdges.Last().Add(new List<Vector2>());
            // All x values here are negative, from -48 to -139, so this second bone's polygon lies
            // to the left of the local origin.
            boneEdges.Last().Last().Add(new Vector2(-48, -175));
            boneEdges.Last().Last().Add(new Vector2(-81, -193));
            boneEdges.Last().Last().Add(new Vector2(-139, -11));
            boneEdges.Last().Last().Add(new Vector2(-97, -6));
            colisionRoles.Add(1);
            // Here the second sprite list holds real sprites: each glow sprite reuses the same
            // source rectangle and origin as the base sprite at the same index, drawn from the
            // matching Glow sheet, so it lines up with that sprite.
            sprites.Add(new List<SpriteInstance>());
            // The last argument is -0.99 and -0.98 for the glow sprites, against 0.01 and 0.02 for
            // the base sprites.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet5Glow", new Rectangle(334, 207, 292, 380), new Vector2(), -0.99f));
            sprites.Last().Last().Origin = new Vector2(-44.79999f, 179.2001f);
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet4Glow", new Rectangle(890, 827, 115, 198), new Vector2(), -0.98f));
            sprites.Last().Last().Origin = new Vector2(91.19995f, 97.59995f);

            outfit.Initialize(boneEdges, sprites[0], sprites[1], parents, connectionPoints, jointTypes, masses, colisionRoles);
        }
    }
}
