/*
 * Runs the program's entry point once per test with its console output captured, and checks the
 * printed text of three tasks. RunMain swaps the working directory and Console.Out, then restores
 * both in a finally block.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tests
{
    public class ProgramTests
    {
        // Runs Main from the program's own output folder (src/bin/<Configuration>/<framework>/),
        // so its ../../../Sources/ paths reach src/Sources/, and returns what it printed.
        static string RunMain()
        {
            var testFolder = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd('/', '\\'));
            // The test folder is tests/bin/<Configuration>/<framework>, so four Parent steps reach
            // the repository root.
            var root = testFolder.Parent.Parent.Parent.Parent.FullName;
            // Reuses the test build's configuration and framework folder names, so both projects
            // must be built with the same ones.
            var programFolder = Path.Combine(root, "src", "bin", testFolder.Parent.Name, testFolder.Name);

            var previousFolder = Directory.GetCurrentDirectory();
            var previousOut = Console.Out;
            var output = new StringWriter();
            try
            {
                Directory.SetCurrentDirectory(programFolder);
                Console.SetOut(output);
                // Main gets an empty args array and writes into the StringWriter.
                Assembly.Load("Program").EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(previousOut);
                Directory.SetCurrentDirectory(previousFolder);
            }
            // Normalizes Windows line endings so the expected strings built with "\n" match on any
            // OS.
            return output.ToString().Replace("\r\n", "\n");
        }

        [Fact]
        public void Feladat1_ClockAngles()
        {
            string expected = string.Join("\n",
                "8:20, 130°",
                "23:15, 112,5°",
                "14:30, 105°",
                "9:45, 22,5°",
                "17:5, 122,5°",
                "6:0, 180°",
                "12:10, 55°",
                "Legnagyobb szögű időpont: 6:0",
                "Legkisebb változás: 7,5°",
                "2|0:1") + "\n";

            // StartsWith requires this task's lines to be the first output.
            Assert.StartsWith(expected, RunMain());
        }

        [Fact]
        public void Feladat2_DicePoker()
        {
            string output = RunMain();

            // The leading "\n" makes each match begin at the start of a line.
            Assert.Contains("\nTeljes körök száma: 6\n" +
                "Beta nyerte meg a játékot\n" +
                "Gamma ebbe a körbe dobott full-t: 3\n" +
                "A legnagyobb poker értéke: 6\n", output);
            Assert.Contains("\nPárok száma: 20\n", output);
        }

        [Fact]
        public void Feladat3_Cipher()
        {
            string output = RunMain();

            Assert.Contains("\nTHE\nQUEEN\nASKED\nA\nQUIET\nKING\nTO\nSEE\nTHE\nQUEEN\n", output);
            Assert.Contains("\nA szövegben lévő Q karakteres szavak közötti max távolság: 7\n", output);
            Assert.Contains("\nB feladat megoldás: TITOK\n", output);
            Assert.Contains("\nAUUUOUIAAUIEIEAAOUEOOIIOEO\n", output);
            // EndsWith requires this line, including its trailing space, to be the last output.
            Assert.EndsWith("\nKAPU KUTYUS KONTUR LIBA KAPU KIES KIES ALMA KONTUR ERDO KOCSI RADIO ERDO \n", output);
        }
    }
}
