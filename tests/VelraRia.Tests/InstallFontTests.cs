/*
 * Runs the example program under mono as a child process with HOME set to a fresh temporary
 * folder, then checks the first line it prints. Each test instance makes its own folder in the
 * constructor, and Dispose deletes it with everything inside. One test also compares the installed
 * font byte for byte with the copy under src/Resources.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace VelraRia.Tests
{
    /// <summary>
    /// Mono はホームフォルダを起動時に決めるため、HOME を変えた例のプログラムで CallingInterface.InstallFont() を呼ぶ。
    /// </summary>
    public class InstallFontTests : IDisposable
    {
        /// <summary>
        /// A new GUID for each test instance keeps test runs from sharing a home folder.
        /// </summary>
        private readonly string home = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public InstallFontTests()
        {
            Directory.CreateDirectory(home);
        }

        public void Dispose()
        {
            Directory.Delete(home, true);
        }

        // 例のプログラムが表示した InstallFont() の結果を返す（その後のフォームは閉じずに終わらせる）
        private string RunExample()
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "VelraRia.Example.exe")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
            };
            start.EnvironmentVariables["HOME"] = home;
            using (Process example = Process.Start(start))
            {
                // Only the first printed line is read before the process is killed.
                string result = example.StandardOutput.ReadLine();
                example.Kill();
                return result;
            }
        }

        [Fact]
        public void InstallsTheFontIntoTheFontsFolder()
        {
            Assert.Equal("True", RunExample());
            byte[] font = File.ReadAllBytes(Path.Combine(home, ".fonts", "ipamjm.ttf"));
            byte[] resource = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../src/Resources/ipamjm.ttf"));
            Assert.Equal(resource, font);
        }

        [Fact]
        public void FailsWhenTheFontsFolderCannotBeMade()
        {
            // A plain file named .fonts takes that path, so the folder cannot be made there and
            // the example should print False.
            File.WriteAllText(Path.Combine(home, ".fonts"), "");
            Assert.Equal("False", RunExample());
        }
    }
}
