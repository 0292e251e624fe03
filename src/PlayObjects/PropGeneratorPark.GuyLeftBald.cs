/*
 * Builds a three-part jointed figure from one park sprite sheet and hands every list to the outfit
 * in one call. Each part is appended with one polygon, one sprite, a flesh mass type and collision
 * group 0, so a shared index ties a part's entries together across the lists. Two joints connect
 * part 0 to parts 1 and 2.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Renderer;

namespace PlayObjects
{
    public static partial class PropGeneratorPark
    {
        public static void CreateGuyLeftBald(PhysicsOutfit outfit)
        {
            // Indexed by part, then by polygon within that part, then by vertex; each part here
            // gets a single polygon.
            List<List<List<Vector2>>> polys = new List<List<List<Vector2>>>();
            // Holds two lists. The first receives all three real sprites because no new inner list
            // is added until after the third part, so sprite i lines up with part i.
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> parentIndices = new List<int>();
            List<Vector2> jointLocations = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();


            //Torso

            sprites.Add(new List<SpriteInstance>());
            polys.Add(new List<List<Vector2>>());

            //sprites
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5", new Rectangle(543, 333, 149, 330),new Vector2(), 0.05f));
            // The sprite is drawn offset by this origin; the polygon points that follow use
            // negative y, running from about 0 up to about -300.
            sprites.Last().Last().Origin = new Vector2(0 , 147.2f);

            //mass
            massTypes.Add(MassTypes.FLESH_MASS);

            //polys
            polys.Last().Add(new List<Vector2>());
            polys.Last().Last().Add(new Vector2(42,-301));
            polys.Last().Last().Add(new Vector2(-11,-296));
            polys.Last().Last().Add(new Vector2(-52,-167));
            polys.Last().Last().Add(new Vector2(-42,-2));
            polys.Last().Last().Add(new Vector2(28,-1));
            polys.Last().Last().Add(new Vector2(64,-217));

            collisionGroups.Add(0);

            // A new polygon list starts part 1. massTypes and collisionGroups must each get one
            // entry per part to keep every list the same length.
            polys.Add(new List<List<Vector2>>());

            //sprites
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5", new Rectangle(702, 559, 77, 179),new Vector2(), 0.05999999f));
            // The x offset works out to -14 * 0.8 = -11.2.
            sprites.Last().Last().Origin = new Vector2(-14 * 0.8f, 211.2002f);

            //mass
            massTypes.Add(MassTypes.FLESH_MASS);

            //polys
            polys.Last().Add(new List<Vector2>());
            polys.Last().Last().Add(new Vector2(6,-291));
            polys.Last().Last().Add(new Vector2(-15,-150));
            polys.Last().Last().Add(new Vector2(15,-136));
            polys.Last().Last().Add(new Vector2(37,-221));
            polys.Last().Last().Add(new Vector2(27,-290));

            collisionGroups.Add(0);

            polys.Add(new List<List<Vector2>>());

            //sprites
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet5", new Rectangle(716, 389, 128, 162),new Vector2(), 0.03f));
            sprites.Last().Last().Origin = new Vector2(1.599999f, 329.6007f);

            //mass
            massTypes.Add(MassTypes.FLESH_MASS);

            //polys
            polys.Last().Add(new List<Vector2>());
            polys.Last().Last().Add(new Vector2(39,-266));
            polys.Last().Last().Add(new Vector2(51,-380));
            polys.Last().Last().Add(new Vector2(21,-400));
            polys.Last().Last().Add(new Vector2(-30,-379));
            polys.Last().Last().Add(new Vector2(-33,-287));
            polys.Last().Last().Add(new Vector2(-1,-259));

            collisionGroups.Add(0);


            // The second sprite list gets one null per part, matching the three entries of the
            // first list.
            sprites.Add(new List<SpriteInstance>());
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);

            // Each joint appends a parent and child index as a pair, so this list ends with twice
            // as many entries as jointLocations; here part 0 links to part 1.
            parentIndices.Add(0);
            parentIndices.Add(1);
            jointLocations.Add(new Vector2(18, -270));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            // The second joint links part 0 to part 2 at its own location.
            parentIndices.Add(0);
            parentIndices.Add(2);
            jointLocations.Add(new Vector2(21, -292));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

            outfit.Initialize(polys, sprites[0], sprites[1], parentIndices, jointLocations, jointTypes, massTypes, collisionGroups, 1);
            
        }
    }
}
