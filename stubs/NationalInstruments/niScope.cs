// Stand-in for the NI-Scope digitizer driver (niScope session). No hardware is reached: each
// acquisition computes a two-channel record from the configured rate, length and vertical range,
// channel 0 being a 5 MHz, 3 µs drive burst at the trigger and channel 1 its echo, half as strong,
// 10 µs later.
using System;

namespace InstrumentDriverInterop.Ivi
{
    public struct niScopeWfmInfo
    {
        /// <summary>Volts per 8-bit code.</summary>
        public double Gain;
    }

    public class niScope
    {
        const double BurstFrequency = 5e6, BurstTime = 3e-6, EchoDelay = 10e-6, DriveVolts = 2.0;

        double range, sampleRate;
        int numSamples;

        public niScope(string resourceName, bool idQuery, bool resetDevice)
        {
            reset();
        }

        public int ConfigureChannel(string channelList, double range, double offset, int coupling, double probeAttenuation, bool enabled)
        {
            this.range = range;
            return 0;
        }

        public int ConfigureAcquisitionType(int acquisitionType) { return 0; }

        public int ConfigureEdgeTriggerSource(string source, double level, int slope) { return 0; }

        public int ConfigureHorizontalTiming(double minSampleRate, int minNumPts, double refPosition, int numRecords, bool enforceRealtime)
        {
            sampleRate = minSampleRate;
            numSamples = minNumPts;
            return 0;
        }

        public int InitiateAcquisition() { return 0; }

        /// <summary>Fills channel 0 then channel 1, numSamples codes each; wfmInfo[0] and [1] get their gains.</summary>
        public int FetchBinary8(string channelList, double timeout, int numSamples, sbyte[] waveform, niScopeWfmInfo[] wfmInfo)
        {
            double gain = range / 256;
            for (int ch = 0; ch < 2; ch++)
            {
                wfmInfo[ch].Gain = gain;
                for (int i = 0; i < numSamples; i++)
                {
                    double code = Math.Round(Volts(ch, i) / gain);
                    waveform[ch * numSamples + i] = (sbyte)Math.Max(-128, Math.Min(127, code));
                }
            }
            return 0;
        }

        /// <summary>Only the Frequency measurement: rising zero crossings of the channel's record.</summary>
        public int ReadMeasurement(string channelList, double timeout, int scalarMeasFunction, double[] result)
        {
            if (scalarMeasFunction != 2) // the Frequency measurement code
                throw new NotSupportedException("measurement " + scalarMeasFunction);
            int ch = int.Parse(channelList), first = -1, last = -1, crossings = 0;
            for (int i = 1; i < numSamples; i++)
            {
                if (Volts(ch, i - 1) <= 0 && Volts(ch, i) > 0)
                {
                    if (first < 0) first = i;
                    last = i;
                    crossings++;
                }
            }
            result[0] = crossings > 1 ? (crossings - 1) * sampleRate / (last - first) : 0;
            return 0;
        }

        public int reset()
        {
            range = 10;
            sampleRate = 20e6;
            numSamples = 1000;
            return 0;
        }

        double Volts(int ch, int i)
        {
            double t = i / sampleRate - (ch == 0 ? 0 : EchoDelay);
            if (t < 0 || t >= BurstTime)
                return 0;
            return (ch == 0 ? DriveVolts : DriveVolts / 2) * Math.Sin(2 * Math.PI * BurstFrequency * t);
        }
    }
}
