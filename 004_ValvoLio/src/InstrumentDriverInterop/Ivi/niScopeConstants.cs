/*
 * Gives names to the integer, string and double values used when calling the NI-SCOPE instrument
 * driver, so calling code does not pass bare numbers. The names fall into families by value range:
 * small values for scalar measurements and driver options, 1000 to 1018, 2000 to 2011 and 3000 to
 * 3011 for further measurement families, and 4000 to 4026 for array measurements and processing.
 * Many names share a value, for example 0 for Negative, Normal, None, Ac, RiseTime and
 * EnteringWindow. A value alone therefore does not tell which constant was meant; the driver
 * parameter it is passed to decides that.
 */
namespace InstrumentDriverInterop.Ivi
{
    /// <summary>
    /// Only const members, so every value is fixed when code is compiled against this class, and
    /// nothing here needs an instance.
    /// </summary>
    public class niScopeConstants
    {
        /// <summary>
        /// Scalar measurement identifiers take the range 0 to 19. They are spread through the class
        /// rather than listed in order, so check the whole class for a clash before adding a value.
        /// </summary>
        public const int VoltageMax = 6;
        /// <summary>
        /// The software-trigger names use 0 to 3: Start 0, ArmReference 1, Reference 2, Advance 3.
        /// </summary>
        public const int SoftwareTriggerReference = 2;
        public const int HammingWindow = 4020;
        public const int VoltageMin = 7;
        /// <summary>
        /// Names starting with TimeHistogram take the range 3000 to 3011, which runs parallel to
        /// the VoltageHistogram names in 2000 to 2011.
        /// </summary>
        public const int TimeHistogramMean = 3000;
        /// <summary>
        /// NoMeasurement opens the 4000 to 4026 block, and every value in that block is assigned
        /// exactly once in this class.
        /// </summary>
        public const int NoMeasurement = 4000;
        public const int EndOfRecordEvent = 4;
        public const int TimeHistogramMeanPlus2Stdev = 3008;
        /// <summary>
        /// Oscilloscope.ReadFrequency passes this value to ReadMeasurement. The same value 2 is
        /// also held by StartTriggerEvent, Gnd, Pal, TvEventField2, TvNegative,
        /// RestoreFactoryCalibration and SoftwareTriggerReference.
        /// </summary>
        public const int Frequency = 2;
        public const int CycleArea = 1004;
        /// <summary>
        /// Trigger and clock sources are strings, not integers, so they are passed where the driver
        /// takes a source name.
        /// </summary>
        public const string RtsiClock = "VAL_RTSI_CLOCK";
        public const int RiseSlewRate = 1010;
        public const int AverageFrequency = 1016;
        public const string NoSource = "VAL_NO_SOURCE";
        public const int VoltageHistogramPeakToPeak = 2002;
        /// <summary>
        /// Oscilloscope.ConfigDefault passes this as the edge-trigger slope; Positive is 1.
        /// </summary>
        public const int Negative = 0;
        public const int VoltageHistogramMax = 2005;
        public const int VoltagePeakToPeak = 5;
        public const int ArrayIntegral = 4006;
        public const int PhaseDelay = 1018;
        public const int AcEstimate = 1012;
        public const string External = "VAL_EXTERNAL";
        public const int EndOfAcquisitionEvent = 3;
        public const int VoltageAverage = 10;
        public const int StartTriggerEvent = 2;
        public const int RiseTime = 0;
        public const int TimeHistogramMode = 3010;
        /// <summary>
        /// HfReject 3 and LfReject 4 sit beside Ac 0 and Dc 1, while AcPlusHfReject is 1001. It
        /// therefore shares its value with Flexres and MidRefVolts.
        /// </summary>
        public const int HfReject = 3;
        public const int TimeDelay = 1014;
        public const int MultiAcqTimeHistogram = 4005;
        public const int TimeHistogramMeanPlusStdev = 3007;
        public const int HighRefVolts = 1002;
        public const int FftAmplitude = 1009;
        public const int DutyCycleNeg = 13;
        public const int VoltageHistogramNewHits = 2011;
        public const int Gnd = 2;
        public const int TimeHistogramMeanPlus3Stdev = 3009;
        public const int LastAcqHistogram = 4001;
        public const int Secam = 3;
        public const int Amplitude = 15;
        public const int DcEstimate = 1013;
        public const string Pfi0 = "VAL_PFI_0";
        public const int TvTrigger = 5;
        public const int Area = 1003;
        public const string Rtsi2 = "VAL_RTSI_2";
        public const int FlatTopWindow = 4010;
        public const int TvEventField1 = 1;
        public const int TvEventField2 = 2;
        public const int VoltageHigh = 8;
        public const int RestoreFactoryCalibration = 2;
        public const int VoltageLow = 9;
        public const int Overshoot = 18;
        public const int MidRefVolts = 1001;
        public const int TimeHistogramMax = 3005;
        public const int SoftwareTriggerAdvance = 3;
        public const int ButterworthFilter = 4017;
        public const int FftPhaseSpectrum = 4002;
        public const string Rtsi6 = "VAL_RTSI_6";
        public const string Rtsi5 = "VAL_RTSI_5";
        public const string Rtsi4 = "VAL_RTSI_4";
        public const string Rtsi3 = "VAL_RTSI_3";
        public const int TriangleWindow = 4023;
        public const string Rtsi1 = "VAL_RTSI_1";
        public const string Rtsi0 = "VAL_RTSI_0";
        public const string ClkIn = "VAL_CLK_IN";
        public const int HanningWindow = 4009;
        public const int ImmediateTrigger = 6;
        public const int AddChannels = 4013;
        /// <summary>
        /// Oscilloscope.ConfigDefault passes this as the acquisition type. Flexres 1001 and Ddc
        /// 1002 share their values with other names in the 1000 range.
        /// </summary>
        public const int Normal = 0;
        public const int TimeHistogramMin = 3006;
        public const int TvEventAnyField = 3;
        public const int MultiAcqVoltageHistogram = 4004;
        public const int Integral = 1005;
        public const int None = 0;
        public const int TvEventAnyLine = 4;
        public const int ChebyshevFilter = 4018;
        public const int LeavingWindow = 1;
        public const int DivideChannels = 4015;
        public const int VoltageBase = 1006;
        public const string ClkOut = "VAL_CLK_OUT";
        public const int VoltageHistogramHits = 2004;
        public const int TvEventLineNumber = 5;
        public const int BesselFilter = 4022;
        public const int LowRefVolts = 1000;
        public const int SubtractChannels = 4014;
        public const string Pfi1 = "VAL_PFI_1";
        public const string Pfi2 = "VAL_PFI_2";
        public const int FftAmpSpectrumVoltsRms = 4003;
        public const int PolynomialInterpolation = 4011;
        /// <summary>
        /// AllMeasurements uses 10000, which lies outside every other range here.
        /// </summary>
        public const int AllMeasurements = 10000;
        public const int AveragePeriod = 1015;
        public const int Ac = 0;
        public const int DutyCyclePos = 14;
        public const int StopTriggerEvent = 1;
        public const int VoltageBaseToTop = 1017;
        public const int WindowedFirFilter = 4021;
        public const int VoltageHistogramMin = 2006;
        public const int WidthNeg = 11;
        public const int VoltageRms = 4;
        public const int VoltageHistogramMeanPlus3Stdev = 2009;
        /// <summary>
        /// The impedance values are doubles in ohms, 1000000.0 and 50.0, unlike the integer codes
        /// around them.
        /// </summary>
        public const double _1MegOhm = 1000000.0;
        public const int Period = 3;
        public const int Ddc = 1002;
        public const int MultiplyChannels = 4012;
        public const int VoltageHistogramMode = 2010;
        public const int VoltageHistogramStdev = 2001;
        public const int TimeHistogramPeakToPeak = 3002;
        public const int FftAmpSpectrumDb = 4019;
        public const int VoltageHistogramMean = 2000;
        public const string PxiClock = "VAL_PXI_CLOCK";
        public const int AcPlusHfReject = 1001;
        public const int TimeHistogramStdev = 3001;
        public const int Positive = 1;
        public const int TimeHistogramNewHits = 3011;
        public const int SoftwareTriggerStart = 0;
        public const int EnteringWindow = 0;
        public const int VoltageCycleRms = 16;
        public const int FftFrequency = 1008;
        /// <summary>
        /// Calibration choices are SelfCalibration 0 and RestoreFactoryCalibration 2.
        /// </summary>
        public const int SelfCalibration = 0;
        public const int SoftwareTriggerArmReference = 1;
        public const int TvPositive = 1;
        public const int VoltageTop = 1007;
        public const int VoltageHistogramMeanPlus2Stdev = 2008;
        public const int ArrayOffset = 4025;
        public const int LfReject = 4;
        public const int VoltageHistogramMeanPlusStdev = 2007;
        public const int Pal = 2;
        public const int ArrayGain = 4026;
        public const int FallTime = 1;
        public const int FallSlewRate = 1011;
        public const string PxiStar = "VAL_PXI_STAR";
        public const int TimeHistogramHits = 3004;
        public const int Inverse = 4008;
        public const int Preshoot = 19;
        /// <summary>
        /// Oscilloscope.ConfigDefault passes this as the coupling argument of ConfigureChannel.
        /// </summary>
        public const int Dc = 1;
        public const int Flexres = 1001;
        public const int Edge = 1;
        public const int WidthPos = 12;
        public const int TimeHistogramMedian = 3003;
        public const double _50Ohms = 50.0;
        public const int TvNegative = 2;
        public const int VoltageHistogramMedian = 2003;
        public const int Derivative = 4007;
        public const int BlackmanWindow = 4024;
        public const int VoltageCycleAverage = 17;
        public const int Ntsc = 1;
        public const int MultiAcqAverage = 4016;
    }
}
