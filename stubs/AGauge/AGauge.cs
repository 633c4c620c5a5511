// Stand-in for the AGauge dial control (AGaugeApp.AGauge). A plain control that draws its dial
// around Center: the base arc, the enabled coloured ranges, the major and minor scale lines with
// the major values, the cap texts, and a needle pointing at Value. The Range* and Cap* properties
// read and write entry Range_Idx or Cap_Idx of the Ranges* and Caps* arrays.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AGaugeApp
{
    public class AGauge : Control
    {
        /// <summary>
        /// This stub has only three needle colours, while the AGauge control's NeedleColorEnum also
        /// has Blue, Yellow, Violet and Magenta.
        /// </summary>
        public enum NeedleColorEnum { Gray, Red, Green }

        private float value, minValue, maxValue = 100, majorStep = 10;
        private NeedleColorEnum needleColor1 = NeedleColorEnum.Gray;

        public AGauge()
        {
            DoubleBuffered = true;
        }

        public float Value { get => value; set { this.value = value; Invalidate(); } }
        public float MinValue { get => minValue; set { minValue = value; Invalidate(); } }
        public float MaxValue { get => maxValue; set { maxValue = value; Invalidate(); } }
        public float ScaleLinesMajorStepValue { get => majorStep; set { majorStep = value; Invalidate(); } }
        public NeedleColorEnum NeedleColor1 { get => needleColor1; set { needleColor1 = value; Invalidate(); } }

        public Point Center { get; set; } = new Point(100, 100);
        public Color BaseArcColor { get; set; } = Color.Gray;
        public int BaseArcRadius { get; set; } = 80;
        public int BaseArcStart { get; set; } = 135;
        public int BaseArcSweep { get; set; } = 270;
        public int BaseArcWidth { get; set; } = 2;

        public byte Cap_Idx { get; set; }
        public Color[] CapColors { get; set; } = new Color[5];
        public Point[] CapsPosition { get; set; } = new Point[5];
        public string[] CapsText { get; set; } = new string[5];
        public Point CapPosition { get => CapsPosition[Cap_Idx]; set => CapsPosition[Cap_Idx] = value; }
        public string CapText { get => CapsText[Cap_Idx]; set => CapsText[Cap_Idx] = value; }

        public Color NeedleColor2 { get; set; } = Color.DimGray;
        public int NeedleRadius { get; set; } = 80;
        /// <summary>
        /// Stored but never read: this stub always draws a plain line needle, unlike AGauge, where
        /// NeedleType chooses between two needle shapes.
        /// </summary>
        public int NeedleType { get; set; }
        public int NeedleWidth { get; set; } = 2;

        public byte Range_Idx { get; set; }
        public Color[] RangesColor { get; set; } = new Color[5];
        public bool[] RangesEnabled { get; set; } = new bool[5];
        public float[] RangesStartValue { get; set; } = new float[5];
        public float[] RangesEndValue { get; set; } = new float[5];
        public int[] RangesInnerRadius { get; set; } = new int[5];
        public int[] RangesOuterRadius { get; set; } = new int[5];
        public Color RangeColor { get => RangesColor[Range_Idx]; set => RangesColor[Range_Idx] = value; }
        public bool RangeEnabled { get => RangesEnabled[Range_Idx]; set => RangesEnabled[Range_Idx] = value; }
        public float RangeStartValue { get => RangesStartValue[Range_Idx]; set { RangesStartValue[Range_Idx] = value; Invalidate(); } }
        public float RangeEndValue { get => RangesEndValue[Range_Idx]; set { RangesEndValue[Range_Idx] = value; Invalidate(); } }
        public int RangeInnerRadius { get => RangesInnerRadius[Range_Idx]; set => RangesInnerRadius[Range_Idx] = value; }
        public int RangeOuterRadius { get => RangesOuterRadius[Range_Idx]; set => RangesOuterRadius[Range_Idx] = value; }

        public Color ScaleLinesInterColor { get; set; }
        public int ScaleLinesInterInnerRadius { get; set; }
        public int ScaleLinesInterOuterRadius { get; set; }
        public int ScaleLinesInterWidth { get; set; }
        public Color ScaleLinesMajorColor { get; set; } = Color.Black;
        public int ScaleLinesMajorInnerRadius { get; set; } = 70;
        public int ScaleLinesMajorOuterRadius { get; set; } = 80;
        public int ScaleLinesMajorWidth { get; set; } = 2;
        public Color ScaleLinesMinorColor { get; set; } = Color.Gray;
        public int ScaleLinesMinorInnerRadius { get; set; } = 75;
        public int ScaleLinesMinorNumOf { get; set; } = 9;
        public int ScaleLinesMinorOuterRadius { get; set; } = 80;
        public int ScaleLinesMinorWidth { get; set; } = 1;
        public Color ScaleNumbersColor { get; set; } = Color.Black;
        public string ScaleNumbersFormat { get; set; }
        public int ScaleNumbersRadius { get; set; } = 95;
        public int ScaleNumbersRotation { get; set; }
        public int ScaleNumbersStartScaleLine { get; set; }
        public int ScaleNumbersStepScaleLines { get; set; } = 1;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            for (int i = 0; i < RangesEnabled.Length; i++)
            {
                if (!RangesEnabled[i]) continue;
                float from = Angle(RangesStartValue[i]), to = Angle(RangesEndValue[i]);
                using (Pen pen = new Pen(RangesColor[i], Math.Max(1, RangesOuterRadius[i] - RangesInnerRadius[i])))
                    Arc(g, pen, (RangesInnerRadius[i] + RangesOuterRadius[i]) / 2f, from, to - from);
            }
            using (Pen pen = new Pen(BaseArcColor, BaseArcWidth))
                Arc(g, pen, BaseArcRadius, BaseArcStart, BaseArcSweep);

            if (majorStep > 0 && maxValue > minValue)
            {
                int majors = (int)((maxValue - minValue) / majorStep);
                using (Pen major = new Pen(ScaleLinesMajorColor, ScaleLinesMajorWidth))
                using (Pen minor = new Pen(ScaleLinesMinorColor, ScaleLinesMinorWidth))
                using (Brush numbers = new SolidBrush(ScaleNumbersColor))
                    for (int k = 0; k <= majors; k++)
                    {
                        float v = minValue + k * majorStep;
                        Tick(g, major, v, ScaleLinesMajorInnerRadius, ScaleLinesMajorOuterRadius);
                        if (k >= ScaleNumbersStartScaleLine && ScaleNumbersStepScaleLines > 0 && (k - ScaleNumbersStartScaleLine) % ScaleNumbersStepScaleLines == 0)
                        {
                            string text = v.ToString(ScaleNumbersFormat);
                            SizeF size = g.MeasureString(text, Font);
                            PointF at = Polar(v, ScaleNumbersRadius);
                            g.DrawString(text, Font, numbers, at.X - size.Width / 2, at.Y - size.Height / 2);
                        }
                        for (int m = 1; m <= ScaleLinesMinorNumOf && k < majors; m++)
                            Tick(g, minor, v + m * majorStep / (ScaleLinesMinorNumOf + 1), ScaleLinesMinorInnerRadius, ScaleLinesMinorOuterRadius);
                    }
            }

            for (int i = 0; i < CapsText.Length; i++)
                if (!string.IsNullOrEmpty(CapsText[i]))
                    using (Brush brush = new SolidBrush(CapColors[i]))
                        g.DrawString(CapsText[i], Font, brush, CapsPosition[i]);

            Color needle = needleColor1 == NeedleColorEnum.Red ? Color.Red : needleColor1 == NeedleColorEnum.Green ? Color.Green : Color.Gray;
            using (Pen pen = new Pen(needle, NeedleWidth))
                g.DrawLine(pen, Center, Polar(value, NeedleRadius));
            using (Brush hub = new SolidBrush(NeedleColor2))
                g.FillEllipse(hub, Center.X - NeedleWidth * 2, Center.Y - NeedleWidth * 2, NeedleWidth * 4, NeedleWidth * 4);
        }

        /// <summary>The dial angle in degrees of a value, held within the scale.</summary>
        private float Angle(float v)
        {
            float span = maxValue > minValue ? maxValue - minValue : 1;
            return BaseArcStart + Math.Max(0, Math.Min(1, (v - minValue) / span)) * BaseArcSweep;
        }

        private PointF Polar(float v, float radius)
        {
            double a = Angle(v) * Math.PI / 180;
            return new PointF(Center.X + (float)(radius * Math.Cos(a)), Center.Y + (float)(radius * Math.Sin(a)));
        }

        private void Tick(Graphics g, Pen pen, float v, int inner, int outer)
        {
            g.DrawLine(pen, Polar(v, inner), Polar(v, outer));
        }

        private void Arc(Graphics g, Pen pen, float radius, float start, float sweep)
        {
            if (radius > 0 && sweep != 0)
                g.DrawArc(pen, Center.X - radius, Center.Y - radius, 2 * radius, 2 * radius, start, sweep);
        }
    }
}
