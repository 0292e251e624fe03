/*
 * Two static builders each fill a caller-supplied PhysicsOutfit with the bodies of one prop, and
 * neither keeps any state between calls. Each builder builds parallel lists with one entry per
 * body, in the same order: polygon vertices, a sprite, a mass type and a collision group. It also
 * adds a second sprite list of nulls with the same length as the first. Joints are listed as pairs
 * of body indices, with one anchor point and one joint type for each pair. Everything is handed to
 * outfit.Initialize in a single call, so the order of the entries is what ties a sprite to its
 * polygon and a joint to its bodies.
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
    /// <summary>
    /// Self-explanatory.
    /// </summary>
    public static partial class PropGeneratorMall
    {
        /// <summary>
        /// Generates blood pressure.
        /// </summary>
        /// <param name="outfit">            The outfit to override.          </param>
        public static void CreateBloodPressure(PhysicsOutfit outfit)
        {
            // The outer list holds one entry per body. Each body holds a list of polygons, and
            // each polygon is a list of vertices. Every body here has exactly one polygon.
            List<List<List<Vector2>>> verts = new List<List<List<Vector2>>>();
            // Only textures[0] and textures[1] are passed on. The first holds the real sprites and
            // the second holds the null placeholders.
            List<List<SpriteInstance>> textures = new List<List<SpriteInstance>>();
            // Holds two body indices per joint, so its count must stay at twice the count of
            // centerAdjust and of gluing.
            List<int> organization = new List<int>();
            // The i-th entry is the anchor point of the joint made from the i-th pair in
            // organization.
            List<Vector2> centerAdjust = new List<Vector2>();
            // The i-th entry is the joint type of the i-th pair in organization.
            List<PhysicsJointType> gluing = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> masses = new List<MassTypes>();

            // Initialize lists.
            textures.Add(new List<SpriteInstance>());
            verts.Add(new List<List<Vector2>>());
            // Body 0 is added first, so its sprite, polygon, mass and collision group all sit at
            // index 0 of their lists.
            textures.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet7", new Rectangle(351, 594, 180, 224), Vector2.Zero, 0.01f));
            // Sets the pivot in sprite pixels, which shifts the 180 by 224 region relative to the
            // body.
            textures.Last().Last().Origin = new Vector2(0.0f, 89.59995f);
            masses.Add(MassTypes.FLESH_MASS);
            verts.Last().Add(new List<Vector2>());
            verts.Last().Last().Add(new Vector2(76.0f, 0.0f));
            verts.Last().Last().Add(new Vector2(-65.0f, 1.0f));
            verts.Last().Last().Add(new Vector2(-64.0f, -101.0f));
            verts.Last().Last().Add(new Vector2(72.0f, -101.0f));
            // Body 0 is the only one placed in group 0, while bodies 1 to 4 share group 1.
            collisionGroups.Add(0);
            // Body 1 follows the same steps in the same order, so every parallel list grows by
            // exactly one entry.
            verts.Add(new List<List<Vector2>>());
            textures.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet7", new Rectangle(775, 12, 222, 271), Vector2.Zero, 0.02f));
            textures.Last().Last().Origin = new Vector2(36.8f, 107.1999f);
            masses.Add(MassTypes.FLESH_MASS);
            verts.Last().Add(new List<Vector2>());
            verts.Last().Last().Add(new Vector2(61.0f, -104.0f));
            verts.Last().Last().Add(new Vector2(-71.0f, -104.0f));
            verts.Last().Last().Add(new Vector2(-11.0f, -230.0f));
            verts.Last().Last().Add(new Vector2(56.0f, -230.0f));
            collisionGroups.Add(1);
            verts.Add(new List<List<Vector2>>());
            textures.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet7", new Rectangle(728, 177, 4, 6), Vector2.Zero, 0.03f));
            textures.Last().Last().Origin = Vector2.Zero;
            masses.Add(MassTypes.FLESH_MASS);
            verts.Last().Add(new List<Vector2>());
            verts.Last().Last().Add(new Vector2(-67.0f, -125.0f));
            verts.Last().Last().Add(new Vector2(-70.0f, 4.0f));
            verts.Last().Last().Add(new Vector2(-137.0f, 2.0f));
            verts.Last().Last().Add(new Vector2(-112.0f, -119.0f));
            collisionGroups.Add(1);
            verts.Add(new List<List<Vector2>>());
            // This is body 3, the only polygon here with five vertices.
            textures.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet7", new Rectangle(705, 290, 133, 151), Vector2.Zero, 0.0f));
            textures.Last().Last().Origin = new Vector2(-1.6f, 268.8004f);
            masses.Add(MassTypes.FLESH_MASS);
            verts.Last().Add(new List<Vector2>());
            verts.Last().Last().Add(new Vector2(48.0f, -207.0f));
            verts.Last().Last().Add(new Vector2(-18.0f, -208.0f));
            verts.Last().Last().Add(new Vector2(-36.0f, -265.0f));
            verts.Last().Last().Add(new Vector2(-36.0f, -328.0f));
            verts.Last().Last().Add(new Vector2(49.0f, -327.0f));
            collisionGroups.Add(1);
            verts.Add(new List<List<Vector2>>());
            textures.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet7", new Rectangle(726, 455, 243, 83), Vector2.Zero, 0.04f));
            textures.Last().Last().Origin = new Vector2(52.79998f, 193.6002f);
            masses.Add(MassTypes.FLESH_MASS);
            verts.Last().Add(new List<Vector2>());
            verts.Last().Last().Add(new Vector2(41.0f, -178.0f));
            verts.Last().Last().Add(new Vector2(-130.0f, -172.0f));
            verts.Last().Last().Add(new Vector2(-138.0f, -214.0f));
            verts.Last().Last().Add(new Vector2(36.0f, -216.0f));
            collisionGroups.Add(1);

            // Add these bogus slots to even out the number of classifications such that we can avoid branching when filtering by mass.
            textures.Add(new List<SpriteInstance>());
            // There is one null for each of the five sprites in textures[0], keeping the two
            // sprite lists the same length.
            textures.Last().Add(null);
            textures.Last().Add(null);
            textures.Last().Add(null);
            textures.Last().Add(null);
            textures.Last().Add(null);

            // Initialize other lists.
            organization.Add(1); organization.Add(2);
            centerAdjust.Add(new Vector2(-67.0f, -108.0f));
            // Only this first joint is solid; the other three are normal joints.
            gluing.Add(PhysicsJointType.SOLID_JOINT);
            // Body 1 is the shared link: it joins bodies 2, 4 and 3, so four joints connect all
            // five bodies.
            organization.Add(1); organization.Add(4);
            centerAdjust.Add(new Vector2(21.0f, -196.0f));
            gluing.Add(PhysicsJointType.NORM_JOINT);
            organization.Add(1); organization.Add(3);
            centerAdjust.Add(new Vector2(18.0f, -226.0f));
            gluing.Add(PhysicsJointType.NORM_JOINT);
            // This pair links body 4 to body 0, so body 0 reaches body 1 only through body 4.
            organization.Add(4); organization.Add(0);
            centerAdjust.Add(new Vector2(-56.0f, -180.0f));
            gluing.Add(PhysicsJointType.NORM_JOINT);

            // Done. Initialize the outfit.
            outfit.Initialize(verts, textures[0], textures[1], organization, centerAdjust, gluing, masses, collisionGroups);
        }

        /// <summary>
        /// Generates a birth curtain.
        /// </summary>
        /// <param name="outfit">            The outfit to override.          </param>
        public static void CreateBirthCurtain(PhysicsOutfit outfit)
        {
            // The lists are built the same way as for the blood pressure prop, but only one body
            // is added.
            List<List<List<Vector2>>> verts = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> textures = new List<List<SpriteInstance>>();
            List<int> organization = new List<int>();
            List<Vector2> centerAdjust = new List<Vector2>();
            List<PhysicsJointType> gluing = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> masses = new List<MassTypes>();

            // Initialize lists.
            textures.Add(new List<SpriteInstance>());
            verts.Add(new List<List<Vector2>>());
            // This sprite takes its region from the hospital sheet, and its final argument is
            // 100.0f, while the park sprites use values from 0.0f to 0.04f.
            textures.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet4", new Rectangle(3, 7, 434, 460), Vector2.Zero, 100.0f));
            textures.Last().Last().Origin = new Vector2(9.600002f, 208.0002f);
            masses.Add(MassTypes.FLESH_MASS);
            verts.Last().Add(new List<Vector2>());
            // A single five-vertex polygon forms the whole collision shape.
            verts.Last().Last().Add(new Vector2(151.0f, 5.0f));
            verts.Last().Last().Add(new Vector2(-173.0f, 3.0f));
            verts.Last().Last().Add(new Vector2(-173.0f, -8.0f));
            verts.Last().Last().Add(new Vector2(-37.0f, -148.0f));
            verts.Last().Last().Add(new Vector2(38.0f, -146.0f));
            // No joints are added, so organization, centerAdjust and gluing reach Initialize
            // empty.
            collisionGroups.Add(0);

            // Add these bogus slots to even out the number of classifications such that we can avoid branching when filtering by mass.
            textures.Add(new List<SpriteInstance>());
            // A single null matches the single sprite in textures[0].
            textures.Last().Add(null);

            // Done. Initialize the outfit.
            outfit.Initialize(verts, textures[0], textures[1], organization, centerAdjust, gluing, masses, collisionGroups);
        }
    }
}
