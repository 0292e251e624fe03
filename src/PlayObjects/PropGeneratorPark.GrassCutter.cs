/*
 * Builds a four-part jointed prop from parallel lists and hands them to the outfit in one
 * Initialize call. Index i in bodies, masstypes and islands, and in each of the two sprite layers,
 * all describe the same part, so every list must get its entries in the same order. Joints are
 * stored as index pairs in jointfrom, with one position and one type per pair in jpos and
 * jointtypes.
 */
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Renderer;

namespace PlayObjects
{
    public static partial class PropGeneratorPark
    {
        /// <summary>
        /// The method builds fresh local lists on each call and calls outfit.Initialize on them
        /// once at the end.
        /// </summary>
        public static void CreateGrassCutter(PhysicsOutfit outfit)
        {
            // Each body is a list of polygons and each polygon is a list of vertices. Every body
            // here gets exactly one polygon.
            List<List<List<Vector2>>> bodies = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> hairsprites = new List<List<SpriteInstance>>();
            // Each joint takes two entries here, so for the three joints below this list holds six
            // entries while jpos and jointtypes hold three each.
            List<int> jointfrom = new List<int>();
            List<Vector2> jpos = new List<Vector2>();
            List<PhysicsJointType> jointtypes = new List<PhysicsJointType>();
            List<int> islands = new List<int>();
            List<MassTypes> masstypes = new List<MassTypes>();

            //sheet6 
            hairsprites.Add(new List<SpriteInstance>());
            // Each part appends one empty body, one sprite with its origin, one mass type, one
            // polygon and one island entry. Leaving out any of these shifts the indices of every
            // later part.
            bodies.Add(new List<List<Vector2>>());
            hairsprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/park/sheet6",
new Rectangle(4, 763, 412, 260), new Microsoft.Xna.Framework.Vector2(), 0.05f));
            // The origin is set after GetSprite returns. The glow copy of this part below uses the
            // same origin and source rectangle, so both layers line up.
            hairsprites.Last().Last().Origin = new Vector2(7.999998f, 115.1999f);
            masstypes.Add(MassTypes.FLESH_MASS);
            bodies.Last().Add(new List<Vector2>());
            bodies.Last().Last().Add(new Vector2(178f, -139f));
            bodies.Last().Last().Add(new Vector2(181f, -2f));
            bodies.Last().Last().Add(new Vector2(-181f, 2f));
            bodies.Last().Last().Add(new Vector2(-182f, -132f));
            bodies.Last().Last().Add(new Vector2(-19f, -211f));
            // All four parts are given island 0.
            islands.Add(0);
            bodies.Add(new List<List<Vector2>>());
            hairsprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/park/sheet6",
new Rectangle(618, 209, 245, 267), new Microsoft.Xna.Framework.Vector2(), 0.05999999f));
            hairsprites.Last().Last().Origin = new Vector2(75.19997f, 180.8001f);
            masstypes.Add(MassTypes.FLESH_MASS);
            bodies.Last().Add(new List<Vector2>());
            bodies.Last().Last().Add(new Vector2(-2f, -57f));
            bodies.Last().Last().Add(new Vector2(-166f, -138f));
            bodies.Last().Last().Add(new Vector2(-165f, -290f));
            bodies.Last().Last().Add(new Vector2(-88f, -279f));
            bodies.Last().Last().Add(new Vector2(26f, -77f));
            islands.Add(0);
            bodies.Add(new List<List<Vector2>>());
            hairsprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/park/sheet6",
new Rectangle(865, 206, 156, 121), new Microsoft.Xna.Framework.Vector2(), 0.06999999f));
            hairsprites.Last().Last().Origin = new Vector2(83.19996f, 227.2003f);
            masstypes.Add(MassTypes.FLESH_MASS);
            bodies.Last().Add(new List<Vector2>());
            bodies.Last().Last().Add(new Vector2(-138f, -277f));
            bodies.Last().Last().Add(new Vector2(-151f, -245f));
            bodies.Last().Last().Add(new Vector2(-38f, -183f));
            bodies.Last().Last().Add(new Vector2(-19f, -221f));
            islands.Add(0);
            bodies.Add(new List<List<Vector2>>());
            hairsprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/park/sheet6",
new Rectangle(882, 342, 137, 173), new Microsoft.Xna.Framework.Vector2(), 0.02f));
            hairsprites.Last().Last().Origin = new Vector2(116.7999f, 313.6006f);
            masstypes.Add(MassTypes.FLESH_MASS);
            bodies.Last().Add(new List<Vector2>());
            bodies.Last().Last().Add(new Vector2(-94f, -273f));
            bodies.Last().Last().Add(new Vector2(-76f, -308f));
            bodies.Last().Last().Add(new Vector2(-84f, -376f));
            bodies.Last().Last().Add(new Vector2(-156f, -376f));
            bodies.Last().Last().Add(new Vector2(-157f, -263f));
            islands.Add(0);



            //Normal Body Glows
            hairsprites.Add(new List<SpriteInstance>());
            // This second layer reuses the four source rectangles and origins from sheet6Glow in
            // the same part order. Its last GetSprite argument is negative, where the first
            // layer's is positive.
            hairsprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/park/sheet6Glow",
new Rectangle(4, 763, 412, 260), new Microsoft.Xna.Framework.Vector2(), -0.95f));
            hairsprites.Last().Last().Origin = new Vector2(7.999998f, 115.1999f);

            hairsprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/park/sheet6Glow",
new Rectangle(618, 209, 245, 267), new Microsoft.Xna.Framework.Vector2(), -0.94f));
            hairsprites.Last().Last().Origin = new Vector2(75.19997f, 180.8001f);

            hairsprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/park/sheet6Glow",
new Rectangle(865, 206, 156, 121), new Microsoft.Xna.Framework.Vector2(), -0.93f));
            hairsprites.Last().Last().Origin = new Vector2(83.19996f, 227.2003f);

            hairsprites.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/park/sheet6Glow",
new Rectangle(882, 342, 137, 173), new Microsoft.Xna.Framework.Vector2(), -0.98f));
            hairsprites.Last().Last().Origin = new Vector2(116.7999f, 313.6006f);
            #region joints
            // The first joint links body 0 to body 1 at (-122, -130) and is the only SOLID_JOINT.
            jointfrom.Add(0);
            jointfrom.Add(1);
            jpos.Add(new Vector2(-122f, -130f));
            jointtypes.Add(PhysicsJointType.SOLID_JOINT);
            // This joint and the next both start at body 1, so bodies 2 and 3 each attach to body
            // 1 with a NORM_JOINT rather than to each other.
            jointfrom.Add(1);
            jointfrom.Add(2);
            jpos.Add(new Vector2(-129f, -250f));
            jointtypes.Add(PhysicsJointType.NORM_JOINT);
            jointfrom.Add(1);
            jointfrom.Add(3);
            jpos.Add(new Vector2(-130f, -286f));
            jointtypes.Add(PhysicsJointType.NORM_JOINT);
            #endregion
            // hairsprites[0] is the normal sprite layer and hairsprites[1] is the glow layer,
            // because they were added in that order.
            outfit.Initialize(bodies, hairsprites[0], hairsprites[1], jointfrom, jpos, jointtypes, masstypes, islands);
        }
    }
}
