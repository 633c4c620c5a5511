// Stand-in for the NI-FGEN signal generator driver (niFgen session). No hardware is reached: it
// keeps the frequency lists it is given and which one the channel plays.
using System;
using System.Collections.Generic;

namespace InstrumentDriverInterop.Ivi
{
    /// <summary>
    /// Keeps frequency lists in memory, each handle being its list index; ConfigureFreqList marks a
    /// known handle as playing, and reset clears every list and flag.
    /// </summary>
    public class niFgen
    {
        public enum OutputMode { FgenOutputModeFreqList }

        public enum Waveform { Sine }

        List<double[][]> freqLists = new List<double[][]>();
        int playing = -1;
        bool generating;

        public niFgen(string resourceName, bool idQuery, bool resetDevice)
        {
        }

        public int ConfigureOutputMode(OutputMode outputMode) { return 0; }

        public int CreateFreqList(Waveform waveform, int frequencyListLength, double[] frequencyArray, double[] durationArray, out int frequencyListHandle)
        {
            freqLists.Add(new[] { frequencyArray, durationArray });
            frequencyListHandle = freqLists.Count - 1;
            return 0;
        }

        public int ConfigureFreqList(string channelName, int frequencyListHandle, double amplitude, double dcOffset, double startPhase)
        {
            if (frequencyListHandle < 0 || frequencyListHandle >= freqLists.Count)
                throw new ArgumentException("unknown frequency list");
            playing = frequencyListHandle;
            return 0;
        }

        public int InitiateGeneration()
        {
            generating = true;
            return 0;
        }

        public int reset()
        {
            generating = false;
            playing = -1;
            freqLists.Clear();
            return 0;
        }
    }
}
