/*
 * Builds a breakable body cast prop and hands it to the given outfit in one call. Five pieces are
 * declared in order, each adding one sprite, one vertex polygon, a mass type and a layer, so these
 * lists stay aligned by piece index. A second sprite list holds glow overlays aligned to the same
 * indexes. Three joints link the piece at index 1 to the pieces at indexes 2, 3 and 4, and the
 * piece at index 0 is in no joint.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Renderer;


namespace PlayObjects
{
    public static partial class PropGenerator
    {

        //body cast breaking
        public static void CreateBodyCast(PhysicsOutfit outfit)
        {
            //pieces
            List<List<List<Vector2>>> pieces = new List<List<List<Vector2>>>();
            // The outer list gets two sprite lists: index 0 takes the main sprite of every piece
            // and index 1 takes the glow sprites.
            List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
            // Read in pairs, each pair naming two piece indexes for one joint; that joint's anchor
            // and type sit at the same position in jointAnchors and jts.
            List<int> parentsIndex = new List<int>();
            List<Vector2> jointAnchors = new List<Vector2>();
            List<PhysicsJointType> jts = new List<PhysicsJointType>();
            List<int> layers = new List<int>();
            List<MassTypes> mts = new List<MassTypes>();

            // Only one main sprite list is created here; every later piece appends to it through
            // sprites.Last() until the glow list is added.
            sprites.Add(new List<SpriteInstance>());
            pieces.Add(new List<List<Vector2>>());
            // First piece: one four-vertex polygon spanning x from -193 to 167 and y from -150 to
            // 3, on layer 0 while the other four pieces use layer 1.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet2",
                new Rectangle(6, 471, 439, 280),
                new Vector2(),
                .05f));
            // Origin is set on the sprite just added, so this assignment must follow its GetSprite
            // call.
            sprites.Last().Last().Origin = new Vector2(0, 123f + .1999f);
            mts.Add(MassTypes.FLESH_MASS);
            pieces.Last().Add(new List<Vector2>());
            pieces.Last().Last().Add(new Vector2(167, -149));
            pieces.Last().Last().Add(new Vector2(-191, -150));
            pieces.Last().Last().Add(new Vector2(-193, 3));
            pieces.Last().Last().Add(new Vector2(166, 1));
            layers.Add(0);

            // Each piece starts a new polygon list but appends its sprite to the shared main list,
            // so pieces and sprites[0] each grow by one per block.
            pieces.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet2",
                new Rectangle(4, 271, 408, 199),
                new Vector2(),
                .03f));
            sprites.Last().Last().Origin = new Vector2(0, 228 + .8003f);
            mts.Add(MassTypes.FLESH_MASS);
            pieces.Last().Add(new List<Vector2>());
            pieces.Last().Last().Add(new Vector2(-193, -268));
            pieces.Last().Last().Add(new Vector2(-134, -153));
            pieces.Last().Last().Add(new Vector2(151, -152));
            pieces.Last().Last().Add(new Vector2(186, -258));
            pieces.Last().Last().Add(new Vector2(174, -284));
            pieces.Last().Last().Add(new Vector2(-141, -285));
            layers.Add(1);

            pieces.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet2",
                new Rectangle(4, 124, 126, 140),
                new Vector2(),
                .06999999f));
            sprites.Last().Last().Origin = new Vector2(155.2f, 236 + .8003f);
            mts.Add(MassTypes.FLESH_MASS);
            pieces.Last().Add(new List<Vector2>());
            pieces.Last().Last().Add(new Vector2(-141, -294));
            pieces.Last().Last().Add(new Vector2(-206, -275));
            pieces.Last().Last().Add(new Vector2(-154, -175));
            pieces.Last().Last().Add(new Vector2(-105, -216));
            layers.Add(1);

            pieces.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet2",
                new Rectangle(129, 126, 117, 129),
                new Vector2(),
                .07999999f));
            sprites.Last().Last().Origin = new Vector2(11.2f, 240 + .0003f);
            mts.Add(MassTypes.FLESH_MASS);
            pieces.Last().Add(new List<Vector2>());
            pieces.Last().Last().Add(new Vector2(7, -288));
            pieces.Last().Last().Add(new Vector2(-61, -228));
            pieces.Last().Last().Add(new Vector2(-38, -192));
            pieces.Last().Last().Add(new Vector2(34, -255));
            layers.Add(1);

            pieces.Add(new List<List<Vector2>>());
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet2",
                new Rectangle(245, 124, 109, 141),
                new Vector2(),
                .08999999f));
            sprites.Last().Last().Origin = new Vector2(-156.8f, 262 + .4004f);
            mts.Add(MassTypes.FLESH_MASS);
            pieces.Last().Add(new List<Vector2>());
            pieces.Last().Last().Add(new Vector2(165, -319));
            pieces.Last().Last().Add(new Vector2(135, -302));
            pieces.Last().Last().Add(new Vector2(114, -249));
            pieces.Last().Last().Add(new Vector2(137, -208));
            pieces.Last().Last().Add(new Vector2(198, -253));
            layers.Add(1);

            //glows
            sprites.Add(new List<SpriteInstance>());
            // A null placeholder keeps glow indexes matched to piece indexes, since the first
            // piece has no glow.
            sprites.Last().Add(null);
            // Each glow takes the same source rectangle and origin as the main sprite at the same
            // index, but from the glow sheet, so it lines up over that piece; its last argument is
            // negative where main sprites use positive values.
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet2Glow",
                new Rectangle(4, 271, 408, 199),
                new Vector2(),
                -.97f));
            sprites.Last().Last().Origin = new Vector2(0, 228 + .8003f);
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet2Glow",
                new Rectangle(4, 124, 126, 140),
                new Vector2(),
                -.93f));
            sprites.Last().Last().Origin = new Vector2(155.2f, 236 + .8003f);
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet2Glow",
                new Rectangle(129, 126, 117, 129),
                new Vector2(),
                -.92f));
            sprites.Last().Last().Origin = new Vector2(11.2f, 240 + .0003f);
            sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet2Glow",
                new Rectangle(245, 124, 109, 141),
                new Vector2(),
                -.91f));
            sprites.Last().Last().Origin = new Vector2(-156.8f, 262 + .4004f);

            //connections
            parentsIndex.Add(1); parentsIndex.Add(2);
            // The three joint blocks fill parentsIndex, jointAnchors and jts in the same order, so
            // each anchor and type matches the pair added just before it.
            jointAnchors.Add(new Vector2(-146, -217)); jts.Add(PhysicsJointType.NORM_JOINT);

            parentsIndex.Add(1); parentsIndex.Add(3);
            jointAnchors.Add(new Vector2(-16, -236)); jts.Add(PhysicsJointType.NORM_JOINT);

            parentsIndex.Add(1); parentsIndex.Add(4);
            jointAnchors.Add(new Vector2(151, -246)); jts.Add(PhysicsJointType.NORM_JOINT);

            // sprites[1] exists by now because the glow list is added above; a new piece would
            // need entries in pieces, sprites[0], sprites[1], mts and layers to keep all lists
            // aligned.
            outfit.Initialize(
                pieces,
                sprites[0],
                sprites[1],
                parentsIndex,
                jointAnchors,
                jts,
                mts,
                layers);
        }
    }
}
