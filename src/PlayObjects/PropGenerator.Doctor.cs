/*
 * Builds a three-part physics prop and hands it to the outfit through a single Initialize call.
 * Each part gets one collision polygon, a body sprite, a glow sprite, a mass type and a collision
 * number. Matching entries in these parallel lists share the same part index. Two joints then
 * attach parts 1 and 2 to part 0. Adding, removing or reordering a part means changing every list
 * at the same position.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Renderer;

namespace PlayObjects
{
    /// <summary>
    /// This static class constructs propOutfits.
    /// </summary>

    public static partial class PropGenerator
    {
        /// <summary>
        /// Creates the doctor.
        /// </summary>
        /// <param name="outfit">The outfit.</param>

        public static void CreateDoctor(PhysicsOutfit outfit)
        {
            // Nested three deep: the outer list holds parts, the middle list holds polygons, and
            // the inner list holds points. Each part here has exactly one polygon.
            List<List<List<Vector2>>> vertices = new List<List<List<Vector2>>>();
            List<List<SpriteInstance>> images = new List<List<SpriteInstance>>();
            // Holds two part indices per joint, so connectVects and jointTypeList each grow by one
            // entry for every two added here.
            List<int> connections = new List<int>();
            List<Vector2> connectVects = new List<Vector2>();
            List<PhysicsJointType> jointTypeList = new List<PhysicsJointType>();
            List<int> colNums = new List<int>();
            List<MassTypes> typeOfPart = new List<MassTypes>();

            // images[0] holds one body sprite per part, in part order. images[1] is added later
            // for the glow sprites.
            images.Add(new List<SpriteInstance>());
            vertices.Add(new List<List<Vector2>>());

            // Part 0 takes its sprite, mass type, polygon and collision number together, which
            // keeps index 0 aligned across all the lists.
            images.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(874, 428, 138, 345), Vector2.Zero, .03f));
            images.Last().Last().Origin = new Vector2(0, 156.8f);
            typeOfPart.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(-38f, -2f));
            vertices.Last().Last().Add(new Vector2(33f, -1f));
            vertices.Last().Last().Add(new Vector2(53f, -126f));
            vertices.Last().Last().Add(new Vector2(46f, -302f));
            vertices.Last().Last().Add(new Vector2(-10f, -309f));
            vertices.Last().Last().Add(new Vector2(-37f, -132f));
            colNums.Add(0);

            // Starts part 1. Its sprite still goes into images[0], since only vertices gets a new
            // outer entry per part.
            vertices.Add(new List<List<Vector2>>());

            images.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(797, 450, 84, 197), Vector2.Zero, .04f));
            images.Last().Last().Origin = new Vector2(-9.6f, 214.4002f);
            typeOfPart.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(-4f, -294f));
            vertices.Last().Last().Add(new Vector2(-18f, -147f));
            vertices.Last().Last().Add(new Vector2(10f, -142f));
            vertices.Last().Last().Add(new Vector2(31f, -293f));
            colNums.Add(0);

            // Part 2 is added the same way, with the largest origin offset of the three sprites.
            vertices.Add(new List<List<Vector2>>());

            images.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1", new Rectangle(917, 17, 93, 137), Vector2.Zero, .01f));
            images.Last().Last().Origin = new Vector2(-12.8f, 337.6007f);
            typeOfPart.Add(MassTypes.FLESH_MASS);

            vertices.Last().Add(new List<Vector2>());
            vertices.Last().Last().Add(new Vector2(44f, -398f));
            vertices.Last().Last().Add(new Vector2(-14f, -392f));
            vertices.Last().Last().Add(new Vector2(-23f, -343f));
            vertices.Last().Last().Add(new Vector2(-3f, -293f));
            vertices.Last().Last().Add(new Vector2(40f, -290f));
            vertices.Last().Last().Add(new Vector2(47f, -351f));
            colNums.Add(0);

            ///glows

            images.Add(new List<SpriteInstance>());
            // Each glow sprite copies its body sprite's rectangle and origin from the glow sheet.
            // Its last argument is the body value minus one, so .03 becomes -.97, .04 becomes -.96
            // and .01 becomes -.99.
            images.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1Glow", new Rectangle(874, 428, 138, 345), Vector2.Zero, -.97f));
            images.Last().Last().Origin = new Vector2(0, 156.8f);
            images.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1Glow", new Rectangle(797, 450, 84, 197), Vector2.Zero, -.96f));
            images.Last().Last().Origin = new Vector2(-9.6f, 214.4002f);
            images.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet1Glow", new Rectangle(917, 17, 93, 137), Vector2.Zero, -.99f));
            images.Last().Last().Origin = new Vector2(-12.8f, 337.6007f);

            //joints

            connections.Add(0);
            connections.Add(1);
            connectVects.Add(new Vector2(13f, -280f));
            jointTypeList.Add(PhysicsJointType.NORM_JOINT);

            // Joint 1 links part 0 to part 2 at (18, -309).
            connections.Add(0);
            connections.Add(2);
            connectVects.Add(new Vector2(18f, -309f));
            jointTypeList.Add(PhysicsJointType.NORM_JOINT);

            // The body and glow sprite lists are passed separately, and both must have one entry
            // per part in the same order as vertices.
            outfit.Initialize(vertices, images[0], images[1], connections, connectVects, jointTypeList, typeOfPart, colNums);
        }
    }
}
