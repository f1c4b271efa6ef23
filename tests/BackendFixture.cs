/*
 * Starts the backend from stubs for a test class, under a fresh temporary folder. The constructor
 * finds the stubs folder, builds it there, runs the built Backend.dll and polls it until it
 * answers. Dispose kills that process and deletes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;

namespace winforms_swapzone.Tests
{
    /// <summary>
    /// Builds the backend stand-in of stubs/ and starts it on http://localhost:8080, the address
    /// of the program's resource, for the tests' whole run.
    /// </summary>
    public sealed class BackendFixture : IDisposable
    {
        private readonly string _output = Path.Combine(Path.GetTempPath(), "backend-" + Guid.NewGuid());
        private readonly Process _backend;

        public BackendFixture()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs")))
            {
                // Trimming the trailing separator makes GetDirectoryName return the parent rather
                // than the same folder, so each loop climbs one level.
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            }
            using (Process build = Start($"build \"{Path.Combine(root, "stubs")}\" -o \"{_output}\""))
            {
                // The build must finish before its output dll can be started.
                build.WaitForExit();
            }
            _backend = Start($"\"{Path.Combine(_output, "Backend.dll")}\"");
            // Polls a one-item page every 250 ms. The when filter swallows a WebException only
            // while under 60 seconds; after that the exception escapes and the fixture fails.
            DateTime end = DateTime.Now.AddSeconds(60);
            while (true)
            {
                try
                {
                    new WebClient().DownloadString("http://localhost:8080/api/items?pageNumber=1&perPage=1");
                    return;
                }
                catch (WebException) when (DateTime.Now < end)
                {
                    Thread.Sleep(250);
                }
            }
        }

        private static Process Start(string arguments)
        {
            return Process.Start(new ProcessStartInfo("dotnet", arguments) { UseShellExecute = false });
        }

        public void Dispose()
        {
            _backend.Kill();
            _backend.WaitForExit();
            // The process is killed and waited for first so that its files are released before the
            // folder is deleted.
            Directory.Delete(_output, true);
        }
    }
}
