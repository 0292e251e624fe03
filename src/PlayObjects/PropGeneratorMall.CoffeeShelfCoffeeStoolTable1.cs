/*
 * Builds two mall props, a coffee shelf and a coffee stool table, as sets of pieces handed to a
 * PhysicsOutfit. Each method fills parallel lists where index i describes one piece: a sprite in
 * sprites[0], one four-point polygon in vertices[i], a mass type in massType and an entry in
 * jointConnects. After all pieces are added, a second sprite list holding one null per piece is
 * appended, and everything is passed to outfit.Initialize with 1f. The body, pos and jointType
 * lists stay empty in both methods.
 */
using System.Collections.Generic;
using System.Linq;
using Renderer;
using Microsoft.Xna.Framework;

namespace PlayObjects
{
  public static partial class PropGeneratorMall
  {
    /// <summary>
    /// Two pieces: a main polygon spanning x -117..110 and y -2..-315, and a small piece just
    /// beyond it at y -320..-370.
    /// </summary>
    public static void CreateCoffeeShelf(PhysicsOutfit outfit)
    {
      // Allocate containers
      List<List<List<Vector2>>> vertices = new List<List<List<Vector2>>>();
      // Only sprites[0] and sprites[1] are passed to Initialize, so this outer list ends with
      // exactly two inner lists.
      List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
      List<int> body = new List<int>();
      List<Vector2> pos = new List<Vector2>();
      List<PhysicsJointType> jointType = new List<PhysicsJointType>();
      List<int> jointConnects = new List<int>();
      List<MassTypes> massType = new List<MassTypes>();

      // Add index 0
      sprites.Add(new List<SpriteInstance>());
      // The sprite list is added only here; later pieces append to this same list through
      // sprites.Last(), so sprites[0] ends with one sprite per piece, in piece order.
      vertices.Add(new List<List<Vector2>>());
      // The trailing float rises by 0.01 with each piece (0.01, 0.02, and so on), giving every
      // piece a distinct value.
      sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(178, 11, 287, 346), Vector2.Zero, 0.01f));
      sprites.Last().Last().Origin = new Vector2(0.0f, 155.2f);
      massType.Add(MassTypes.FLESH_MASS);
      // Each piece gets exactly one polygon of four corner points, with negative Y values
      // extending away from a base near y = 0.
      vertices.Last().Add(new List<Vector2>());
      vertices.Last().Last().Add(new Vector2(110, -3));
      vertices.Last().Last().Add(new Vector2(-117, -2));
      vertices.Last().Last().Add(new Vector2(-36, -315));
      vertices.Last().Last().Add(new Vector2(41, -314));
      // In both methods each jointConnects entry equals the piece's own index.
      jointConnects.Add(0);

      // Add index 1
      vertices.Add(new List<List<Vector2>>());
      sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(488, 449, 69, 80), Vector2.Zero, 0.02f));
      sprites.Last().Last().Origin = new Vector2(0.0f, 339.2007f);
      massType.Add(MassTypes.FLESH_MASS);
      vertices.Last().Add(new List<Vector2>());
      vertices.Last().Last().Add(new Vector2(20, -320));
      vertices.Last().Last().Add(new Vector2(-25, -322));
      vertices.Last().Last().Add(new Vector2(-9, -370));
      vertices.Last().Last().Add(new Vector2(12, -370));
      jointConnects.Add(1);

      // Initialize
      sprites.Add(new List<SpriteInstance>());
      // This list becomes sprites[1]; its null count equals the piece count, two here.
      sprites.Last().Add(null);
      sprites.Last().Add(null);
      outfit.Initialize(vertices, sprites[0], sprites[1], body, pos, jointType, massType, jointConnects, 1f);
    }

    /// <summary>
    /// Four pieces: a main polygon at x -93..97 and y -3..-251, a small piece beyond it at y
    /// -253..-305, and two side pieces at x -205..-98 and 120..229, each spanning roughly y
    /// -2..-183.
    /// </summary>
    public static void CreateCoffeeStoolTable1(PhysicsOutfit outfit)
    {
      // Allocate containers
      List<List<List<Vector2>>> vertices = new List<List<List<Vector2>>>();
      List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
      List<int> body = new List<int>();
      List<Vector2> pos = new List<Vector2>();
      List<PhysicsJointType> jointType = new List<PhysicsJointType>();
      List<int> jointConnects = new List<int>();
      List<MassTypes> massType = new List<MassTypes>();

      // Add index 0
      sprites.Add(new List<SpriteInstance>());
      vertices.Add(new List<List<Vector2>>());
      sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(799, 598, 218, 279), Vector2.Zero, 0.01f));
      sprites.Last().Last().Origin = new Vector2(0.0f, 131.1999f);
      massType.Add(MassTypes.FLESH_MASS);
      vertices.Last().Add(new List<Vector2>());
      vertices.Last().Last().Add(new Vector2(-93, -250));
      vertices.Last().Last().Add(new Vector2(94, -251));
      vertices.Last().Last().Add(new Vector2(97, -6));
      vertices.Last().Last().Add(new Vector2(-93, -3));
      jointConnects.Add(0);

      // Add index 1
      vertices.Add(new List<List<Vector2>>());
      sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet3", new Rectangle(492, 450, 58, 73), Vector2.Zero, 0.02f));
      sprites.Last().Last().Origin = new Vector2(-19.2f, 275.2005f);
      massType.Add(MassTypes.FLESH_MASS);
      vertices.Last().Add(new List<Vector2>());
      vertices.Last().Last().Add(new Vector2(39, -253));
      vertices.Last().Last().Add(new Vector2(0, -255));
      vertices.Last().Last().Add(new Vector2(8, -304));
      vertices.Last().Last().Add(new Vector2(29, -305));
      jointConnects.Add(1);

      // Add index 2
      vertices.Add(new List<List<Vector2>>());
      // Pieces 2 and 3 take nearly the same sheet4 region; their X origins of 150.4 and -176 have
      // opposite signs, matching their polygons on opposite sides of the main piece.
      sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(29, 259, 143, 209), Vector2.Zero, 0.03f));
      sprites.Last().Last().Origin = new Vector2(150.4f, 91.19995f);
      massType.Add(MassTypes.FLESH_MASS);
      vertices.Last().Add(new List<Vector2>());
      vertices.Last().Last().Add(new Vector2(-98, -6));
      vertices.Last().Last().Add(new Vector2(-196, -6));
      vertices.Last().Last().Add(new Vector2(-205, -181));
      vertices.Last().Last().Add(new Vector2(-100, -183));
      jointConnects.Add(2);

      // Add index 3
      vertices.Add(new List<List<Vector2>>());
      sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/mall/sheet4", new Rectangle(32, 260, 144, 207), Vector2.Zero, 0.04f));
      sprites.Last().Last().Origin = new Vector2(-176.0001f, 91.19995f);
      massType.Add(MassTypes.FLESH_MASS);
      vertices.Last().Add(new List<Vector2>());
      vertices.Last().Last().Add(new Vector2(120, -181));
      vertices.Last().Last().Add(new Vector2(229, -183));
      vertices.Last().Last().Add(new Vector2(225, -2));
      vertices.Last().Last().Add(new Vector2(124, -5));
      jointConnects.Add(3);

      // Initialize
      sprites.Add(new List<SpriteInstance>());
      // Four nulls, one per piece, form sprites[1] for the four-piece prop.
      sprites.Last().Add(null);
      sprites.Last().Add(null);
      sprites.Last().Add(null);
      sprites.Last().Add(null);
      // body, pos and jointType are still empty when passed here, as in CreateCoffeeShelf.
      outfit.Initialize(vertices, sprites[0], sprites[1], body, pos, jointType, massType, jointConnects, 1f);
    }
  }
}
