/*
 * Builds a three-part couch-and-table prop and passes it to the given outfit. Each part appends
 * one polygon, one sprite from the same sheet, a mass type and a collision group, so index i in
 * every per-part list refers to the same part. Parts are added in the order front seat back, front
 * seat, back seat back, and that order is the part index the outfit receives. The connection,
 * source position and joint type lists are never filled, so no joints are described here.
 */
using System.Collections.Generic;
using System.Linq;
using Renderer;
using Microsoft.Xna.Framework;
namespace PlayObjects
{
 public static partial class PropGeneratorMall
  {
        
        public static void CreateCoffeeCouchTable1(PhysicsOutfit outfit)
        {
            // The outer index is the part, the middle index is a polygon of that part, and the
            // inner list holds its vertices; each part here has exactly one polygon.
            List<List<List<Vector2>>>  Localvertices = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> localSprites = new List<List<SpriteInstance>>();
            List<int> connections = new List<int>();
            List<Vector2> sourcePositions = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();


          #region MAKE Front seat back
            // Only this one sprite list is created before the parts are built; the next two parts
            // add their sprites to this same list, so it ends with one sprite per part.
            localSprites.Add(new List<SpriteInstance>());
            Localvertices.Add(new List<List<Vector2>>());
            localSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(651, 263, 364, 155), Vector2.Zero, .01f));

             localSprites.Last().Last().Origin = new Vector2(0f,   60.79998f);

            massTypes.Add(MassTypes.FLESH_MASS);
            Localvertices.Last().Add((new List<Vector2>()));
       
            // The quad spans x from -158/156 at y -1 out to ±168 at y -123, so it is slightly
            // wider at its far edge than at its near edge.
            Localvertices.Last().Last().Add(new Vector2(156,  - 1));
            Localvertices.Last().Last().Add(new Vector2(-158, -1));
            Localvertices.Last().Last().Add(new Vector2(-168, -123));
            Localvertices.Last().Last().Add(new Vector2(168, -123));

            collisionGroups.Add(0);


            #endregion


            #region MAKE front seat
            Localvertices.Add(new List<List<Vector2>>());
            // This still appends to the first sprite list, because no new list is added for this
            // part; its depth .02 comes after the .01 of the first sprite.
            localSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(606, 23, 189, 239), Vector2.Zero, .02f));

            // An origin x of 259.2 mirrors the -259.2 of the back seat back, matching polygons
            // that sit at x -345 to -188 here and 184 to 333 for that part.
            localSprites.Last().Last().Origin = new Vector2(259.2004f,  102.3999f);
            massTypes.Add(MassTypes.FLESH_MASS);
             
             
            Localvertices.Last().Add((new List<Vector2>()));

            #region resized verts 
            Localvertices.Last().Last().Add(new Vector2(-335, -210));
            Localvertices.Last().Last().Add(new Vector2(-310, -211));
            Localvertices.Last().Last().Add(new Vector2(-191, -88));
            Localvertices.Last().Last().Add(new Vector2(-188, -3));
            Localvertices.Last().Last().Add(new Vector2(-324, -2));
            Localvertices.Last().Last().Add(new Vector2(-345, -129));
            #endregion
            // Each part gets its own group number, 0, 1 and 2, in the order the parts are added.
            collisionGroups.Add(1);
            #endregion

            #region MAKE Back seat back 

            Localvertices.Add(new List<List<Vector2>>());
            localSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(814, 21, 181, 239), Vector2.Zero, .03f));

            localSprites.Last().Last().Origin = new Vector2( -259.2004f,   103.9999f);
            massTypes.Add(MassTypes.FLESH_MASS);
            Localvertices.Last().Add((new List<Vector2>()));

            #region verts
            Localvertices.Last().Last().Add(new Vector2( 185,  - 5));
            Localvertices.Last().Last().Add(new Vector2(184, -94));
            Localvertices.Last().Last().Add(new Vector2( 309, -213));
            Localvertices.Last().Last().Add(new Vector2( 333, -210));

            Localvertices.Last().Last().Add(new Vector2(325, -4));
            #endregion

            collisionGroups.Add(2);


            #endregion


            // The second sprite list gets three null entries, one per part, so it has the same
            // count as the three sprites in the first list.
            localSprites.Add(new List<SpriteInstance>());
            localSprites.Last().Add(null);
            localSprites.Last().Add(null);
            localSprites.Last().Add(null);
            // localSprites[0] holds the three real sprites and localSprites[1] the three nulls;
            // connections, sourcePositions and jointTypes are passed empty.
            outfit.Initialize(Localvertices, localSprites[0] , localSprites[1] , connections, sourcePositions, jointTypes, massTypes, collisionGroups, 1f);

           
           
        }
    }
}
