/*
 * Checks the outfits that prop creators fill. It covers exact body, joint and sprite data for a
 * few props, structural rules for every creator in the three families found by reflection, and how
 * the baby variants relate by scale, tint and sprite offset. Each check builds a fresh outfit
 * through Build, and computed float points are compared with AssertNear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Xna.Framework;
using PlayObjects;
using Renderer;
using Xunit;

namespace BMX2Props.Tests
{
    public class PropCreatorTests
    {
        private static PhysicsOutfit Build(Action<PhysicsOutfit> creator)
        {
            PhysicsOutfit outfit = new PhysicsOutfit();
            creator(outfit);
            return outfit;
        }

        /// <summary>
        /// Passes when the two points are less than 0.01 apart, since centres and origins come from
        /// float arithmetic and may differ in the last digits.
        /// </summary>
        private static void AssertNear(Vector2 expected, Vector2 actual)
        {
            Assert.True(Vector2.Distance(expected, actual) < 0.01f, "expected " + expected + ", got " + actual);
        }

        [Fact]
        public void NurseIsBuiltWithItsBodiesJointsAndSprites()
        {
            PhysicsOutfit outfit = Build(PropGenerator.CreateNurse);

            Assert.Equal(3, outfit.GetBodies().Count);
            Assert.Equal(new[] { (0, 1, new Vector2(27, -304)), (0, 2, new Vector2(35, -335)) },
                outfit.GetJoints().Select(joint => (joint.BodyA, joint.BodyB, joint.Anchor)));
            Assert.All(outfit.GetJoints(), joint => Assert.Equal(PhysicsJointType.NORM_JOINT, joint.Type));
            // Each sprite origin should equal its offset here plus its body's centre. Because
            // origins stay under length 10, each centre is close to the negated offset, for
            // example roughly (19.2, -166.4) for body 0.
            Vector2[] creatorOrigins = { new Vector2(-19.2f, 166.4001f), new Vector2(-16, 241.6003f), new Vector2(-20.8f, 372.8008f) };
            for (int i = 0; i < 3; i++)
            {
                Vector2 centre = outfit.GetBodies()[i].Centre;
                Assert.Equal("images/spritesheets/hospital/sheet1", outfit.GetSprites()[i].PageName);
                Assert.Equal("images/spritesheets/hospital/sheet1Glow", outfit.GetGlowSprites()[i].PageName);
                Assert.False(outfit.GetSprites()[i].FlatColor);
                Assert.True(outfit.GetGlowSprites()[i].FlatColor);
                // A body's sprite and its glow sprite share the same origin.
                AssertNear(creatorOrigins[i] + centre, outfit.GetSprites()[i].Origin);
                AssertNear(creatorOrigins[i] + centre, outfit.GetGlowSprites()[i].Origin);
                Assert.True(outfit.GetSprites()[i].Origin.Length() < 10f, "sprite " + i + " is not centred on its body");
            }
        }

        [Fact]
        public void DogIsBuiltWithItsBodiesJointsAndSprites()
        {
            PhysicsOutfit outfit = Build(PropGeneratorPark.CreateDog);

            Assert.Equal(new[] { 0, 0, 0, 1, 1 }, outfit.GetBodies().Select(body => body.CollisionGroup));
            Assert.Equal(new[] { (0, 1), (0, 2), (2, 3), (3, 4) }, outfit.GetJoints().Select(joint => (joint.BodyA, joint.BodyB)));
            AssertNear(new Vector2(-356, -126), outfit.GetJoints()[3].Anchor);
            SpriteInstance tail = outfit.GetSprites()[4];
            Assert.Equal("images/spritesheets/park/sheet1", tail.PageName);
            // GetSpriteImage returns a reference, but passing it to Assert.Equal compares a copy
            // of the rectangle.
            Assert.Equal(new Rectangle(320, 8, 300, 237), tail.GetSpriteImage());
            Assert.Equal(0.01f, tail.Depth);
            // Only bodies 3 and 4 get a glow sprite; the others hold null in the glow list, which
            // keeps that list as long as the body list.
            Assert.Equal(new bool[] { false, false, false, true, true }, outfit.GetGlowSprites().Select(glow => glow != null));
        }

        [Fact]
        public void ToyShelfIsBuiltWithItsBodiesJointsAndSprites()
        {
            PhysicsOutfit outfit = Build(PropGeneratorMall.CreateToyShelf);

            Assert.Equal(7, outfit.GetBodies().Count);
            Assert.Equal(new[] { (0, 1), (0, 2), (0, 3) }, outfit.GetJoints().Select(joint => (joint.BodyA, joint.BodyB)));
            Assert.All(outfit.GetJoints(), joint => Assert.Equal(PhysicsJointType.SOLID_JOINT, joint.Type));
            AssertNear(new Vector2(51, -278), outfit.GetJoints()[2].Anchor);
            Assert.Equal("images/spritesheets/mall/sheet2", outfit.GetSprites()[6].PageName);
            Assert.Equal(new Rectangle(199, 101, 142, 137), outfit.GetSprites()[6].GetSpriteImage());
            // Assert.Null is passed as the per-item check, so every glow entry must be null.
            Assert.All(outfit.GetGlowSprites(), Assert.Null);

            PhysicsOutfit giantTV = Build(PropGeneratorMall.CreateGiantTV);
            Assert.Equal(giantTV.GetSprites()[0].Origin, giantTV.GetGlowSprites()[0].Origin);
        }

        [Fact]
        public void EveryCreatorOfTheThreeFamiliesBuildsAWholeOutfit()
        {
            var counts = new List<int>();
            foreach (Type family in new[] { typeof(PropGenerator), typeof(PropGeneratorPark), typeof(PropGeneratorMall) })
            {
                // Unlike the command line, this takes every Create method, including ones with a
                // second parameter.
                MethodInfo[] creators = family.GetMethods(BindingFlags.Public | BindingFlags.Static).Where(method => method.Name.StartsWith("Create")).ToArray();
                counts.Add(creators.Length);
                foreach (MethodInfo creator in creators)
                {
                    PhysicsOutfit outfit = new PhysicsOutfit();
                    // A creator with one parameter gets only the outfit; any other creator is
                    // given the outfit and 1f as its second argument.
                    creator.Invoke(null, creator.GetParameters().Length == 1 ? new object[] { outfit } : new object[] { outfit, 1f });
                    int bodyCount = outfit.GetBodies().Count;
                    string name = family.Name + "." + creator.Name;
                    Assert.True(bodyCount > 0, name);
                    // The sprite and glow lists must match the body count, which the command line
                    // relies on when it reads them by body index.
                    Assert.True(outfit.GetSprites().Count == bodyCount && outfit.GetGlowSprites().Count == bodyCount, name);
                    Assert.All(outfit.GetJoints(), joint => Assert.True(joint.BodyA < bodyCount && joint.BodyB < bodyCount, name));
                    // the area centroid lies within its outline's bounds, whichever way the outline winds
                    Assert.All(outfit.GetBodies(), body => Assert.True(
                        body.Centre.X >= body.Outline.Min(point => point.X) && body.Centre.X <= body.Outline.Max(point => point.X) &&
                        body.Centre.Y >= body.Outline.Min(point => point.Y) && body.Centre.Y <= body.Outline.Max(point => point.Y), name));
                }
            }
            // These are the per-family creator counts, in the order of the array above, so adding
            // or removing a creator fails here.
            Assert.Equal(new[] { 59, 51, 53 }, counts);
        }

        [Fact]
        public void OddCreatorDataIsLeftAlone()
        {
            // Pins the creators' data as it stands: Bench3 has four joints, and JewelTable1's
            // second body has a four-point outline.
            Assert.Equal(4, Build(PropGeneratorPark.CreateBench3).GetJoints().Count);
            Assert.Equal(4, Build(PropGeneratorMall.CreateJewelTable1).GetBodies()[1].Outline.Count);

            PhysicsOutfit glassPanel = Build(PropGenerator.CreateGlassPanel);
            // These values are compared exactly, not with AssertNear: the centre sits at -445,
            // half of the 890 surface height, and the sprite origin stays zero.
            Assert.Equal(new Vector2(0, -445), glassPanel.GetBodies()[0].Centre);
            Assert.Equal(Vector2.Zero, glassPanel.GetSprites()[0].Origin);
            Assert.Equal(new Vector2(10, 890), glassPanel.GetSprites()[0].SurfaceScale);
        }

        [Fact]
        public void BabiesAreScaledRecolouredAndMoved()
        {
            PhysicsOutfit baby = Build(PropGenerator.CreateBaby);
            PhysicsOutfit mini = Build(PropGenerator.CreateBabyMini);
            // The mini baby is the baby scaled by 0.55/0.75, about 0.733, so an outline point at
            // (75, 0) is expected at (55, 0) in the mini.
            float ratio = 0.55f / 0.75f;
            for (int i = 0; i < baby.GetBodies().Count; i++)
            {
                for (int k = 0; k < baby.GetBodies()[i].Outline.Count; k++)
                {
                    AssertNear(baby.GetBodies()[i].Outline[k] * ratio, mini.GetBodies()[i].Outline[k]);
                }
                AssertNear(baby.GetSprites()[i].SurfaceScale * ratio, mini.GetSprites()[i].SurfaceScale);
            }
            for (int j = 0; j < baby.GetJoints().Count; j++)
            {
                AssertNear(baby.GetJoints()[j].Anchor * ratio, mini.GetJoints()[j].Anchor);
            }

            Assert.All(Build(PropGenerator.CreateBabyFairy).GetSprites(), sprite => Assert.Equal(Color.Red, sprite.Color));

            SpriteInstance moved = Build(PropGenerator.CreateBabyTripleBoost).GetSprites()[1];
            SpriteInstance plain = baby.GetSprites()[1];
            // The triple-boost baby's second sprite is taken from 300 pixels further right on its
            // page than the plain baby's.
            Assert.Equal(plain.GetSpriteImage().X + 300, moved.GetSpriteImage().X);
            // TexCoordinates changes only in RecalcTexCoordinates, so this also requires the
            // creator to call it after moving the image.
            Assert.Equal(plain.TexCoordinates.X + 300, moved.TexCoordinates.X);
        }
    }
}
