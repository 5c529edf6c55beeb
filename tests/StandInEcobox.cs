/*
 * Starts a socat process linking two pseudo-terminals at Port and Port-device, optionally runs the
 * ECOBOX script on the device end, and ends both processes and removes both links on Dispose.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace EcoStreet.Tests
{
    /// <summary>
    /// Runs the stand-in ECOBOX (stubs/ecobox/ecobox.py) on one end of a socat pseudo-terminal pair;
    /// Port is the other end. With answering false only the pair is made, so nothing answers.
    /// </summary>
    public sealed class StandInEcobox : IDisposable
    {
        public static readonly string StubsFolder = findStubs();
        /// <summary>
        /// Eight hex digits of a new Guid keep parallel instances from sharing a link path.
        /// </summary>
        public readonly string Port = "/tmp/ecobox-test-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly Process socat, ecobox;

        public StandInEcobox(string options = "", bool answering = true)
        {
            socat = Process.Start(new ProcessStartInfo("socat", string.Format("pty,raw,echo=0,link={0} pty,raw,echo=0,link={0}-device", Port)) { UseShellExecute = false });
            // Waits up to 50 × 100 ms, five seconds, for socat to create both links, and goes on
            // even if they never appear.
            for (int i = 0; i < 50 && !(File.Exists(Port) && File.Exists(Port + "-device")); i++)
                Thread.Sleep(100);
            if (answering)
                ecobox = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" {1}-device {2}", Path.Combine(StubsFolder, "ecobox", "ecobox.py"), Port, options)) { UseShellExecute = false, RedirectStandardOutput = true });
            Thread.Sleep(300);
        }

        public void Signal(string signal)
        {
            // Usable only with answering on, since otherwise ecobox is null.
            Process.Start("kill", "-" + signal + " " + ecobox.Id).WaitForExit();
            Thread.Sleep(200);
        }

        public void Dispose()
        {
            foreach (Process p in new[] { ecobox, socat })
                if (p != null && !p.HasExited)
                    p.Kill();
            File.Delete(Port);
            File.Delete(Port + "-device");
        }

        private static string findStubs()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries' folder until a stubs/ecobox folder appears.
            while (!Directory.Exists(Path.Combine(dir, "stubs", "ecobox")))
                dir = Path.GetDirectoryName(dir);
            return Path.Combine(dir, "stubs");
        }
    }
}
