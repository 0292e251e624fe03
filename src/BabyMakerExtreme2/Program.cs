/*
 * Looks up prop-building methods by reflection, runs each one named on the command line against a
 * new empty outfit, and prints that outfit's bodies, sprites and joints. Matching creators are
 * collected once. Each argument is then resolved against them in turn, and an unknown name is
 * reported on standard error without stopping the rest.
 */
using System;
using System.Linq;
using System.Reflection;
using PlayObjects;
using Renderer;

namespace BabyMakerExtreme2
{
    /// <summary>
    /// Builds the props named on the command line (a creator's name without "Create") and prints each outfit.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Only public static methods whose names start with Create and that take exactly one
            // PhysicsOutfit qualify, so creators with extra parameters are neither offered nor
            // callable here.
            MethodInfo[] creators = new[] { typeof(PropGenerator), typeof(PropGeneratorPark), typeof(PropGeneratorMall) }
                .SelectMany(type => type.GetMethods(BindingFlags.Public | BindingFlags.Static))
                .Where(method => method.Name.StartsWith("Create") && method.GetParameters().Select(p => p.ParameterType).SequenceEqual(new[] { typeof(PhysicsOutfit) }))
                .ToArray();
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: BMX2Props PROP [PROP ...], a prop being one of: " + string.Join(" ", creators.Select(method => method.Name.Substring("Create".Length))));
                return 1;
            }
            int exitCode = 0;
            foreach (string name in args)
            {
                // Matching ignores case, so "nurse" finds CreateNurse; if two families share a
                // name, the first match in the collected order wins.
                MethodInfo creator = creators.FirstOrDefault(method => string.Equals(method.Name, "Create" + name, StringComparison.OrdinalIgnoreCase));
                if (creator == null)
                {
                    Console.Error.WriteLine("no prop named " + name);
                    exitCode = 1;
                    continue;
                }
                PhysicsOutfit outfit = new PhysicsOutfit();
                creator.Invoke(null, new object[] { outfit });
                // The printed name comes from the method, not from the argument, so "nurse" prints
                // as "Nurse (PropGenerator)".
                Console.WriteLine(creator.Name.Substring("Create".Length) + " (" + creator.DeclaringType.Name + ")");
                // The sprite and glow lists are read at each body's index, so entry i of each list
                // belongs to body i.
                for (int i = 0; i < outfit.GetBodies().Count; i++)
                {
                    PhysicsOutfit.Body body = outfit.GetBodies()[i];
                    SpriteInstance sprite = outfit.GetSprites()[i];
                    SpriteInstance glow = outfit.GetGlowSprites()[i];
                    Console.WriteLine("  body " + i + ": " + body.Outline.Count + " points, centre " + body.Centre + ", " + body.Mass + ", group " + body.CollisionGroup
                        + (sprite == null ? ", no sprite" : ", sprite " + sprite.PageName + " " + sprite.GetSpriteImage() + " depth " + sprite.Depth + " origin " + sprite.Origin + " size " + sprite.SurfaceScale + " colour " + sprite.Color)
                        + (glow == null ? "" : ", glow " + glow.PageName));
                }
                foreach (PhysicsOutfit.Joint joint in outfit.GetJoints())
                {
                    Console.WriteLine("  joint " + joint.BodyA + "-" + joint.BodyB + " at " + joint.Anchor + ", " + joint.Type);
                }
            }
            // One unknown name makes the exit code 1 even though every other prop was printed.
            return exitCode;
        }
    }
}
