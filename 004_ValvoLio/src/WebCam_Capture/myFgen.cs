/*
 * Drives a function generator through its driver object, Fgen, to play a sine wave that steps
 * through a list of frequencies, each held for its paired duration. Calls must come in order: Init
 * opens the session, Config or ConfigDefault switches to frequency-list mode, builds the list,
 * keeps its handle in frequencyList and binds it to a channel with the amp, offset and phase
 * fields, then Start begins output. Stop calls reset on the session.
 */
using System;
using InstrumentDriverInterop.Ivi;

namespace WebCam_Capture
{
    public class myFgen
    {       
        private InstrumentDriverInterop.Ivi.niFgen Fgen;
        /// <summary>
        /// Paired element by element with duration: by default 5e6 for 3e-6, then 0 for 192e-6;
        /// Config(channel) throws if the two arrays differ in length.
        /// </summary>
        public double[] freq_lis = { 5e6, 0 };
        public double[] duration = { 3e-6, 192e-6 };
        /// <summary>
        /// Handle filled by CreateFreqList and then passed to ConfigureFreqList; each Config call
        /// replaces it.
        /// </summary>
        private int frequencyList = 0;
        /// <summary>
        /// amp, offset and phase are read only when Config runs, so later changes reach the output
        /// only after another Config call.
        /// </summary>
        public double amp = 10.0;
        public double offset = 0.0;
        public double phase = 0.0;
        /// <summary>
        /// Must run before any other method; until then Fgen is null and every call on it throws
        /// NullReferenceException.
        /// </summary>
        public void Init(string resourceName)
        {
            Fgen = new niFgen(resourceName, true, false);
        }
        public void Init()
        {
            Fgen = new niFgen("FGEN", true, false);
        }
        public void Config(string channel, double[] f, double[] d)
        {
            if (f.Length != d.Length){
                throw new System.Exception("series length should equal");
            }

            Fgen.ConfigureOutputMode(niFgen.OutputMode.FgenOutputModeFreqList);

            // creat a frequency list
            int status = Fgen.CreateFreqList(niFgen.Waveform.Sine, f.Length, f, d, out frequencyList);

            // config waveform properties
            status = Fgen.ConfigureFreqList(channel, frequencyList, amp, offset, phase);
        }

        public void Config(string channel)
        {

            if (freq_lis.Length != duration.Length){
                throw new System.Exception("series length should equal");
            }

            Fgen.ConfigureOutputMode(niFgen.OutputMode.FgenOutputModeFreqList);

            // creat a frequency list
            int status = Fgen.CreateFreqList(niFgen.Waveform.Sine, freq_lis.Length, freq_lis, duration, out frequencyList);

            // config waveform properties
            status = Fgen.ConfigureFreqList(channel, frequencyList, amp, offset, phase);
        }

        public void ConfigDefault()
        {
            // Uses channel "0" with the freq_lis and duration fields.
            Config("0");
        }

        public void Start()
        {
            Fgen.InitiateGeneration();
        }

        public void Stop()
        {
            Fgen.reset();
        }

        public double getActiveDuration()
        {
            // Length of the first list segment, 3e-6 with the defaults; it reads the duration
            // field, not arrays given to Config(channel, f, d).
            double activeDuration = duration[0];
            return activeDuration;
        }
    }
}
