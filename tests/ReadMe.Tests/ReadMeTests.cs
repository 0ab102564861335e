/*
 * Runs the built ReadMe.exe under mono with one line of standard input, then checks what it
 * printed and its exit code. Each test calls Run, which starts a new process, writes the reply,
 * closes input, reads all output and then waits for exit. The stubs folder goes first on PATH, so
 * programs there are found before same-named ones elsewhere.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

namespace Read_Me.Tests
{
    public class ReadMeTests
    {
        /// <summary>
        /// The line GoOpensTheChannel expects in the output when the channel is opened.
        /// </summary>
        private const string Opened = "opened http://www.youtube.com/user/lanneno";

        // Starts the built exe as the README's start command does and answers its prompt.
        private static (string Output, int ExitCode) Run(string reply, [CallerFilePath] string here = "")
        {
            // The caller file path is this source file, so going two folders up from
            // tests/ReadMe.Tests gives the repository root.
            string root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(here), "..", ".."));
            var start = new ProcessStartInfo("mono", Path.Combine(root, "src", "bin", "Debug", "net48", "ReadMe.exe"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                WorkingDirectory = root,
            };
            start.Environment["TERM"] = "dumb";
            // Putting stubs before the inherited PATH makes it searched first; the colon is the
            // Unix separator.
            start.Environment["PATH"] = Path.Combine(root, "stubs") + ":" + Environment.GetEnvironmentVariable("PATH");
            using (var process = Process.Start(start))
            {
                process.StandardInput.WriteLine(reply);
                // Closing input after the one reply means any further read gets end of stream
                // instead of blocking.
                process.StandardInput.Close();
                // The stub keeps the output open until it has written, so this also waits for it.
                string output = process.StandardOutput.ReadToEnd();
                // ExitCode can only be read once the process has exited.
                process.WaitForExit();
                return (output, process.ExitCode);
            }
        }

        [Fact]
        public void ShowsTheSectionsInOrderThenThePrompt()
        {
            string output = Run("END").Output;
            // Each search starts past the previous match, so the parts must appear in this order;
            // "\n:" requires the prompt to start a new line.
            int at = 0;
            foreach (string part in new[]
            {
                "Author\t\t: Model Edited by lanneno", "<<< Description >>>", "<<< How To Install >>>",
                "<<< Thanks & Credits >>>", "<<< Other >>>",
                "To close this Read Me App, type 'END' (Without quotes)",
                "If you want to visit my channel, type 'GO' (Without quotes)", "\n:",
            })
            {
                int found = output.IndexOf(part, at, StringComparison.Ordinal);
                Assert.True(found >= 0, "missing or out of order: " + part);
                at = found + part.Length;
            }
        }

        [Theory]
        [InlineData("END")]
        [InlineData("end")]
        public void EndClosesWithoutOpening(string reply)
        {
            var (output, exitCode) = Run(reply);
            Assert.Equal(0, exitCode);
            // Checking the bare word "opened" rules out any opening, not just the channel.
            Assert.DoesNotContain("opened", output);
        }

        [Theory]
        [InlineData("GO")]
        [InlineData("go")]
        public void GoOpensTheChannel(string reply)
        {
            var (output, exitCode) = Run(reply);
            Assert.Equal(0, exitCode);
            Assert.Contains(Opened, output);
        }

        [Fact]
        public void MixedCaseJustCloses()
        {
            // Only all-upper or all-lower replies are expected to act, so "Go" must not open
            // anything.
            var (output, exitCode) = Run("Go");
            Assert.Equal(0, exitCode);
            Assert.DoesNotContain("opened", output);
        }
    }
}
