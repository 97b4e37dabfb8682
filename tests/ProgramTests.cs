/*
 * Runs the built console program as a separate process, types a set of entries into its standard
 * input and checks the text it prints. Every test goes through Run and asserts only on the
 * returned standard output.
 */
namespace FootballScore.Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using Xunit;

    public class ProgramTests
    {
        // Starts the built program as a user would and types the given lines; the closing
        // Console.ReadKey throws on piped input after the result is printed, so only the
        // standard output is returned.
        private static string Run(params string[] lines)
        {
            // The program is started from the dll in the test's own output folder, and all three
            // streams are redirected so the test can type input and collect both outputs.
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "FootballScore.dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using (var process = Process.Start(start))
            {
                // Standard error is read in the background while input is written and output is
                // read, so a full error pipe cannot block the program.
                var error = process.StandardError.ReadToEndAsync();
                foreach (var line in lines)
                {
                    process.StandardInput.WriteLine(line);
                }

                // Closing input signals end of input, so reads after the last entry get nothing
                // instead of waiting for more text.
                process.StandardInput.Close();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                error.Wait();
                return output;
            }
        }

        [Theory]
        [InlineData(new[] { "3", "1", "2", "1", "1", "0", "2", "4" }, "Team one points: 28 | Team two points: 19", "Team one wins with 28 points")]
        [InlineData(new[] { "0", "1", "1", "0", "0", "2", "1", "0" }, "Team one points: 4 | Team two points: 10", "Team two wins with 10 points")]
        [InlineData(new[] { "1", "0", "0", "0", "0", "0", "0", "2" }, "Team one points: 6 | Team two points: 6", "It is a tie!")]
        public void PrintsTotalsAndResult(string[] counts, string totals, string result)
        {
            string output = Run(counts);

            // Totals and result must appear on consecutive lines in this order; two separate
            // Contains checks would not prove that.
            Assert.Contains(totals + Environment.NewLine + result + Environment.NewLine, output);
        }

        [Fact]
        public void NonNumberEntryEndsBeforeAnyScore()
        {
            string output = Run("3", "x", "2", "1", "1", "0", "2", "4");

            // The second entry is not a number, so no totals line may appear at all.
            Assert.DoesNotContain("points:", output);
        }
    }
}
