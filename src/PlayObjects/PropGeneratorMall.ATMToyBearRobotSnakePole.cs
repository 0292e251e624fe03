/*
 * Builds four mall props (ATM, toy bear, robot, snake pole) by filling fresh per-limb lists and
 * handing them to PhysicsOutfit.Initialize on the outfit passed in. Each prop is a single limb
 * with one sprite cut from the mall sheet, one polygon outline, flesh mass and a parent index of
 * 0, so the connection, joint-offset and joint-type lists stay empty. The first texLib entry holds
 * the drawn sprite and the second holds the glow: the ATM and toy bear cut the glow from the same
 * rectangle on the glow sheet, while the robot and snake pole pass a single null glow entry. Every
 * method builds its own lists, so calls share no state.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Renderer;

namespace PlayObjects 
{
    public static partial class PropGeneratorMall
    {

        /// <summary>
        /// Gives the outfit one limb whose art and glow both come from the 291x376 region at (514,
        /// 495), outlined by a four-vertex polygon.
        /// </summary>
        public static void CreateATM(PhysicsOutfit outfit)
        {
            // The outer index is the limb, the middle index is a polygon within that limb, and the
            // inner list is that polygon's vertices; here there is one limb with one polygon.
            var pointsPerLimb = new List<List<List<Vector2>>>();
            var texLib = new List<List<SpriteInstance>>();
            // Connections, joint offsets and joint types stay empty because there is no second
            // limb to join.
            var connections = new List<int>();
            var jointOffsets = new List<Vector2>();
            var jointType = new List<PhysicsJointType>();
            var limbParentIndices = new List<int>();
            var elementMassTypes = new List<MassTypes>();
            ///original tex
            texLib.Add(new List<SpriteInstance>());
            pointsPerLimb.Add(new List<List<Vector2>>());
            // Last() resolves to the list added just above, so that empty list must be added first
            // or the sprite lands in the wrong slot.
            texLib.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/mall/sheet1", new Rectangle(514, 495, 291, 376)
                , Vector2.Zero, depth: .01f));
            texLib.Last().Last().Origin = new Vector2(0.0f, 171.2001f);
            // One mass type per limb, in step with the single limb in pointsPerLimb.
            elementMassTypes.Add(MassTypes.FLESH_MASS);

            pointsPerLimb.Last().Add(new List<Vector2>());
            // The four vertices trace the rim in order, spanning x from -121 to 121 and y from
            // -341 to -4, so every vertex has negative y.
            pointsPerLimb.Last().Last().Add(new Vector2(120, -341)); //0
            pointsPerLimb.Last().Last().Add(new Vector2(-119, -340));
            pointsPerLimb.Last().Last().Add(new Vector2(-121, -4));
            pointsPerLimb.Last().Last().Add(new Vector2(121, -4)); //3
            // The only limb names index 0, itself, as its parent.
            limbParentIndices.Add(0);

            ///glow
            texLib.Add(new List<SpriteInstance>());
            // Same rectangle and origin as the main sprite but from the glow sheet, and -.99 is
            // passed positionally, unlike the named depth of .01 above.
            texLib.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/mall/sheet1Glow",
                new Rectangle(514, 495, 291, 376),
                Vector2.Zero, -.99f));
            texLib.Last().Last().Origin = new Vector2(0.0f, 171.2001f);

            // texLib[0] is the main sprite list and texLib[1] the glow list, and scale is 1 for
            // every prop here.
            outfit.Initialize(pointsPerLimb, texLib[0], texLib[1], connections, jointOffsets, jointType,
                elementMassTypes, limbParentIndices, scale: 1f);
        }

        /// <summary>
        /// Same layout as the ATM, cut from the 240x296 region at (769, 15).
        /// </summary>
        public static void CreateToyBear(PhysicsOutfit outfit)
        {
            var pointsPerLimb = new List<List<List<Vector2>>>();
            var texLib = new List<List<SpriteInstance>>();
            var connections = new List<int>();
            var jointOffsets = new List<Vector2>();
            var jointType = new List<PhysicsJointType>();
            var limbParentIndices = new List<int>();
            var elementMassTypes = new List<MassTypes>();
            ///original tex
            texLib.Add(new List<SpriteInstance>());
            pointsPerLimb.Add(new List<List<Vector2>>());
            texLib.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/mall/sheet1", new Rectangle(769, 15, 240, 296)
                , Vector2.Zero, depth: .01f));
            texLib.Last().Last().Origin = new Vector2(0.0f, 97.59995f);
            elementMassTypes.Add(MassTypes.FLESH_MASS);

            pointsPerLimb.Last().Add(new List<Vector2>());
            pointsPerLimb.Last().Last().Add(new Vector2(71, -228)); //0
            pointsPerLimb.Last().Last().Add(new Vector2(-32, -232));
            pointsPerLimb.Last().Last().Add(new Vector2(-94, -4));
            pointsPerLimb.Last().Last().Add(new Vector2(58, -2)); //3
            // A fifth vertex sits between (58, -2) and the wrap back to (71, -228), widening the
            // right side out to x = 100.
            pointsPerLimb.Last().Last().Add(new Vector2(100, -97));
            limbParentIndices.Add(0);

            ///glow
            texLib.Add(new List<SpriteInstance>());
            texLib.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/mall/sheet1Glow",
                new Rectangle(769, 15, 240, 296),
                Vector2.Zero, -.99f));
            texLib.Last().Last().Origin = new Vector2(0.0f, 97.59995f);

            outfit.Initialize(pointsPerLimb, texLib[0], texLib[1], connections, jointOffsets, jointType,
                elementMassTypes, limbParentIndices, scale: 1f);
        }

        /// <summary>
        /// The robot has a six-vertex outline and no glow art.
        /// </summary>
        public static void CreateRobot(PhysicsOutfit outfit)
        {
            var pointsPerLimb = new List<List<List<Vector2>>>();
            var texLib = new List<List<SpriteInstance>>();
            var connections = new List<int>();
            var jointOffsets = new List<Vector2>();
            var jointType = new List<PhysicsJointType>();
            var limbParentIndices = new List<int>();
            var elementMassTypes = new List<MassTypes>();
            ///original tex
            texLib.Add(new List<SpriteInstance>());
            pointsPerLimb.Add(new List<List<Vector2>>());
            texLib.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/mall/sheet1", new Rectangle(792, 311, 199, 274)
                , Vector2.Zero, depth: .01f));
            texLib.Last().Last().Origin = new Vector2(0.0f, 116.7999f);
            elementMassTypes.Add(MassTypes.FLESH_MASS);

            pointsPerLimb.Last().Add(new List<Vector2>());
            // The outline starts along the bottom edge (y near 0) and climbs to y = -246, whereas
            // the ATM and bear outlines start at the top.
            pointsPerLimb.Last().Last().Add(new Vector2(-55, -4)); //0
            pointsPerLimb.Last().Last().Add(new Vector2(52, 0));
            pointsPerLimb.Last().Last().Add(new Vector2(82, -92));
            pointsPerLimb.Last().Last().Add(new Vector2(37, -246)); //3
            pointsPerLimb.Last().Last().Add(new Vector2(-35, -246));
            pointsPerLimb.Last().Last().Add(new Vector2(-86, - 99));

            limbParentIndices.Add(0);

            ///glow
            texLib.Add(new List<SpriteInstance>());
            // A null entry keeps texLib[1] present so the Initialize call has the same shape as
            // the glowing props, and the glow list holds one null sprite rather than being empty.
            texLib.Last().Add(null);

            outfit.Initialize(pointsPerLimb, texLib[0], texLib[1], connections, jointOffsets, jointType,
                elementMassTypes, limbParentIndices, scale: 1f);
        }

        /// <summary>
        /// The snake pole has eight vertices, the most of any prop here, from a 139x329 cut at
        /// (827, 578).
        /// </summary>
        public static void CreateSnakePole(PhysicsOutfit outfit)
        {
            var pointsPerLimb = new List<List<List<Vector2>>>();
            var texLib = new List<List<SpriteInstance>>();
            var connections = new List<int>();
            var jointOffsets = new List<Vector2>();
            var jointType = new List<PhysicsJointType>();
            var limbParentIndices = new List<int>();
            var elementMassTypes = new List<MassTypes>();
            ///original tex
            texLib.Add(new List<SpriteInstance>());
            pointsPerLimb.Add(new List<List<Vector2>>());
            texLib.Last().Add(TextureContainer.GetSprite(@"images/spritesheets/mall/sheet1", new Rectangle(827, 578, 139, 329)
                , Vector2.Zero, depth: .01f));
            texLib.Last().Last().Origin = new Vector2(0.0f, 155.2f);
            elementMassTypes.Add(MassTypes.FLESH_MASS);

            pointsPerLimb.Last().Add(new List<Vector2>());
            // The first three vertices, at y -291, -305 and -288, shape the top; the outline then
            // runs down to y = -2 and back up, closing near the start at (61, -263).
            pointsPerLimb.Last().Last().Add(new Vector2(52, -291)); //0
            pointsPerLimb.Last().Last().Add(new Vector2(38, -305));
            pointsPerLimb.Last().Last().Add(new Vector2(-44, -288));
            pointsPerLimb.Last().Last().Add(new Vector2(-66, -210)); //3
            pointsPerLimb.Last().Last().Add(new Vector2(-38, -2));
            pointsPerLimb.Last().Last().Add(new Vector2(24, -2));
            pointsPerLimb.Last().Last().Add(new Vector2(37, -66));
            pointsPerLimb.Last().Last().Add(new Vector2(61, -263));

            limbParentIndices.Add(0);

            ///glow
            texLib.Add(new List<SpriteInstance>());
            // As with the robot, one null glow sprite stands in the glow list.
            texLib.Last().Add(null);

            // Passes the same argument set as the other three props, with the null-only glow list
            // in the second sprite slot.
            outfit.Initialize(pointsPerLimb, texLib[0], texLib[1], connections, jointOffsets, jointType,
                elementMassTypes, limbParentIndices, scale: 1f);
        }
    }
}
