/*
 * Exercises the ultrasonic code on small synthetic inputs whose expected numbers can be worked out
 * by hand. The inputs are the thickness map window, the material speed table, correlation of an
 * echo against a burst, and bitmaps of a coloured probe and a pattern.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CG_Module;
using UT_Module;
using Xunit;

namespace Enterprise.Tests.Part004
{
    public class UltrasonicTests
    {
        // The thickness map's scrollbars, moved before any thickness was calculated, redraw nothing.
        [Fact]
        public void ThicknessMapScrollsBeforeAnyThicknessIsCalculated()
        {
            // This test passes if nothing throws; the private scroll handler, reached by
            // reflection, runs before any thickness data exists.
            var map = new OutputWindow();
            ((HScrollBar)map.Controls.Find("hScrollBar1", false)[0]).Value = 60;
            typeof(OutputWindow).GetMethod("vScrollBar1_Scroll", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(map, new object[] { null, new ScrollEventArgs(ScrollEventType.SmallIncrement, 51) });
        }

        [Fact]
        public void MaterialSpeedsAreLookedUpByNameIgnoringCase()
        {
            // MaterialSpd is pointed at the build output, the directory that material_speed.csv is
            // read from.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            var speeds = new MaterialSpd();
            Assert.Equal(4430, speeds.getSpeed("BRASS"));    // sorted to the front with its speed
            Assert.Equal(5900, speeds.getSpeed("steel"));
            // xUnit's Throws needs exactly Exception, not a subclass, when the name is missing
            // from the table.
            Assert.Throws<Exception>(() => speeds.getSpeed("Wood"));
        }

        [Fact]
        public void EchoCorrelationPeakGivesThicknessAndWeakEchoGivesNone()
        {
            // A 5 MHz, 60-sample burst at 20 MS/s, echoed at half strength 200 samples (10 µs) later.
            var reference = new double[800];
            var echo = new double[800];
            for (int i = 0; i < 60; i++)
            {
                // At 20 MS/s a 5 MHz wave has 4 samples per cycle, so sin(πi/2) runs 0, 1, 0, -1.
                reference[i] = 2 * Math.Sin(Math.PI * i / 2);
                echo[i + 200] = reference[i] / 2;
            }
            var analyzer = new WaveFormAnalyzer { Sampling_Rate = 20e6, Samples = 65, Sonic_Speed = 5900 };
            var corr = new double[800];
            analyzer.calCorrelation(echo, reference, corr, 65);

            int peak;
            Assert.Equal(29.5, analyzer.calThick(corr, 40, out peak), 6);   // 5900 m/s * 10 µs / 2
            Assert.Equal(200, peak);
            // At lag 200 each product is reference²/2 = 2·sin², which is 2 on the 30 odd samples
            // and 0 on the others, giving 60, above the threshold of 40.
            Assert.Equal(60, analyzer.getCorr(corr, 40));

            // A threshold of 61 is above that peak of 60, so no echo counts: thickness, peak index
            // and strength all come back 0.
            Assert.Equal(0, analyzer.calThick(corr, 61, out peak));
            Assert.Equal(0, peak);
            Assert.Equal(0, analyzer.getCorr(corr, 61));
        }

        [Fact]
        public void ImageProcessingCountsTheRegionAndFindsTheProbeCentroid()
        {
            // A red 4x3 probe at x 5..8, y 2..4 on white; width 21 gives padded rows when locked.
            Bitmap Image()
            {
                var bm = new Bitmap(21, 10);
                using (var g = Graphics.FromImage(bm))
                {
                    g.Clear(Color.White);
                    g.FillRectangle(Brushes.Red, 5, 2, 4, 3);
                }
                return bm;
            }

            // The rectangle spans x 5..8 and y 2..4, so its mean point is (6.5, 3); the expected x
            // is 6, taken down.
            Assert.Equal(new Point(6, 3), ImageProcessing.findProbe4(Image(), 255, 0, 0, 30));
            Bitmap locked = Image();
            Assert.Equal(new Point(6, 3), ImageProcessing.findProbe7(ref locked, 255, 0, 0, 30, 72));
            Assert.Equal(12, ImageProcessing.RegionPixelCount(Image(), 6, 3, 10));
            // Starting from (0,0), the white region is counted instead: all 210 pixels except the
            // 12 red ones.
            Assert.Equal(21 * 10 - 12, ImageProcessing.RegionPixelCount(Image(), 0, 0, 10));
        }

        [Fact]
        public void ImageCorrelationSumsTheWholePatternWindowUpToTheEdges()
        {
            Bitmap White(int w, int h)
            {
                var bm = new Bitmap(w, h);
                using (var g = Graphics.FromImage(bm)) g.Clear(Color.White);
                return bm;
            }
            const int white = 255 * 255;

            int[,] odd = ImageProcessing.ImgCorrelation(White(5, 4), White(3, 3));
            Assert.Equal(9 * white, odd[1, 1]);
            // The window around [3,2] spans columns 2..4 and rows 1..3 and fits; the window around
            // [4,2] would run past column 4.
            Assert.Equal(9 * white, odd[3, 2]);   // the window reaches the last column and row
            Assert.Equal(0, odd[4, 2]);           // the window passes the right edge
            int[,] even = ImageProcessing.ImgCorrelation(White(5, 4), White(2, 2));
            Assert.Equal(4 * white, even[0, 0]);
            Assert.Equal(4 * white, even[3, 2]);
            Assert.Equal(0, even[4, 3]);
        }
    }
}
