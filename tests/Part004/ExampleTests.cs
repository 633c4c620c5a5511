using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CG_Module;
using UT_Module;
using ValvoLio;
using WebCam_Capture;
using Xunit;

namespace Enterprise.Tests.Part004
{
    /// <summary>
    /// The README example of part 004, run as written there, in an application domain of its own (as 003's windows
    /// are): the scope redraws on a WinForms timer, which does not tick in the test domain once other tests have run
    /// windows there.
    /// </summary>
    public class ExampleTests
    {
        [Fact]
        public void ReadmeExampleRuns()
        {
            string[] r = Enterprise.Tests.Part003.InDomain.Run<Example004, string[]>("JalroNia", e => e.Run());
            Assert.Equal(29.5, double.Parse(r[0]), 6);
            Assert.Equal(29.5, double.Parse(r[1]), 6);
            Assert.Equal(33.925, double.Parse(r[2]), 6);
            Assert.Equal("\x1b" + "E SALES REPORT" + Environment.NewLine + "\x1b" + "F" + Environment.NewLine + "Item"
                + new string(' ', 26) + "Qty" + string.Concat(System.Linq.Enumerable.Repeat(Environment.NewLine, 5)), r[3]);
        }
    }

    /// <summary>The example, and what it gave: the thickness, two points of the map, the text that reached the printer.</summary>
    public sealed class Example004 : Enterprise.Tests.Part003.InDomain
    {
        public string[] Run()
        {
            string dir = Path.Combine(Path.GetTempPath(), "p004-example-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "material_speed.csv"), Path.Combine(dir, "material_speed.csv"));
            File.WriteAllText(Path.Combine(dir, "send-report.sh"), "#!/bin/sh\ncp report.prn sent.prn\n");
            Process.Start("chmod", "+x " + Path.Combine(dir, "send-report.sh")).WaitForExit();
            Environment.CurrentDirectory = dir;

            // --- example ---
            // Dot-matrix report, as 003's report forms print it: ESC/P text to a port file, then the batch sends it.
            var dp = new DrafPrinter("report.prn", 0, 0, false);
            dp.EjectLines = 5;
            dp.PrintBatchFileName = "./send-report.sh";     // e.g. lp -o raw report.prn
            dp.Bold = true;
            dp.WriteLine("SALES REPORT", 0);
            dp.Bold = false;
            dp.Write("Item", 0);
            dp.Write("Qty", 30);
            dp.Print();

            // Ultrasonic thickness gauge: generator burst, two-channel scope, material speed.
            var fgen = new myFgen();
            fgen.Init();                    // "FGEN"
            fgen.ConfigDefault();           // 5 MHz for 3 µs, then 0 Hz for 192 µs
            fgen.Start();
            var scope = new Oscilloscope(); // an 800x160 control, put on a form
            scope.Init();                   // "SCOPE_DEVICE"
            scope.ConfigDefault();          // 10 V range, 20 MS/s, 800 samples, falling-edge trigger
            scope.setSonicSpd(new MaterialSpd().getSpeed("Steel"));    // m/s, from material_speed.csv
            scope.setDrawGraph(2, true);    // show the correlation trace and its peak
            scope.Start();                  // fetches and redraws on its timer
            var watch = Stopwatch.StartNew();
            while (scope.getMaxCorr() == 0 && watch.ElapsedMilliseconds < 30000) Application.DoEvents();
            double mm = scope.getThick();   // 29.5 mm: the stand-in scope's echo comes 10 µs after the burst
            scope.Stop();
            fgen.Stop();

            // Thickness map of a 2x2 scan, from echo sample indexes (two readings per point).
            var map = new OutputWindow();
            int[,,] echoes = { { { 200, 200 }, { 210, 210 } }, { { 220, 220 }, { 230, 230 } } };
            int[,] readings = { { 2, 2 }, { 2, 2 } };
            double[,] thick = map.calThick(echoes, readings, scope.getSonicSpd() * 1000, scope.getProbeDelay(), scope.sampling_rate);
            map.DrawChart(Color.Black, OutputWindow.COLORMAP_JET, thick);
            // --- end of example ---

            watch.Restart();
            while (!File.Exists(Path.Combine(dir, "sent.prn")) && watch.ElapsedMilliseconds < 5000) System.Threading.Thread.Sleep(50);
            return new[] { mm.ToString("R"), thick[0, 0].ToString("R"), thick[1, 1].ToString("R"), File.ReadAllText(Path.Combine(dir, "sent.prn")) };
        }
    }
}
