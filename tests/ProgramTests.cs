/*
 * Runs the command-line entry point in-process with both console streams captured, and checks the
 * exit code and text for a mixed list of names and for no names at all.
 */
using System;
using System.IO;
using BabyMakerExtreme2;
using Xunit;

namespace BMX2Props.Tests
{
    public class ProgramTests
    {
        private static (int, string, string) Run(params string[] args)
        {
            // The previous writers are restored in finally, so a Main that throws cannot leave
            // later tests writing into these StringWriters.
            TextWriter oldOut = Console.Out, oldError = Console.Error;
            StringWriter output = new StringWriter(), error = new StringWriter();
            Console.SetOut(output);
            Console.SetError(error);
            try
            {
                return (Program.Main(args), output.ToString(), error.ToString());
            }
            finally
            {
                Console.SetOut(oldOut);
                Console.SetError(oldError);
            }
        }

        /// <summary>
        /// Mixes a lower-case name, two known names and one unknown name, to show that the unknown
        /// one is reported while the others still print.
        /// </summary>
        [Fact]
        public void NamedPropsArePrintedAndAnUnknownNameIsReported()
        {
            (int exitCode, string output, string error) = Run("nurse", "Slide", "BabyFairy", "Spaceship");

            Assert.Equal(1, exitCode);
            Assert.Contains("Nurse (PropGenerator)", output);
            Assert.Contains("  body 2: 6 points", output);
            Assert.Contains("  joint 0-2 at {X:35 Y:-335}, NORM_JOINT", output);
            Assert.Contains("Slide (PropGeneratorPark)", output);
            Assert.Contains("images/spritesheets/park/sheet3 {X:5 Y:327 Width:534 Height:326}", output);
            Assert.Contains("colour {R:255 G:0 B:0 A:255}", output);
            Assert.Contains("Spaceship", error);
        }

        [Fact]
        public void NoNameGivesTheUsageAndTheKnownNames()
        {
            (int exitCode, string output, string error) = Run();

            Assert.Equal(1, exitCode);
            Assert.Equal("", output);
            Assert.Contains("usage", error);
            // The leading space checks that CoffeePress appears as its own listed name, with its
            // Create prefix stripped.
            Assert.Contains(" CoffeePress", error);
        }
    }
}
