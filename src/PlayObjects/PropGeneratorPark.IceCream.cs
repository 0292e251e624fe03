/*
 * Builds one multi-part physics prop by filling parallel lists, one entry per part, with outline
 * points, sprites, mass types and collision groups, then hands them all to a PhysicsOutfit in a
 * single Initialize call. Each of the four parts is built in turn, and Last() always targets the
 * list most recently added. A fifth region adds a second sprite list rather than a body. Joints
 * are then listed as index pairs that chain the parts together. Sprite, mass, group and outline
 * lists must stay aligned by part index.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Microsoft.Xna.Framework;
using Renderer;

namespace PlayObjects
{
    public static partial class PropGeneratorPark
    {
        /// <summary>
        /// Fills the given outfit in place and returns nothing; each call builds fresh lists.
        /// </summary>
        public static void CreateIceCream(PhysicsOutfit outfit)
        {
            // Nested as part, then polygon, then point; every part here gets exactly one polygon.
            List<List<List<Vector2>>> vertArrayArray = new List<List<List<Vector2>>>();
            // Holds only two inner lists, the per-part sprites and the second set passed to
            // Initialize.
            List<List<SpriteInstance>> textImages = new List<List<SpriteInstance>>();
            List<int> jointParts = new List<int>();
            List<Vector2> jointLocs = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> masses = new List<MassTypes>();

            #region Part0
            // Only Part0 starts a sprite list, so the sprites of Parts 1 to 3 are appended to this
            // same list through Last().
            textImages.Add(new List<SpriteInstance>());
            vertArrayArray.Add(new List<List<Vector2>>());

            #region TextImage_Stack
            textImages.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet3", new Rectangle(  8,   5, 399, 222),  Vector2.Zero, 0.01f));
            // Origin is set on the sprite just returned, so it must follow its GetSprite call.
            textImages.Last().Last().Origin = new Vector2(97.59995f, 95.99995f);

            
            #endregion
            #region Properties
            // One mass per part keeps this list aligned with vertArrayArray.
            masses.Add(MassTypes.FLESH_MASS);
            #endregion
            #region VertArrays
            vertArrayArray.Last().Add(new List<Vector2>());
            // Four points, so this part's outline is a quadrilateral.
            vertArrayArray.Last().Last().Add(new Vector2(-270f, -182f));
            vertArrayArray.Last().Last().Add(new Vector2( -263f, -1f));
            vertArrayArray.Last().Last().Add(new Vector2( 11f, -6f));
            vertArrayArray.Last().Last().Add(new Vector2( 84f, -183f));

            #endregion
            #region joints
            // Part0 alone is in group 0; Parts 1 to 3 all use group 1.
            collisionGroups.Add(0);
            #endregion

            #endregion
            #region Part1
            // No new sprite list here, unlike Part0; adding one would shift which list ends up as
            // textImages[1].
            vertArrayArray.Add(new List<List<Vector2>>());
            

            #region TextImage_Stack
            // Same sheet as Part0 with a different source rectangle and last argument.
            textImages.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet3", new Rectangle(402, 145, 139, 179),  Vector2.Zero, 0.05f));
            textImages.Last().Last().Origin = new Vector2(-127.9999f, 225.6003f);

            
            #endregion
            #region Properties
            masses.Add(MassTypes.FLESH_MASS);
            #endregion
            #region VertArrays
            vertArrayArray.Last().Add(new List<Vector2>());
            vertArrayArray.Last().Last().Add(new Vector2( 158f, -304f));
            vertArrayArray.Last().Last().Add(new Vector2( 63f, -168f));
            vertArrayArray.Last().Last().Add(new Vector2( 85f, -144f));
            vertArrayArray.Last().Last().Add(new Vector2( 193f, -285f));

            #endregion
            #region joints
            // Same group as Parts 2 and 3.
            collisionGroups.Add(1);
            #endregion

            #endregion
            #region Part2
            vertArrayArray.Add(new List<List<Vector2>>());
            

            #region TextImage_Stack
            textImages.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet3", new Rectangle(552,  13, 117, 353),  Vector2.Zero, 0.03f));
            textImages.Last().Last().Origin = new Vector2(-163.2f, 158.4f);

            
            #endregion
            #region Properties
            masses.Add(MassTypes.FLESH_MASS);
            #endregion
            #region VertArrays
            vertArrayArray.Last().Add(new List<Vector2>());
            vertArrayArray.Last().Last().Add(new Vector2( 194f, -323f));
            vertArrayArray.Last().Last().Add(new Vector2( 132f, -321f));
            vertArrayArray.Last().Last().Add(new Vector2( 120f, -10f));
            vertArrayArray.Last().Last().Add(new Vector2( 171f, -8f));
            // Five points here, so parts need not share a vertex count.
            vertArrayArray.Last().Last().Add(new Vector2( 207f, -147f));

            #endregion
            #region joints
            collisionGroups.Add(1);
            #endregion

            #endregion
            #region Part3
            vertArrayArray.Add(new List<List<Vector2>>());
            

            #region TextImage_Stack
            textImages.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet3", new Rectangle(432,   9, 118, 123),  Vector2.Zero, 0.02f));
            textImages.Last().Last().Origin = new Vector2(-140.8f, 358.4008f);

            
            #endregion
            #region Properties
            masses.Add(MassTypes.FLESH_MASS);
            #endregion
            #region VertArrays
            vertArrayArray.Last().Add(new List<Vector2>());
            // Part3 has five points, like Part2.
            vertArrayArray.Last().Last().Add(new Vector2( 173f, -413f));
            vertArrayArray.Last().Last().Add(new Vector2( 114f, -407f));
            vertArrayArray.Last().Last().Add(new Vector2( 132f, -307f));
            vertArrayArray.Last().Last().Add(new Vector2( 185f, -313f));
            vertArrayArray.Last().Last().Add(new Vector2( 186f, -387f));

            #endregion
            #region joints
            collisionGroups.Add(1);
            #endregion

            #endregion
            #region Part4
            // Adds only the second sprite list, with no outline, mass or group, so it creates no
            // fifth part.
            textImages.Add(new List<SpriteInstance>());
            

            #region TextImage_Stack
            // Reuses Part0's rectangle and origin on the Glow sheet, with a negative last
            // argument.
            textImages.Last().Add(TextureContainer.GetSprite("images/spritesheets/park/sheet3Glow", new Rectangle(  8,   5, 399, 222),  Vector2.Zero,  -0.99f));
            textImages.Last().Last().Origin = new Vector2(97.59995f, 95.99995f);

            // Three nulls pad this list to four entries, one per part, so only part 0 gets a
            // sprite here.
            textImages.Last().Add(null);
            textImages.Last().Add(null);
            textImages.Last().Add(null);
            #endregion

            #endregion


            #region joints
            // Joints are stored as two consecutive entries in jointParts plus one entry each in
            // jointLocs and jointTypes, so three joints give six, three and three entries.
            jointParts.Add(0);
            jointParts.Add(1);
            jointLocs.Add(new Vector2(76f, -169f));
            jointTypes.Add(PhysicsJointType.NORM_JOINT);

			// Links part 1 to part 2, continuing the chain 0-1, 1-2, 2-3.
			jointParts.Add(1);
			jointParts.Add(2);
			jointLocs.Add(new Vector2(164f, -284f));
			jointTypes.Add(PhysicsJointType.NORM_JOINT);

			// Last link joins the top part 3 to part 2.
			jointParts.Add(2);
			jointParts.Add(3);
			jointLocs.Add(new Vector2(162f, -327f));
			jointTypes.Add(PhysicsJointType.NORM_JOINT);
            #endregion

            // textImages[0] is the per-part sprite list and textImages[1] the padded glow list;
            // the final argument is 1f.
            outfit.Initialize(vertArrayArray, textImages[0], textImages[1], jointParts, jointLocs, jointTypes, masses, collisionGroups, 1f);
        }
	}
}
