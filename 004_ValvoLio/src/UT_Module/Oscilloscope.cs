/*
 * Runs a two-channel NI-SCOPE acquisition inside a WinForms user control, draws both channels and
 * a cross-correlation trace, and optionally logs each acquisition to a text file. The caller must
 * call Init, then ConfigDefault, then Start; Start enables redrawTimer. Each tick then acquires,
 * fetches and scales data into the shared combine array, and UpdateGraph correlates and plots it
 * and re-enables the timer. The getters and ReadSignal work on the last fetched data. MaterialSpd
 * loads a name=speed table from a text file and looks speeds up by name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using InstrumentDriverInterop.Ivi;
using System.Runtime.InteropServices;


namespace UT_Module
{
    /// <summary>
    /// Summary description for Oscilloscope.
    /// </summary>
    public class Oscilloscope : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A new bitmap is created on every redraw and given to wfmGraph.Image.
        /// </summary>
        private Bitmap bitmap;
        private WaveFormAnalyzer waveform_analyzer;
        Pen pen_Gree;
        Pen pen_Red;
        Pen pen_Blu;
        Pen pen_Whi;
        Pen pen_Lime;
        /// <summary>
        /// Per-channel vertical multipliers; a plotted y is value * scale * 20 pixels from the
        /// vertical centre.
        /// </summary>
        private double ch0_scale = 1;
        private double ch1_scale = 1;
        private niScope scope;
        private System.Windows.Forms.PictureBox wfmGraph;
        /// <summary>
        /// All buffer sizes derive from this; it also sets x in pixels, so the default 800 fills
        /// the 800-pixel-wide graph.
        /// </summary>
        public int numOfSamples;
        /// <summary>
        /// Filled by UpdateGraph; null until the first redraw, so getThick, getCorr and file
        /// logging depend on a prior tick.
        /// </summary>
        double[] corr;
        /// <summary>
        /// Layout is channel 0 in [0, numOfSamples) and channel 1 in [numOfSamples,
        /// 2*numOfSamples), already multiplied by gain.
        /// </summary>
        double[] combine;
        niScopeWfmInfo[] header;
        sbyte[] result;
        public double range;
        public double offset;
        public double trig_level;
        public double sampling_rate;
        /// <summary>
        /// Set only when graph item 2 is enabled, so it keeps the old value while the correlation
        /// trace is hidden.
        /// </summary>
        private int maxcorr = 0;
        /// <summary>
        /// Passed as the threshold to every calThick and getCorr call.
        /// </summary>
        public double CorrThreshold;
        /// <summary>
        /// Passed to the analyzer as Samples in ConfigDefault and as the length argument of
        /// calCorrelation.
        /// </summary>
        public int ActiveSamples;
        private System.Windows.Forms.Timer redrawTimer;

        private System.IO.StreamWriter TTYOut;
        /// <summary>
        /// Indices 0 to 3 are display switches; UpdateGraph reads 0 (channel 0), 1 (channel 1) and
        /// 2 (correlation and marker).
        /// </summary>
        private bool[] GraphCheck;
        private bool WriteFile;
        public Oscilloscope()
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            InitializeComponent();
            waveform_analyzer = new WaveFormAnalyzer();
            pen_Gree = new System.Drawing.Pen(new System.Drawing.SolidBrush(Color.Green), 1);
            pen_Red = new System.Drawing.Pen(new System.Drawing.SolidBrush(Color.Red), 1);
            pen_Blu = new System.Drawing.Pen(new System.Drawing.SolidBrush(Color.Blue), 1);
            pen_Whi = new System.Drawing.Pen(new System.Drawing.SolidBrush(Color.Silver), 1);
            pen_Lime = new System.Drawing.Pen(new System.Drawing.SolidBrush(Color.Lime), 2);
            // Defaults used by ConfigDefault; changing these public fields takes effect only when
            // ConfigDefault runs again.
            numOfSamples = 800;
            range = 10;
            offset = 0;
            trig_level = 0.5;	//In terms of volt
            sampling_rate = 20000000;
            CorrThreshold = 40;
            ActiveSamples = 65;
            GraphCheck = new bool[] { true, true, false, false };
            WriteFile = false;
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.wfmGraph = new System.Windows.Forms.PictureBox();
            this.redrawTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // wfmGraph
            // 
            this.wfmGraph.BackColor = System.Drawing.Color.Black;
            this.wfmGraph.Location = new System.Drawing.Point(0, 0);
            this.wfmGraph.Name = "wfmGraph";
            this.wfmGraph.Size = new System.Drawing.Size(800, 160);
            this.wfmGraph.TabIndex = 0;
            this.wfmGraph.TabStop = false;
            // 
            // redrawTimer
            // 
            this.redrawTimer.Tick += new System.EventHandler(this.redrawTimer_Tick);
            // 
            // Oscilloscope
            // 
            this.Controls.Add(this.wfmGraph);
            this.Name = "Oscilloscope";
            this.Size = new System.Drawing.Size(800, 160);
            this.ResumeLayout(false);
        }
        #endregion Component Designer generated code

        /// <summary>
        /// Both overloads only open the session and must run before any other call that uses scope.
        /// </summary>
        public void Init()
        {
            scope = new niScope("SCOPE_DEVICE", true, false);
        }

        public void Init(string resource_name)
        {
            scope = new niScope(resource_name, true, false);
        }

        /// <summary>
        /// Sends the public range, offset, trigger and sampling fields to the driver. It also
        /// copies sampling_rate and ActiveSamples into the analyzer, so both stay in step after
        /// reconfiguring.
        /// </summary>
        public void ConfigDefault()
        {
            scope.ConfigureChannel("SCOPE_CHANNEL", range, offset, niScopeConstants.Dc, 1.0, true);
            scope.ConfigureAcquisitionType(niScopeConstants.Normal);
            scope.ConfigureEdgeTriggerSource("SCOPE_TRIGGER_SOURCE", trig_level, niScopeConstants.Negative);
            scope.ConfigureHorizontalTiming(sampling_rate, numOfSamples, 0.0, 1, true);
            waveform_analyzer.Sampling_Rate = sampling_rate;
            waveform_analyzer.Samples = ActiveSamples;
        }

        /// <summary>
        /// Starts one acquisition and enables the timer; later acquisitions are started by ReadData
        /// on each tick.
        /// </summary>
        public void Start()
        {
            scope.InitiateAcquisition();
            redrawTimer.Enabled = true;
        }

        /// <summary>
        /// Stop and Reset do the same thing: disable the timer before resetting the driver so no
        /// tick fetches from a reset session.
        /// </summary>
        public void Stop()
        {
            redrawTimer.Enabled = false;
            scope.reset();
        }

        /// <summary>
        /// A one-element buffer receives the single value; the channel number is passed as its
        /// string name.
        /// </summary>
        public double ReadFrequency(int chan)
        {
            double[] buffer = new double[1];
            scope.ReadMeasurement(chan.ToString(), 0, niScopeConstants.Frequency, buffer);
            return buffer[0];
        }

        public void Reset()
        {
            redrawTimer.Enabled = false;
            scope.reset();
        }

        /// <summary>
        /// Copies the last fetched data. The channel arrays need at least numOfSamples elements and
        /// wav_info at least 2*numOfSamples. combine is null before the first tick.
        /// </summary>
        public void ReadSignal(double[] wav_chan_0, double[] wav_chan_1, niScopeWfmInfo[] wav_info)
        {
            for (int i = 0; i < numOfSamples; i++)
            {
                wav_chan_0[i] = combine[i];
            }
            for (int j = 0; j < numOfSamples; j++)
            {
                wav_chan_1[j] = combine[j + numOfSamples];
            }
            for (int k = 0; k < numOfSamples * 2; k++)
            {
                wav_info[k] = header[k];
            }
        }
        public void ReadSignal(double[] wav_chan_0, double[] wav_chan_1)
        {
            for (int i = 0; i < numOfSamples; i++)
            {
                wav_chan_0[i] = combine[i];
            }
            for (int j = 0; j < numOfSamples; j++)
            {
                wav_chan_1[j] = combine[j + numOfSamples];
            }
        }

        /// <summary>
        /// A WinForms timer, so ReadData and drawing run on the UI thread.
        /// </summary>
        private void redrawTimer_Tick(object sender, EventArgs e)
        {
            ReadData();
        }

        /// <summary>
        /// Per tick: start an acquisition, fetch 8-bit samples for both channels into result,
        /// multiply by each channel's gain, then redraw and optionally log.
        /// </summary>
        private void ReadData()
        {
            combine = new double[numOfSamples * 2];
            header = new niScopeWfmInfo[numOfSamples * 2];
            scope.InitiateAcquisition();
            result = new sbyte[numOfSamples * 2];
            // result holds channel 0's record first and channel 1's after it, and header[0] and
            // header[1] describe them in that order.
            scope.FetchBinary8("", 0, numOfSamples, result, header);
            for (int i = 0; i < numOfSamples; i++)
            {
                // Raw sbyte codes are multiplied by the channel's gain to give values in volts.
                combine[i] = result[i] * header[0].Gain;
                combine[i + numOfSamples] = result[i + numOfSamples] * header[1].Gain;
            }
            // UpdateGraph must run before WriteFileProc because it fills corr, which the log
            // writes.
            UpdateGraph();
            if (WriteFile)
            {
                WriteFileProc();
            }
        }

        /// <summary>
        /// Must be called before logging starts and before writeFileStop, because TTYOut is created
        /// only here.
        /// </summary>
        public void writeFileStart(string filename)
        {
            TTYOut = new System.IO.StreamWriter(filename);
            WriteFile = true;
        }
        public void writeFileStop()
        {
            WriteFile = false;
            TTYOut.Close();
        }

        /// <summary>
        /// Each acquisition becomes a block: a tab line, then one row per sample of channel 0,
        /// channel 1 and correlation, separated by tabs, then a blank line.
        /// </summary>
        private void WriteFileProc()
        {
            TTYOut.WriteLine("\t");
            for (int i = 0; i < numOfSamples; i++)
            {
                TTYOut.WriteLine(System.Convert.ToString(combine[i]) + "\t" + System.Convert.ToString(combine[i + numOfSamples]) + "\t" + System.Convert.ToString(corr[i]));
            }
            TTYOut.WriteLine("");
        }

        /// <summary>
        /// Builds a fresh bitmap with a 20-pixel grid, up to three traces and a marker at the
        /// correlation peak. It assigns the bitmap to the PictureBox and re-enables the timer.
        /// </summary>
        private void UpdateGraph()
        {
            //create graphics object  
            Graphics graphics;
            int maxY;
            int maxX;

            bitmap = new Bitmap(wfmGraph.Size.Width, wfmGraph.Size.Height);

            graphics = Graphics.FromImage(bitmap);

            maxY = bitmap.Height;
            maxX = bitmap.Width;

            graphics.Clear(wfmGraph.BackColor);
            corr = new double[numOfSamples];
            double[] ch1_data = new double[numOfSamples];
            double[] ch2_data = new double[numOfSamples];
            // Note the crossed naming: ch2_data takes channel 0 and ch1_data takes channel 1, in
            // that order for calCorrelation.
            for (int i = 0; i < numOfSamples; ++i)
            {
                ch2_data[i] = combine[i];
                ch1_data[i] = combine[i + numOfSamples];
            }
            int maxIndex = 0;

            // calCorrelation fills corr, and calThick then returns the peak index through
            // maxIndex, which positions the lime marker.
            waveform_analyzer.calCorrelation(ch1_data, ch2_data, corr, ActiveSamples);
            waveform_analyzer.calThick(corr, CorrThreshold, out maxIndex);
            // drawing  horizontal gridlines
            for (int i = 0; i < maxY; i = i + 20)
            {
                graphics.DrawLine(pen_Gree, 0, i, maxX, i);
            }
            // drawing  vertical gridlines
            for (int i = 0; i < maxX; i = i + 20)
            {
                graphics.DrawLine(pen_Gree, i, 0, i, maxY);
            }
            //the line for channel0
            if (GraphCheck[0])
            {
                for (int i = 1; i < numOfSamples; i++)
                {
                    // Pixel y grows downward, so positive voltages plot below centre. With height
                    // 160 and scale 1, +1 V gives 1*20+80 = y 100.
                    graphics.DrawLine(pen_Red, i, (int)(combine[i - 1] * ch0_scale * 20 + maxY / 2), i + 1, (int)(combine[i] * ch0_scale * 20) + maxY / 2);
                }
            }
            if (GraphCheck[1])
            {
                for (int i = numOfSamples + 1; i < numOfSamples * 2; i++)
                {
                    graphics.DrawLine(pen_Blu, i - numOfSamples, (int)(combine[i - 1] * ch1_scale * 20 + maxY / 2), i - numOfSamples + 1, (int)(combine[i] * ch1_scale * 20) + maxY / 2);
                }
            }
            if (GraphCheck[2])
            {
                for (int i = 1; i < numOfSamples; i++)
                {
                    // The correlation magnitude is plotted upward from the centre line, for
                    // example |corr| 30 gives y 80-30 = 50, with no scale factor.
                    graphics.DrawLine(pen_Whi, i, (int)(-Math.Abs(corr[i - 1]) + maxY / 2), i + 1, (int)(-Math.Abs(corr[i])) + maxY / 2);
                }
                if (Math.Abs(maxIndex) >= 0)
                {
                    graphics.DrawLine(pen_Lime, maxIndex, 0, maxIndex, maxY);
                    maxcorr = maxIndex;
                }
            }

            wfmGraph.Image = bitmap;
            // Re-enabling here restarts the interval after drawing, so the next tick counts from
            // when the redraw ends.
            redrawTimer.Enabled = true;
        }

        public void setRedrawTime(int t)
        {
            redrawTimer.Interval = t;
        }

        /// <summary>
        /// Only channels 0 and 1 are accepted; any other number throws.
        /// </summary>
        public void setScale(int chan, double scale)
        {
            if (chan == 0)
            {
                ch0_scale = scale;
            }
            else if (chan == 1)
            {
                ch1_scale = scale;
            }
            else
            {
                throw new Exception("Invalid scope channel number");
            }
        }
        public double getScale(int chan)
        {
            if (chan == 0)
            {
                return ch0_scale;
            }
            else if (chan == 1)
            {
                return ch1_scale;
            }
            else
            {
                throw new Exception("Invalid scope channel number");
            }
        }

        /// <summary>
        /// Valid item numbers are 0 to 3, matching the length of GraphCheck.
        /// </summary>
        public void setDrawGraph(int itemNum, bool val)
        {
            if (itemNum > 3 || itemNum < 0)
            {
                throw new Exception("Invalid draw graph item number");
            }
            GraphCheck[itemNum] = val;
        }
        public bool getDrawGraph(int itemNum)
        {
            if (itemNum > 3 || itemNum < 0)
            {
                throw new Exception("Invalid draw graph item number");
            }
            return GraphCheck[itemNum];
        }



        /// <summary>
        /// Returns the marker index from the last redraw that showed the correlation trace.
        /// </summary>
        public int getMaxCorr()
        {
            return maxcorr;
        }

        /// <summary>
        /// These use corr from the last redraw with the current CorrThreshold.
        /// </summary>
        public double getThick()
        {
            return waveform_analyzer.calThick(corr, CorrThreshold);
        }
        public int getCorr()
        {
            return waveform_analyzer.getCorr(corr, CorrThreshold);
        }

        /// <summary>
        /// These pass through to WaveFormAnalyzer properties.
        /// </summary>
        public void setSonicSpd(double SonicSpd)
        {
            waveform_analyzer.Sonic_Speed = SonicSpd;
        }
        public double getSonicSpd()
        {
            return waveform_analyzer.Sonic_Speed;
        }
        public double getProbeDelay()
        {
            return waveform_analyzer.Probe_Delay_Time;
        }
    }

    // class for setting thickness
    public class MaterialSpd
    {
        /// <summary>
        /// Parallel arrays: index i pairs a material name with its speed, for m_ilen entries.
        /// </summary>
        string[] m_oName;
        int m_ilen;
        double[] m_dSpeed;

        /// <summary>
        /// Reads the table once at construction and then sorts it.
        /// </summary>
        public MaterialSpd()
        {
            m_ilen = 0;
            m_oName = new string[1000];
            m_dSpeed = new double[1000];
            string str;
            string[] tmpstr;

            // The relative path resolves against the process's current directory.
            System.IO.StreamReader oFile = new System.IO.StreamReader("material_speed.csv");

            str = oFile.ReadLine();
            // Each line must be name=speed, and the file must end with a line of ~. With the fixed
            // arrays, at most 1000 entries fit.
            while (str != "~")
            {
                tmpstr = str.Split('=');
                m_oName[m_ilen] = tmpstr[0];
                m_dSpeed[m_ilen] = System.Convert.ToDouble(tmpstr[1]);
                m_ilen++;
                str = oFile.ReadLine();
            }
            oFile.Close();

            // Exchange sort by the first character only, so names with the same first letter are
            // not compared further, and an empty name would throw.
            for (int i = 0; i < m_ilen - 1; ++i)
            {
                for (int j = i + 1; j < m_ilen; ++j)
                {
                    if (m_oName[i].ToCharArray()[0] > m_oName[j].ToCharArray()[0])
                    {
                        string temp = m_oName[i];
                        m_oName[i] = m_oName[j];
                        m_oName[j] = temp;
                        double tempD = m_dSpeed[i];
                        m_dSpeed[i] = m_dSpeed[j];
                        m_dSpeed[j] = tempD;
                    }
                }
            }
        }
        /// <summary>
        /// Comparison ignores case through ToUpper; the first match wins and an unknown name
        /// throws.
        /// </summary>
        public double getSpeed(string mat_name)
        {
            for (int i = 0; i < m_ilen; ++i)
            {
                if (mat_name.ToUpper() == m_oName[i].ToUpper())
                {
                    return m_dSpeed[i];
                }
            }
            throw new Exception("Cannot find material speed.");
        }
    }
}
