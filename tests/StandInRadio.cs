using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Tests
{
    /// <summary>
    /// The radio stand-in (stubs/RadioStandIn) started on its own pseudo-terminal in a new temp
    /// folder; the test process needs LD_PRELOAD=libptyioctl.so (tests/run.sh sets it).
    /// </summary>
    public sealed class StandInRadio : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "radio-" + Guid.NewGuid().ToString("N"));
        private readonly Process _process;

        /// <summary>
        /// The port the stand-in links.
        /// </summary>
        public string Port => Path.Combine(_dir, "ttyUSB0");

        /// <summary>
        /// The file where the stand-in keeps the CSV written to it.
        /// </summary>
        public string CsvFile => Path.Combine(_dir, "radio.csv");

        /// <param name="args">What follows the port and the CSV file on the stand-in's command line.</param>
        public StandInRadio(params string[] args)
        {
            Directory.CreateDirectory(_dir);
            string exe = Environment.GetEnvironmentVariable("RADIO_STANDIN")
                ?? Path.GetFullPath("stubs/RadioStandIn/bin/Release/net48/RadioStandIn.exe");
            _process = Process.Start(new ProcessStartInfo("mono",
                string.Join(" ", new[] { exe, Port, CsvFile }.Concat(args).Select(a => $"\"{a}\"")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // The stand-in prints one line once its port is linked.
            _process.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            _process.Kill();
            Directory.Delete(_dir, true);
        }
    }
}
