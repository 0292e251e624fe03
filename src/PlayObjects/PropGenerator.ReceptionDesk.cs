/*
 * Builds a reception desk prop out of six pieces and hands their shapes, sprites and physics
 * settings to a PhysicsOutfit. CreateReceptionDesk fills a set of lists, one entry per piece for
 * polygons, main sprites, glow sprites, masses and collision groups, and then passes them all to
 * outfit.Initialize in one call. The lists are appended in step, so index i in each refers to the
 * same piece. The code relies on Last() pointing at the piece being built, so each piece's block
 * must be finished before the next one begins.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Renderer;

namespace PlayObjects {
    /// <summary>
    /// Used for generating different types of fake outfits
    /// </summary>
    public static partial class PropGenerator {
        #region CreateReceptionDesk Attributes and method

        /// <summary>
        /// Generates a desk used in the reception area and adds it to the input PhysicsOutfit
        /// </summary>
        /// <param name="outfit"> PhysicsOutfit to initialize </param>
        public static void CreateReceptionDesk(PhysicsOutfit outfit) {
            // One entry per piece, each holding that piece's polygons; every piece here gets a
            // single polygon of four to six vertices.
            List<List<List<Vector2>>> vertexSys = new List<List<List<Vector2>>>();
            // Two sprite layers: sprites[0] holds each piece's visible sprite, and sprites[1],
            // built after all pieces, holds glow overlays, with null where a piece has none.
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            List<int> parentSys = new List<int>();
            List<Vector2> positions = new List<Vector2>();
            List<PhysicsJointType> jointTypes = new List<PhysicsJointType>();
            List<int> collisionGroups = new List<int>();
            List<MassTypes> masses = new List<MassTypes>();

            // Opens layer 0; every sprites.Last() call until the second layer is added at the glow
            // step appends here, so that layer must not be created any earlier.
            sprites.Add(new List<SpriteInstance>());

            vertexSys.Add(new List<List<Vector2>>());

            sprites.Last().Add(
                                    TextureContainer.GetSprite(
                                        @"images/spritesheets/hospital/sheet2",
                                        new Rectangle(13, 782, 648, 227),
                                        Vector2.Zero,
                                        0.01f)
                                );
            // Last().Last() is the sprite just added, so the origin must be set before anything
            // else is appended; origins differ per piece, for example (0, 105.6) here and (272,
            // 264) for piece 2.
            sprites.Last().Last().Origin = new Vector2(0, 105.5999f);
            masses.Add(MassTypes.FLESH_MASS);

            vertexSys.Last().Add(new List<Vector2>());
            // This polygon spans x from -315 to 316 and y from -210 to -4, about 631 by 206 units,
            // close to the 648 by 227 source rectangle of its sprite.
            vertexSys.Last().Last().Add(new Vector2(307, -209));
            vertexSys.Last().Last().Add(new Vector2(-315, -210));
            vertexSys.Last().Last().Add(new Vector2(-313, -5));
            vertexSys.Last().Last().Add(new Vector2(316, -4));

            // Piece 0's collision group; piece 1 shares group 0, while pieces 2 to 5 get groups 1
            // to 4, one each.
            collisionGroups.Add(0);

            // Adding the new vertexSys entry first is what makes vertexSys.Last() refer to this
            // piece; the sprite, mass and group added below also land at index 1.
            vertexSys.Add(new List<List<Vector2>>());

            sprites.Last().Add(
                                    TextureContainer.GetSprite(
                                        @"images/spritesheets/hospital/sheet2",
                                        new Rectangle(670, 751, 195, 254),
                                        Vector2.Zero,
                                        0f)
                                );
            sprites.Last().Last().Origin = new Vector2(0, 286.4005f);
            masses.Add(MassTypes.FLESH_MASS);

            vertexSys.Last().Add(new List<Vector2>());
            vertexSys.Last().Last().Add(new Vector2(52, -393));
            vertexSys.Last().Last().Add(new Vector2(-38f, -375));
            vertexSys.Last().Last().Add(new Vector2(-63f, -182));
            vertexSys.Last().Last().Add(new Vector2(77, -184));
            collisionGroups.Add(0);

            vertexSys.Add(new List<List<Vector2>>());

            sprites.Last().Add(
                                    TextureContainer.GetSprite(
                                        @"images/spritesheets/hospital/sheet2",
                                        new Rectangle(743, 598, 82, 128),
                                        Vector2.Zero,
                                        0.02f)
                                );
            sprites.Last().Last().Origin = new Vector2(272.0005f, 264.0004f);
            masses.Add(MassTypes.FLESH_MASS);

            vertexSys.Last().Add(new List<Vector2>());
            vertexSys.Last().Last().Add(new Vector2(-246f, -277));
            vertexSys.Last().Last().Add(new Vector2(-268f, -320));
            vertexSys.Last().Last().Add(new Vector2(-297f, -321));
            vertexSys.Last().Last().Add(new Vector2(-301f, -211));
            vertexSys.Last().Last().Add(new Vector2(-249f, -212));

            collisionGroups.Add(1);

            vertexSys.Add(new List<List<Vector2>>());

            sprites.Last().Add(
                                    TextureContainer.GetSprite(
                                        @"images/spritesheets/hospital/sheet3",
                                        new Rectangle(614, 148, 144, 136),
                                        Vector2.Zero,
                                        0.03f)
                                );
            sprites.Last().Last().Origin = new Vector2(153.6f, 272.0005f);
            masses.Add(MassTypes.FLESH_MASS);

            vertexSys.Last().Add(new List<Vector2>());
            vertexSys.Last().Last().Add(new Vector2(-105, -335));
            vertexSys.Last().Last().Add(new Vector2(-201, -318));
            vertexSys.Last().Last().Add(new Vector2(-198, -213));
            vertexSys.Last().Last().Add(new Vector2(-123, -214));
            vertexSys.Last().Last().Add(new Vector2(-97f, -235));

            collisionGroups.Add(2);

            vertexSys.Add(new List<List<Vector2>>());

            sprites.Last().Add(
                                    TextureContainer.GetSprite(
                                        @"images/spritesheets/hospital/sheet3",
                                        new Rectangle(618, 9, 151, 139),
                                        Vector2.Zero,
                                        0.04f)
                                );
            sprites.Last().Last().Origin = new Vector2(-135.9999f, 272.0005f);
            masses.Add(MassTypes.FLESH_MASS);

            vertexSys.Last().Add(new List<Vector2>());
            vertexSys.Last().Last().Add(new Vector2(188, -303));
            vertexSys.Last().Last().Add(new Vector2(92, -331));
            vertexSys.Last().Last().Add(new Vector2(94, -220));
            vertexSys.Last().Last().Add(new Vector2(113, -210));
            vertexSys.Last().Last().Add(new Vector2(175, -211));
            vertexSys.Last().Last().Add(new Vector2(189, -243));

            collisionGroups.Add(3);

            vertexSys.Add(new List<List<Vector2>>());

            sprites.Last().Add(
                                    TextureContainer.GetSprite(
                                        @"images/spritesheets/hospital/sheet3",
                                        new Rectangle(408, 11, 118, 173),
                                        Vector2.Zero,
                                        0.05f)
                                );
            sprites.Last().Last().Origin = new Vector2(-240.0003f, 284.8005f);
            masses.Add(MassTypes.FLESH_MASS);

            vertexSys.Last().Add(new List<Vector2>());
            vertexSys.Last().Last().Add(new Vector2(288, -329));
            vertexSys.Last().Last().Add(new Vector2(251, -361));
            vertexSys.Last().Last().Add(new Vector2(220, -365));
            vertexSys.Last().Last().Add(new Vector2(197, -322));
            vertexSys.Last().Last().Add(new Vector2(225, -216));
            vertexSys.Last().Last().Add(new Vector2(262, -215));

            collisionGroups.Add(4);

            // Opens layer 1; from here sprites.Last() refers to it, and its entries must line up
            // by index with layer 0, so it receives exactly six entries.
            sprites.Add(new List<SpriteInstance>());

            // Piece 0 has no glow sprite, but the null keeps the indices of later pieces aligned.
            sprites.Last().Add(null);

            // Glow for piece 1 uses the same source rectangle and origin as its main sprite, but
            // from sheet2Glow, so the two images overlap exactly; its last argument is -1, while
            // the main sprites use values from 0 to 0.05.
            sprites.Last().Add(
                                    TextureContainer.GetSprite(
                                        @"images/spritesheets/hospital/sheet2Glow",
                                        new Rectangle(670, 751, 195, 254),
                                        Vector2.Zero,
                                        -1f)
                                );
            // Set before the nulls below are appended, because after them Last().Last() would be
            // null.
            sprites.Last().Last().Origin = new Vector2(0, 286.4005f);

            // Pieces 2 to 5 have no glow sprite.
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);
            sprites.Last().Add(null);

            // parentSys gets two entries, while positions and jointTypes get one each; the
            // per-piece lists above have six entries.
            parentSys.Add(0);
            parentSys.Add(1);

            // The only position supplied, paired with the single NORM_JOINT added next.
            positions.Add(new Vector2(19, -207));

            jointTypes.Add(
                            PhysicsJointType.NORM_JOINT
                          );

            // The two sprite layers go in as separate arguments, and the other lists are passed in
            // the order they were filled; adding or removing a piece means updating every
            // per-piece list, including a null glow entry, so their indices still agree.
            outfit.Initialize(
                                vertexSys,
                                sprites[0],
                                sprites[1],
                                parentSys,
                                positions,
                                jointTypes,
                                masses,
                                collisionGroups
                              );
        }
        #endregion
    }
}
