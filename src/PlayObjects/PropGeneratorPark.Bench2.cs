/*
 * Assembles a six-part physics prop from sprite-sheet regions and hand-placed polygons, then hands
 * everything to outfit.Initialize in one call. The lists are filled part by part: each part
 * appends one sprite with its origin, one mass type, one polygon in its own shape slot and one
 * parent index, so position i in every list refers to the same part. A second sprite list of nulls
 * and four joint records are built afterwards, and the outfit receives nothing until every list is
 * complete.
 */
using System.Collections.Generic;
using System.Linq;
using Renderer;
using System.Xml.Serialization;
using Microsoft.Xna;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
namespace PlayObjects
{
    public static partial class PropGeneratorPark
    {
        /// <summary>
        /// Fills the given outfit in place; each call builds its own new lists, so nothing is
        /// shared between calls.
        /// </summary>
        public static void CreateBench2(PhysicsOutfit outfit)
        {
            // Three levels: one entry per part, each holding a list of polygons, each polygon a
            // list of vertices; here every part gets exactly one polygon.
            List<List<List<Vector2>>> PropShapes = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> PropSprites = new List<List<SpriteInstance>>();
            // Joint data is stored flat: ConnectionInds takes two part indices per joint while
            // ConnectionLocs and PhysJointTypes take one entry per joint, so after the four joints
            // below it holds 8 indices against 4 locations and 4 types.
            List<int> ConnectionInds = new List<int>();
            List<Vector2> ConnectionLocs = new List<Vector2>();
            List<PhysicsJointType> PhysJointTypes = new List<PhysicsJointType>();
            List<int> parentInds = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();
            // Both outer lists start with the first part's slot; PropSprites[0] then receives all
            // six sprites, whereas PropShapes gets a new slot before each later part.
            PropSprites.Add(new List<SpriteInstance>());
            PropShapes.Add(new List<List<Vector2>>());
            //Superstuct
            PropSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet1", new Rectangle(526, 596, 494, 221), default(Vector2), 0.01f));
            // Origin is set on the sprite just appended through Last().Last(), so it must directly
            // follow the GetSprite call for the same part; this pairing repeats for every part.
            PropSprites.Last().Last().Origin = new Vector2(0, 97.59995f);
            massTypes.Add(MassTypes.FLESH_MASS);
            PropShapes.Last().Add(new List<Vector2>());
            // Vertices are listed in outline order; this first polygon has six points and spans x
            // from -233 to 231.
            PropShapes.Last().Last().Add(new Vector2(-233, -199));
            PropShapes.Last().Last().Add(new Vector2(-232, -63));
            PropShapes.Last().Last().Add(new Vector2(-198, -1));
            PropShapes.Last().Last().Add(new Vector2(206, 0));
            PropShapes.Last().Last().Add(new Vector2(231, -62));
            PropShapes.Last().Last().Add(new Vector2(230, -199));
            // Every part records 0 as its parent index, so all six entries of parentInds end up 0.
            parentInds.Add(0);
            // A new shape slot is opened before the next part's polygon so that shape index 1
            // lines up with the second sprite and the second mass type.
            PropShapes.Add(new List<List<Vector2>>());
            //Right leg
            PropSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(6, 395, 123, 144), default(Vector2), 0.07999999f));
            PropSprites.Last().Last().Origin = new Vector2(67.19997f, 52.79998f);
            massTypes.Add(MassTypes.FLESH_MASS);
            PropShapes.Last().Add(new List<Vector2>());
            PropShapes.Last().Last().Add(new Vector2(-113, -108));
            PropShapes.Last().Last().Add(new Vector2(-110, -1));
            PropShapes.Last().Last().Add(new Vector2(-21, -1));
            PropShapes.Last().Last().Add(new Vector2(-34, -114));
            parentInds.Add(0);
            PropShapes.Add(new List<List<Vector2>>());
            //Left Leg
            PropSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(131, 250, 134, 170), default(Vector2), 0.05f));
            PropSprites.Last().Last().Origin = new Vector2(76.79996f, 142.4f);
            massTypes.Add(MassTypes.FLESH_MASS);
            PropShapes.Last().Add(new List<Vector2>());
            PropShapes.Last().Last().Add(new Vector2(-121, -212));
            PropShapes.Last().Last().Add(new Vector2(-115, -81));
            PropShapes.Last().Last().Add(new Vector2(-26, -77));
            PropShapes.Last().Last().Add(new Vector2(-24, -216));
            parentInds.Add(0);
            PropShapes.Add(new List<List<Vector2>>());
            //Rt Hand
            PropSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(4, 240, 121, 151), default(Vector2), 0.02f));
            PropSprites.Last().Last().Origin = new Vector2(70.39997f, 248.0004f);
            massTypes.Add(MassTypes.FLESH_MASS);
            PropShapes.Last().Add(new List<Vector2>());
            // This part's outline uses eight vertices, the most of the six polygons.
            PropShapes.Last().Last().Add(new Vector2(-119, -287));
            PropShapes.Last().Last().Add(new Vector2(-118, -236));
            PropShapes.Last().Last().Add(new Vector2(-85, -191));
            PropShapes.Last().Last().Add(new Vector2(-56, -191));
            PropShapes.Last().Last().Add(new Vector2(-25, -253));
            PropShapes.Last().Last().Add(new Vector2(-44, -307));
            PropShapes.Last().Last().Add(new Vector2(-73, -319));
            PropShapes.Last().Last().Add(new Vector2(-104, -311));
            parentInds.Add(0);
            PropShapes.Add(new List<List<Vector2>>());
            //Lt Hand
            PropSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(281, 252, 63, 171), default(Vector2), 0.03f));
            PropSprites.Last().Last().Origin = new Vector2(123.1999f, 132.7999f);
            massTypes.Add(MassTypes.FLESH_MASS);
            PropShapes.Last().Add(new List<Vector2>());
            PropShapes.Last().Last().Add(new Vector2(-126, -205));
            PropShapes.Last().Last().Add(new Vector2(-147, -68));
            PropShapes.Last().Last().Add(new Vector2(-118, -63));
            PropShapes.Last().Last().Add(new Vector2(-103, -197));
            parentInds.Add(0);
            PropShapes.Add(new List<List<Vector2>>());
            //Right Foot
            PropSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet2", new Rectangle(350, 256, 65, 167), default(Vector2), 0.04f));
            PropSprites.Last().Last().Origin = new Vector2(16, 137.5999f);
            massTypes.Add(MassTypes.FLESH_MASS);
            PropShapes.Last().Add(new List<Vector2>());
            PropShapes.Last().Last().Add(new Vector2(-23, -211));
            PropShapes.Last().Last().Add(new Vector2(-42, -192));
            PropShapes.Last().Last().Add(new Vector2(-25, -73));
            PropShapes.Last().Last().Add(new Vector2(-2, -71));
            parentInds.Add(0);
            // The second sprite list gets one null per part, six in all, matching the six sprites
            // of the first list by position.
            PropSprites.Add(new List<SpriteInstance>());
            PropSprites.Last().Add(null);
            PropSprites.Last().Add(null);
            PropSprites.Last().Add(null);
            PropSprites.Last().Add(null);
            PropSprites.Last().Add(null);
            PropSprites.Last().Add(null);
            // Each joint appends its two part indices, then its location and its type; every one
            // of the four pairs includes part 2, linking parts 1, 3, 4 and 5 to it.
            ConnectionInds.Add(1);
            ConnectionInds.Add(2);
            ConnectionLocs.Add(new Vector2(-69, -95));
            PhysJointTypes.Add(PhysicsJointType.NORM_JOINT);
            ConnectionInds.Add(2);
            ConnectionInds.Add(3);
            ConnectionLocs.Add(new Vector2(-72, -201));
            PhysJointTypes.Add(PhysicsJointType.NORM_JOINT);
            ConnectionInds.Add(2);
            ConnectionInds.Add(4);
            ConnectionLocs.Add(new Vector2(-117, -189));
            PhysJointTypes.Add(PhysicsJointType.NORM_JOINT);
            ConnectionInds.Add(2);
            ConnectionInds.Add(5);
            ConnectionLocs.Add(new Vector2(-30, -195));
            PhysJointTypes.Add(PhysicsJointType.NORM_JOINT);
            // PropSprites[0] holds the real sprites and PropSprites[1] the null list; every list
            // argument must already hold its final contents when this call is made.
            outfit.Initialize(PropShapes, PropSprites[0], PropSprites[1], ConnectionInds, ConnectionLocs, PhysJointTypes, massTypes, parentInds, 1f);
        }
    }
}
