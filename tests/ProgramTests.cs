/*
 * Runs the built LINQ sample programs as child processes and checks that their captured standard
 * output contains the expected Czech text. Each test calls Run, which starts the process in the
 * test output directory, gives it one input line and returns its output with carriage returns
 * removed.
 */
using System;
using System.Diagnostics;
using System.Text;
using Xunit;

namespace LINQ.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void Linq1PrintsEvenNumbersAboveFourTheirCountAndFirstThree()
        {
            string output = Run("dotnet", "LINQ1.dll");

            Assert.Contains("Sudá čísla větší než 4:  6  8 10\nPočet sudých čísel větších než 4: 3\nPrvní tři čísla:  0  1  2\n", output);
        }

        [Fact]
        public void Linq2GroupsNumbersByParityThenWordsByLengthAfterAKey()
        {
            // Runs the program through script so that it sees a pseudo-terminal, and /dev/null
            // discards the typescript copy.
            string output = Run("script", "-qec", "dotnet LINQ2.dll", "/dev/null");

            Assert.Contains("Lichá čísla:\n35\n3987\n199\n329\n\nSudá čísla:\n44\n200\n84\n4\n446\n208\n", output);
            Assert.Contains("Délka slova 2: \nJE\nDélka slova 3: \nPRO\nDélka slova 4: \nTOTO\nTEXT\nLINQ\nDélka slova 6: \nKRÁTKÝ\nUKÁZKU\nDélka slova 7: \nPOUŽITÍ\nDélka slova 8: \nMOŽNOSTÍ\n", output);
        }

        [Fact]
        public void Linq4SortsWordsAlphabeticallyAndByLength()
        {
            string output = Run("dotnet", "LINQ4.dll");

            Assert.Contains("(podle abecedy):\nbiologie\nchemie\nfyzika\nmatematika\nprogramování\n", output);
            Assert.Contains("(podle délky):\nfyzika\nchemie\nbiologie\nmatematika\nprogramování\n", output);
        }

        private static string Run(string fileName, params string[] arguments)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo(fileName, arguments)
            {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8
            };
            // Sets a UTF-8 locale to match the UTF-8 decoding of the captured output.
            startInfo.Environment["LANG"] = "C.UTF-8";

            using (Process process = Process.Start(startInfo))
            {
                // Sends one input line and then end of input, so any read from standard input
                // returns instead of waiting.
                process.StandardInput.Write("x\n");
                process.StandardInput.Close();
                // Reading all output before WaitForExit keeps a full pipe buffer from stalling the
                // child.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
                // Removing carriage returns lets the expected strings, which use only line feeds,
                // match CRLF output.
                return output.Replace("\r", "");
            }
        }
    }
}
