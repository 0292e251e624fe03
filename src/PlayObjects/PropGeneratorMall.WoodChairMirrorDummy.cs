/*
 * Builds the physics outfits for three mall props: a wooden chair, a mirror and a dummy. Each
 * method fills parallel lists and hands them to PhysicsOutfit.Initialize in one call. These lists
 * are collision polygons grouped by part, a mass type and secondary index per part, a rear and a
 * front sprite list, and joint points with types. Entries are appended in step, so the nth entry
 * of verts, massTypes and secondaryIndices describes the same part. All sprites are cut by pixel
 * rectangle from the mall sheet3 spritesheet or its glow counterpart. Only the chair has two parts
 * and a joint; the mirror and dummy are single pieces whose joint lists stay empty.
 */
using System;using Microsoft.Xna.Framework;using Renderer;using System.Collections.Generic;using System.Linq;
namespace PlayObjects
{
    public static partial class PropGeneratorMall
    {
        public static void CreateWoodChair(PhysicsOutfit outfit)
        {
            // Holds one entry per part; each part is a list of polygons, and each polygon is a
            // list of vertex offsets.
            List<List<List<Vector2>>> verts = new List<List<List<Vector2>>>();
            // Index 0 becomes the rear sprite list and index 1 the front sprite list; Initialize
            // takes them as two separate arguments.
            List<List<SpriteInstance>> spritesRear = new List<List<SpriteInstance>>();
            List<int> primaryIndices = new List<int>();
            List<Vector2> jointPoints = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> secondaryIndices = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();
            
            // This rear list also receives the second part's sprite below, so it ends up holding
            // one sprite per part, in part order.
            spritesRear.Add(new List<SpriteInstance>());                //REAR LIMB
            verts.Add(new List<List<Vector2>>());
            
            spritesRear.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(401, 207, 149, 228), new Vector2(), 0.01f));
            spritesRear.Last().Last().Origin = new Vector2(0, 89.59995f);
            massTypes.Add(MassTypes.FLESH_MASS);
            
            verts.Last().Add(new List<Vector2>());
            // Four corners of the first part's polygon, spanning x -64 to 54 and y -78 to 2.
            verts.Last().Last().Add(new Vector2(-62, 2));
            verts.Last().Last().Add(new Vector2(47, -0));
            verts.Last().Last().Add(new Vector2(54, -70));
            verts.Last().Last().Add(new Vector2(-64, -78));
            secondaryIndices.Add(0);
            
            // Only a new verts entry is opened here, not a new sprite list, so the next sprite is
            // appended to the rear list at index 0.
            verts.Add(new List<List<Vector2>>());                       //REAR ARM
            
            spritesRear.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(426, 281, 6, 3), new Vector2(), 0.02f));
            spritesRear.Last().Last().Origin = new Vector2(0, 0);
            massTypes.Add(MassTypes.FLESH_MASS);
            
            verts.Last().Add(new List<Vector2>());
            // This polygon spans y -191 to -66, so its lower edge sits just below the first part's
            // top edge, which runs from about y -70 to -78.
            verts.Last().Last().Add(new Vector2(38, -191));
            verts.Last().Last().Add(new Vector2(37, -68));
            verts.Last().Last().Add(new Vector2(56, -66));
            verts.Last().Last().Add(new Vector2(59, -191));
            
            secondaryIndices.Add(0);
            
            // One null per part gives the chair no front sprite for either part.
            spritesRear.Add(new List<SpriteInstance>());                //FRONT LIMB
            spritesRear.Last().Add(null);
            spritesRear.Last().Add(null);
            
            
            // One primary index per part, passed alongside the single joint point and joint type.
            primaryIndices.Add(0);
            primaryIndices.Add(1);
            
            // Traced against the polygons: the first part's top edge at x 45 is about y -70.6, and
            // the second part's bottom edge there is about y -67. The point (45, -69) therefore
            // sits in the seam between them.
            jointPoints.Add(new Vector2(45, -69));
            jointTypes.Add(PhysicsJointType.SOLID_JOINT);
            
            outfit.Initialize(verts, spritesRear[0], spritesRear[1],
                primaryIndices, jointPoints, jointTypes,
                massTypes, secondaryIndices, 1);
        }
        
        public static void CreateMirror(PhysicsOutfit outfit)
        {
            // Same layout as the chair but with a single part, so primaryIndices, jointPoints and
            // jointTypes reach Initialize empty.
            List<List<List<Vector2>>> verts = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> primaryIndices = new List<int>();
            List<Vector2> jointPoints = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> secondaryIndices = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();
            
            sprites.Add(new List<SpriteInstance>());            //ENTIRE MIRROR
            verts.Add(new List<List<Vector2>>());
            
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(797, 144, 208, 461), new Vector2(), 0.01f));
            sprites.Last().Last().Origin = new Vector2(0, 216.0002f);
            massTypes.Add(MassTypes.FLESH_MASS);
            
            verts.Last().Add(new List<Vector2>());
            // Eight vertices outline the mirror, running from the base near y -1 up to y -425 and
            // back down.
            verts.Last().Last().Add(new Vector2(73, -1));
            verts.Last().Last().Add(new Vector2(-70, -2));
            verts.Last().Last().Add(new Vector2(-88, -241));
            verts.Last().Last().Add(new Vector2(-71, -356));
            verts.Last().Last().Add(new Vector2(-21, -425));
            verts.Last().Last().Add(new Vector2(19, -424));
            verts.Last().Last().Add(new Vector2(79, -322));
            verts.Last().Last().Add(new Vector2(82, -158));
            
            secondaryIndices.Add(0);
            
            // A single null front entry matches the single part.
            sprites.Add(new List<SpriteInstance>());            //FRONT LIMB
            sprites.Last().Add(null);
            
            outfit.Initialize(verts, sprites[0], sprites[1],
                primaryIndices, jointPoints, jointTypes, massTypes,
                secondaryIndices, 1);
        }
        
        public static void CreateDummy(PhysicsOutfit outfit)
        {
            List<List<List<Vector2>>> verts = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> primaryIndices = new List<int>();
            List<Vector2> jointPoints = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> secondaryIndices = new List<int>();
            List<MassTypes> massTypes = new List<MassTypes>();
            
            sprites.Add(new List<SpriteInstance>());            //ENTIRE DUMMY
            verts.Add(new List<List<Vector2>>());
            
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(3, 546, 229, 477), new Vector2(), 0.01f));
            sprites.Last().Last().Origin = new Vector2(0, 225.6003f);
            massTypes.Add(MassTypes.FLESH_MASS);
            
            verts.Last().Add(new List<Vector2>());
            // Six vertices outline the dummy, from the base near y -1 up to y -459.
            verts.Last().Last().Add(new Vector2(71, -1));
            verts.Last().Last().Add(new Vector2(-98, -6));
            verts.Last().Last().Add(new Vector2(-88, -349));
            verts.Last().Last().Add(new Vector2(-77, -459));
            verts.Last().Last().Add(new Vector2(71, -423));
            verts.Last().Last().Add(new Vector2(97, -196));
            
            secondaryIndices.Add(0);
            
            sprites.Add(new List<SpriteInstance>());            //FRONT LIMB
            // Uses the same rectangle and origin as the rear sprite but from the glow sheet, so it
            // is cut and anchored exactly like the rear image, with -0.99f in place of 0.01f as
            // the last argument.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3Glow", new Rectangle(3, 546, 229, 477), new Vector2(), -0.99f));
            sprites.Last().Last().Origin = new Vector2(0, 225.6003f);
            
            outfit.Initialize(verts, sprites[0], sprites[1],
                primaryIndices, jointPoints, jointTypes, massTypes,
                secondaryIndices, 1);
        }
    }
}
