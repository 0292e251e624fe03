/*
 * Fills a PhysicsOutfit with one of three park props by building parallel per-body lists and
 * passing them to its Initialize method. Each body gets, at the same index, a collision polygon
 * list, a main sprite, a mass type and a joint layer, plus a slot in a second sprite list that is
 * null where the body has no extra sprite. Each builder appends a body's entry first and then
 * fills it through Last(), so that append-then-fill order must be kept. Each joint is described by
 * two parent indices, one offset and one joint type.
 */
using System.Collections.Generic;
using System.Linq;
using Renderer;
using Microsoft.Xna.Framework;

namespace PlayObjects
{
  public static partial class PropGeneratorPark
  {
    /// <summary>
    /// Builds a single-body block with one four-sided collision polygon and no joints; unlike the
    /// other two builders, it passes a trailing argument of 1 to Initialize.
    /// </summary>
    public static void CreateBlock(PhysicsOutfit outfit)
    {
      // Nested as body, then that body's polygons, then each polygon's vertices.
      List<List<List<Vector2>>> mapCollisionPolys = new List<List<List<Vector2>>>();
      List<List<SpriteInstance>> mapSprites = new List<List<SpriteInstance>>();

      // Gets two body indices per joint, so its count is twice that of mapJointOffsets and
      // mapJointType.
      List<int> mapJointParents = new List<int>();
      List<Vector2> mapJointOffsets = new List<Vector2>();
      List<PhysicsJointType> mapJointType = new List<PhysicsJointType>();
      List<int> mapJointLayer = new List<int>();
      List<MassTypes> mapMassTypes = new List<MassTypes>();

      // This first sprite list holds each body's main sprite in body order.
      mapSprites.Add(new List<SpriteInstance>());

      mapCollisionPolys.Add(new List<List<Vector2>>());
      //Starting Offset

      mapSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet4", new Rectangle(370, 21, 209, 120), Vector2.Zero, .01f));
      mapSprites.Last().Last().Origin = new Vector2(0f, 44.79999f);

      mapMassTypes.Add(MassTypes.FLESH_MASS);

      mapCollisionPolys.Last().Add(new List<Vector2>());
      // The vertices span x from -86 to 85 and y from -94 to -1, so the shape lies on the
      // negative-y side of the body origin.
      mapCollisionPolys.Last().Last().Add(new Vector2(85, -92));
      mapCollisionPolys.Last().Last().Add(new Vector2(-86, -94));
      mapCollisionPolys.Last().Last().Add(new Vector2(-84, -1));
      mapCollisionPolys.Last().Last().Add(new Vector2(81, -2));

      mapJointLayer.Add(0);

      // The second sprite list has one null per body, meaning no extra sprite; it must be added
      // last so that mapSprites.Last() selects it rather than the main list.
      mapSprites.Add(new List<SpriteInstance>());
      mapSprites.Last().Add(null);
      // First() and Last() pick the right lists only because mapSprites holds exactly these two
      // entries here.
      outfit.Initialize(mapCollisionPolys, mapSprites.First(), mapSprites.Last(), mapJointParents, mapJointOffsets, mapJointType, mapMassTypes, mapJointLayer, 1);
    }

    /// <summary>
    /// Builds three bodies chained 0 to 1 to 2 by two solid joints.
    /// </summary>
    public static void CreatePipe(PhysicsOutfit outfit)
    {
      List<List<List<Vector2>>> mapCollisionPolys = new List<List<List<Vector2>>>();
      List<List<SpriteInstance>> mapSprites = new List<List<SpriteInstance>>();

      List<int> mapJointParents = new List<int>();
      List<Vector2> mapJointOffsets = new List<Vector2>();
      List<PhysicsJointType> mapJointType = new List<PhysicsJointType>();
      List<int> mapJointLayer = new List<int>();
      List<MassTypes> mapMassTypes = new List<MassTypes>();

      mapSprites.Add(new List<SpriteInstance>());

      mapCollisionPolys.Add(new List<List<Vector2>>());
      //Starting Offset
      mapSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet3", new Rectangle(657, 624, 188, 407), Vector2.Zero, .01f));
      // Evaluates to 153.6 on the x axis, since 64 × 4.8 is 307.2.
      mapSprites.Last().Last().Origin = new Vector2(0.5f * 64f * 4.8f, 185.6001f);

      mapMassTypes.Add(MassTypes.FLESH_MASS);

      mapCollisionPolys.Last().Add(new List<Vector2>());
      mapCollisionPolys.Last().Last().Add(new Vector2(-107, 1));
      mapCollisionPolys.Last().Last().Add(new Vector2(-225, 0));
      mapCollisionPolys.Last().Last().Add(new Vector2(-193, -324));
      mapCollisionPolys.Last().Last().Add(new Vector2(-77, -375));
      mapCollisionPolys.Last().Last().Add(new Vector2(-73, -226));

      mapJointLayer.Add(0);


      // Appending the second body's polygon list here makes the Last() calls below fill it instead
      // of the first body's list.
      mapCollisionPolys.Add(new List<List<Vector2>>());
      mapSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6", new Rectangle(630, 2, 375, 187), Vector2.Zero, .04f));
      mapSprites.Last().Last().Origin = new Vector2(-91.19995f, 294.4005f);

      mapMassTypes.Add(MassTypes.FLESH_MASS);

      mapCollisionPolys.Last().Add(new List<Vector2>());
      mapCollisionPolys.Last().Last().Add(new Vector2(-80, -218));
      mapCollisionPolys.Last().Last().Add(new Vector2(-79, -377));
      mapCollisionPolys.Last().Last().Add(new Vector2(255, -375));
      mapCollisionPolys.Last().Last().Add(new Vector2(259, -217));

      mapJointLayer.Add(0);


      // Third body, again added before its sprite, mass, polygon and layer so the indices of all
      // lists stay aligned.
      mapCollisionPolys.Add(new List<List<Vector2>>());
      mapSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet3", new Rectangle(846, 633, 166, 390), Vector2.Zero, .03f));
      mapSprites.Last().Last().Origin = new Vector2(-326.4007f, 185.6001f);

      mapMassTypes.Add(MassTypes.FLESH_MASS);

      mapCollisionPolys.Last().Add(new List<Vector2>());
      mapCollisionPolys.Last().Last().Add(new Vector2(281, -3));
      mapCollisionPolys.Last().Last().Add(new Vector2(254, -235));
      mapCollisionPolys.Last().Last().Add(new Vector2(249, -369));
      mapCollisionPolys.Last().Last().Add(new Vector2(360, -325));
      mapCollisionPolys.Last().Last().Add(new Vector2(398, -2));

      mapJointLayer.Add(0);

      // The extra-sprite list lines up with the three bodies: null for body 0, a glow sprite for
      // body 1 and null for body 2.
      mapSprites.Add(new List<SpriteInstance>());
      mapSprites.Last().Add(null);

      //GLOW E
      mapSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6Glow", new Rectangle(630, 2, 375, 187), Vector2.Zero, -0.96f));
      // Uses the same sheet rectangle and origin as body 1's main sprite, taken from the matching
      // Glow sheet, so the glow sits exactly over it.
      mapSprites.Last().Last().Origin = new Vector2(-91.19995f, 294.4005f);

      mapSprites.Last().Add(null);

      // Joint 0 links body 0 to body 1 at x -78, which lies between body 0's edge near -77/-73 and
      // body 1's edge near -80/-79.
      mapJointParents.Add(0);
      mapJointParents.Add(1);
      mapJointOffsets.Add(new Vector2(-78, -299));
      mapJointType.Add(PhysicsJointType.SOLID_JOINT);


      // Joint 1 links body 1 to body 2 at x 255, where body 1's edge at 255/259 meets body 2's
      // edge at 254/249.
      mapJointParents.Add(1);
      mapJointParents.Add(2);
      mapJointOffsets.Add(new Vector2(255, -299));
      mapJointType.Add(PhysicsJointType.SOLID_JOINT);

      outfit.Initialize(mapCollisionPolys, mapSprites.First(), mapSprites.Last(), mapJointParents, mapJointOffsets, mapJointType, mapMassTypes, mapJointLayer);
    }

    /// <summary>
    /// Builds a single-body arch with no joints, using a seven-point outline that rises from y near
    /// -2 to a peak of -393 at x 16.
    /// </summary>
    public static void CreateJungleGym(PhysicsOutfit outfit)
    {
      List<List<List<Vector2>>> mapCollisionPolys = new List<List<List<Vector2>>>();
      List<List<SpriteInstance>> mapSprites = new List<List<SpriteInstance>>();

      List<int> mapJointParents = new List<int>();
      List<Vector2> mapJointOffsets = new List<Vector2>();
      List<PhysicsJointType> mapJointType = new List<PhysicsJointType>();
      List<int> mapJointLayer = new List<int>();
      List<MassTypes> mapMassTypes = new List<MassTypes>();

      mapSprites.Add(new List<SpriteInstance>());

      mapCollisionPolys.Add(new List<List<Vector2>>());
      //Starting Offset
      mapSprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet6", new Rectangle(1, 3, 609, 415), Vector2.Zero, .01f));
      mapSprites.Last().Last().Origin = new Vector2(0f, 192.0002f);

      mapMassTypes.Add(MassTypes.FLESH_MASS);

      mapCollisionPolys.Last().Add(new List<Vector2>());
      mapCollisionPolys.Last().Last().Add(new Vector2(286, -2));
      mapCollisionPolys.Last().Last().Add(new Vector2(-291, -3));
      mapCollisionPolys.Last().Last().Add(new Vector2(-241, -176));
      mapCollisionPolys.Last().Last().Add(new Vector2(-128, -329));
      mapCollisionPolys.Last().Last().Add(new Vector2(16, -393));
      mapCollisionPolys.Last().Last().Add(new Vector2(163, -324));
      mapCollisionPolys.Last().Last().Add(new Vector2(257, -171));

      mapJointLayer.Add(0);



      // As in CreateBlock, this one-null second list must come last so that mapSprites.Last()
      // selects it.
      mapSprites.Add(new List<SpriteInstance>());
      mapSprites.Last().Add(null);

      outfit.Initialize(mapCollisionPolys, mapSprites.First(), mapSprites.Last(), mapJointParents, mapJointOffsets, mapJointType, mapMassTypes, mapJointLayer);
    }
  }
}
