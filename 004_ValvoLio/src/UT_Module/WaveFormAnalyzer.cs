using System;

namespace UT_Module
{
    /// <summary>
    /// Finds the echo in a received trace by correlating it with the reference pulse, and turns the
    /// time of flight to the correlation peak into a wall thickness.
    /// Units: Sampling_Rate in samples per second, Sonic_Speed in m/s, Probe_Delay_Time in seconds,
    /// thickness in mm.
    /// </summary>
    public class WaveFormAnalyzer
    {
        private double sampling_rate;
        private int samples;
        private double sonic_speed;
        private double probe_delay_time;

        public WaveFormAnalyzer()
        {
            sampling_rate = 20000000;
            samples = 65;
            sonic_speed = 5900;     // steel
            probe_delay_time = 0;   // contact probe, no delay line
        }

        public double Sampling_Rate
        {
            set { sampling_rate = value; }
        }

        /// <summary>Length of the reference window taken from the start of the reference trace.</summary>
        public int Samples
        {
            set { samples = value; }
        }

        public double Sonic_Speed
        {
            get { return sonic_speed; }
            set { sonic_speed = value; }
        }

        public double Probe_Delay_Time
        {
            get { return probe_delay_time; }
        }

        /// <summary>
        /// corr[k] is the sum of reference[i] * echo[k + i] over the first Samples points of the
        /// reference (fewer near the end of the echo), for each k in corr.
        /// </summary>
        public void calCorrelation(double[] echo, double[] reference, double[] corr, int activeSamples)
        {
            samples = activeSamples;
            for (int k = 0; k < corr.Length; k++)
            {
                double sum = 0;
                for (int i = 0; i < samples && i < reference.Length && k + i < echo.Length; i++)
                {
                    sum += reference[i] * echo[k + i];
                }
                corr[k] = sum;
            }
        }

        /// <summary>
        /// maxIndex is the sample of the largest correlation magnitude, or 0 when that magnitude is
        /// below threshold (no echo), which gives a thickness of 0.
        /// </summary>
        public double calThick(double[] corr, double threshold, out int maxIndex)
        {
            maxIndex = 0;
            for (int i = 1; i < corr.Length; i++)
            {
                if (Math.Abs(corr[i]) > Math.Abs(corr[maxIndex]))
                {
                    maxIndex = i;
                }
            }
            if (Math.Abs(corr[maxIndex]) < threshold)
            {
                maxIndex = 0;
                return 0;
            }
            // The pulse crosses the wall twice; a time inside the probe delay gives 0.
            double time = maxIndex / sampling_rate - probe_delay_time;
            return Math.Max(0, sonic_speed * time / 2.0 * 1000.0);
        }

        public double calThick(double[] corr, double threshold)
        {
            int maxIndex;
            return calThick(corr, threshold, out maxIndex);
        }

        /// <summary>The correlation peak magnitude, rounded, or 0 when it is below threshold.</summary>
        public int getCorr(double[] corr, double threshold)
        {
            int maxIndex;
            calThick(corr, threshold, out maxIndex);
            return (int)Math.Round(Math.Abs(corr[maxIndex]) >= threshold ? Math.Abs(corr[maxIndex]) : 0);
        }
    }
}
