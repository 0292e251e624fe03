/*
 * Builds the physics outfits for two hospital props by filling parallel lists and handing them to
 * PhysicsOutfit.Initialize. Each body is a list of polygons, and each polygon is a list of
 * vertices. The massTypes and connectivity lists get one entry per body. sprites[0] holds one base
 * sprite per body in body order, and sprites[1] holds a matching glow layer. The curtain has two
 * bodies joined by a firm joint, while the box is a single body with no joints.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Renderer;

namespace PlayObjects
{
    /// <summary>
    /// This class is a utility for creating props. It contains a set of methods for constructing physics outfits of different types.
    /// The physics outfit is a graph of rigidbodies connected by joints. Rendering sprites are attached to bodies.
    /// </summary>
    public static partial class PropGenerator
    {
        /// <summary>
        /// This method creates a physical copy for a privacy curtain.
        /// </summary>
        public static void CreateCurtainPrivacy(PhysicsOutfit outfit)
        {
            // Nesting is body, then polygon, then vertex; each curtain body here has one
            // four-vertex polygon.
            List<List<List<Vector2>>> bodies = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> connections = new List<int>();
            List<Vector2> jointPoints = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> connectivity = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            sprites.Add(new List<SpriteInstance>());
            bodies.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet4", new Rectangle(4, 5, 433, 456), new Vector2(0), 0.01f));
            sprites.Last().Last().Origin = new Vector2(1.599998f, 219.2003f);
            massTypes.Add(MassTypes.FLESH_MASS);
            bodies.Last().Add(new List<Vector2>());
            bodies.Last().Last().Add(new Vector2(197, -434));
            bodies.Last().Last().Add(new Vector2(-205, -432));
            bodies.Last().Last().Add(new Vector2(-198, -1));
            bodies.Last().Last().Add(new Vector2(201, -7));
            // Each body gets exactly one connectivity entry, always 0 in this file.
            connectivity.Add(0);
            bodies.Add(new List<List<Vector2>>());
            // sprites.Last() is still sprites[0], because the glow list is only added below, so
            // this sprite belongs to the second body.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet4", new Rectangle(441, 3, 219, 344), new Vector2(0), 0f));
            sprites.Last().Last().Origin = new Vector2(-8f, 163.2f);
            massTypes.Add(MassTypes.FLESH_MASS);
            bodies.Last().Add(new List<Vector2>());
            bodies.Last().Last().Add(new Vector2(103, -311));
            bodies.Last().Last().Add(new Vector2(-92, -322));
            bodies.Last().Last().Add(new Vector2(-62, -10));
            bodies.Last().Last().Add(new Vector2(59, -9));
            connectivity.Add(0);

            // The glow sprites reuse the base rectangles and origins on the Glow sheet, so each
            // one overlays the base sprite at the same index. Their layer depths, -0.99 and -1,
            // keep them in the same relative order as the base depths, 0.01 and 0.
            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet4Glow", new Rectangle(4, 5, 433, 456), new Vector2(0), -0.99f));
            sprites.Last().Last().Origin = new Vector2(1.599998f, 219.2003f);
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet4Glow", new Rectangle(441, 3, 219, 344), new Vector2(0), -1f));
            sprites.Last().Last().Origin = new Vector2(-8f, 163.2f);

            // Body indices 0 and 1 are joined at a single point, so this pair of connection
            // entries goes with one joint point and one joint type.
            connections.Add(0);
            connections.Add(1);
            jointPoints.Add(new Vector2(7f, -162f));
            jointTypes.Add(PhysicsJointType.FIRM_JOINT);

            outfit.Initialize(bodies, sprites[0], sprites[1], connections, jointPoints, jointTypes, massTypes, connectivity);
        }

        /// <summary>
        /// Creates a single five-vertex box body with no joints; connections, jointPoints and
        /// jointTypes stay empty.
        /// </summary>
        public static void CreateBox(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> bodies = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> connections = new List<int>();
            List<Vector2> jointPoints = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> connectivity = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();

            sprites.Add(new List<SpriteInstance>());
            bodies.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet4", new Rectangle(443, 358, 209, 145), new Vector2(0), 0.01f));
            sprites.Last().Last().Origin = new Vector2(0, 60.79998f);
            massTypes.Add(MassTypes.FLESH_MASS);
            bodies.Last().Add(new List<Vector2>());
            // The second vertex cuts the top-right corner, giving the box outline five vertices
            // instead of four.
            bodies.Last().Last().Add(new Vector2(92f, -95f));
            bodies.Last().Last().Add(new Vector2(53f, -126f));
            bodies.Last().Last().Add(new Vector2(-92f, -124f));
            bodies.Last().Last().Add(new Vector2(-92, -1f));
            bodies.Last().Last().Add(new Vector2(91, -2f));
            connectivity.Add(0);


            sprites.Add(new List<SpriteInstance>());
            // The glow list holds one null so that it has the same length as the single body's
            // base sprite list.
            sprites.Last().Add(null);

            outfit.Initialize(bodies, sprites[0], sprites[1], connections, jointPoints, jointTypes, massTypes, connectivity);
        }
    }
}
