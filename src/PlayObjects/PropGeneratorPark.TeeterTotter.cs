/*
 * Builds a two-body teeter totter, a triangular base and a slanted four-point plank, and hands it
 * to the outfit. Each body adds one entry to the point sets, first sprite list, mass types and
 * collision groups, so those lists stay index-aligned. A single normal joint links the two bodies
 * at one pivot point.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Renderer;
using System.Collections.Generic;
using System.Linq;

namespace PlayObjects
{
    /// <summary>
    /// Class structure used to generate different equipment used for the Park Stage
    /// </summary>
    public static partial class PropGeneratorPark
    {
        /// <summary>
        /// Creates all the physical and visual components of a Teeter Totter Ramp
        /// </summary>
        /// <param name="outfit">Physics outfit that each object is added to.</param>
        public static void CreateTeeterTotter(PhysicsOutfit outfit)
        {
            #region Declarations
            // Outer list per body, middle list per polygon of that body, inner list per vertex;
            // each body here has one polygon.
            List<List<List<Vector2>>> tptsets = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> tSprites = new List<List<SpriteInstance>>();
            tSprites.Add(new List<SpriteInstance>());
            // Receives body indices 0 and 1 for the single joint declared below.
            List<int> connections = new List<int>();
            List<Vector2> tjoints = new List<Vector2>();

            List<PhysicsJointType> jtypes = new List<PhysicsJointType>();
            List<MassTypes> massTypes = new List<MassTypes>();
            List<int> collisionGroups = new List<int>();
            #endregion

            //Body Parts
            tptsets.Add(new List<List<Vector2>>());

            tSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet3", new Rectangle(806, 467, 122, 104),
                Vector2.Zero, 0.01f));
            tSprites.Last().Last().Origin = new Vector2(0f, 41.59999f);
            massTypes.Add(MassTypes.FLESH_MASS);
            
            tptsets.Last().Add(new List<Vector2>());
            // Base triangle apex sits at (-6,-83), close to the pivot at (-4,-72).
            tptsets.Last().Last().Add(new Vector2(-6f, -83f));
            tptsets.Last().Last().Add(new Vector2(-43f, -4f));
            tptsets.Last().Last().Add(new Vector2(45f, -5f));
            collisionGroups.Add(0);

            tptsets.Add(new List<List<Vector2>>());
            tSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet3", new Rectangle(7, 662, 424, 194),
                Vector2.Zero, 0.02f));
            tSprites.Last().Last().Origin = new Vector2(-25.60001f, 89.59995f);
            massTypes.Add(MassTypes.FLESH_MASS);

            tptsets.Last().Add(new List<Vector2>());
            // Plank quad spans x from -177 to 219 and rises to the right, so it starts tilted.
            tptsets.Last().Last().Add(new Vector2(211f, -176f));
            tptsets.Last().Last().Add(new Vector2(-177f, -20f));
            tptsets.Last().Last().Add(new Vector2(-167f, -4f));
            tptsets.Last().Last().Add(new Vector2(219f, -165f));
            collisionGroups.Add(0);

            tSprites.Add(new List<SpriteInstance>());
            // One null per body keeps this list the same length as tSprites[0].
            tSprites.Last().Add(null);
            tSprites.Last().Add(null);

            connections.Add(0);
            connections.Add(1);

            // Pivot lies just inside the base's apex, so the plank rocks on top of the triangle.
            tjoints.Add(new Vector2(-4f, -72f));

            jtypes.Add(PhysicsJointType.NORM_JOINT);
            
            // Both sprite lists have two entries, matching the two bodies in every other per-body
            // list.
            outfit.Initialize(tptsets, tSprites[0], tSprites[1], connections, tjoints, jtypes, massTypes, collisionGroups, 1f);
        }
    }
}
