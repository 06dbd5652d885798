/*
 * Defines fixed-layout structs for exchanging coefficient, spectrum and waveform records with
 * native code, and an int-backed enum of numeric attribute identifiers. Sequential layout keeps
 * each struct's field order and byte offsets as declared, so the fields can be read straight from
 * unmanaged memory. Several enum names share a value with another name, so code that converts
 * between names and numbers sees them as the same attribute.
 */
using System;
using System.Runtime.InteropServices;

namespace NationalInstruments.ModularInstruments.Interop
{
    /// <summary>
    /// Pack = 1 removes any padding, but four 8-byte doubles need none, so the record is 32 bytes
    /// with fields at offsets 0, 8, 16 and 24.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct niRFSA_coefficientInfo
    {
        public double offset;
        public double gain;
        /// <summary>
        /// The reserved fields carry no data here but hold the size at 32 bytes; removing them
        /// would shrink the record and misalign any array of these structs.
        /// </summary>
        public double reserved1;
        public double reserved2;
    }

    /// <summary>
    /// With Pack = 8 the int at offset 16 is followed by 4 bytes of padding, so reserved1 starts at
    /// 24 and reserved5 at 56, for a total size of 64 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct niRFSA_spectrumInfo
    {
        public double initialFrequency;
        public double frequencyIncrement;
        /// <summary>
        /// This is the only 4-byte field, and its padding depends on it; widening it to long or
        /// moving it would change the offsets of every reserved field after it.
        /// </summary>
        public int numberOfSpectralLines;
        public double reserved1;
        public double reserved2;
        public double reserved3;
        public double reserved4;
        public double reserved5;
    }

    /// <summary>
    /// Every field is 8 bytes, so no padding arises: the three x values sit at 0, 8 and 16,
    /// actualSamples at 24, offset and gain at 32 and 40, and the reserved pair at 48 and 56, for
    /// 64 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct niRFSA_wfmInfo
    {
        public double absoluteInitialX;
        public double relativeInitialX;
        public double xIncrement;
        /// <summary>
        /// A 64-bit count, so a sample count above int.MaxValue still fits; narrowing it would move
        /// offset and gain by 4 bytes.
        /// </summary>
        public long actualSamples;
        public double offset;
        public double gain;
        public double reserved1;
        public double reserved2;
    }

    /// <summary>
    /// Members convert directly to a 32-bit integer. Because some members share a value,
    /// Enum.ToString or Enum.GetName on such a value may return either name, and two names with one
    /// value cannot both be case labels in the same switch.
    /// </summary>
    public enum niRFSGProperties : int
    {
        /// <summary>
        /// Each number is the identifier itself, so changing a value makes the member address a
        /// different attribute, while renaming a member leaves the number unchanged.
        /// </summary>
        IOResourceDescriptor = 1050304,
        /// <summary>
        /// Shares 1150015 with the obsolete IfCarrierFrequency, so the two names are
        /// interchangeable at run time.
        /// </summary>
        ArbCarrierFrequency = 1150015,
        CompensateForFilterGroupDelay = 119740,
        DataTransferBlockSize = 1150048,
        DirectDmaEnabled = 1150049,
        DirectDmaWindowAddress = 1150050,
        DirectDmaWindowSize = 1150051,
        DirectDownload = 1150042,
        StreamingSpaceAvailableInWaveform = 1150047,
        StreamingEnabled = 1150045,
        StreamingWriteTimeout = 1150140,
        StreamingWaveformName = 1150046,
        DataTransferMaximumBandwidth = 1150086,
        DataTransferMaximumInFlightReads = 1150088,
        DataTransferPreferredPacketSize = 1150087,
        DigitalEqualizationEnabled = 1150012,
        DigitalPattern = 1150044,
        GenerationMode = 1150018,
        /// <summary>
        /// Shares 1250452 with the obsolete SampleClockRate.
        /// </summary>
        IqRate = 1250452,
        IqSwapEnabled = 1250404,
        MemorySize = 1150061,
        PhaseContinuityEnabled = 1150005,
        ArbPower = 1150016,
        ArbPreFilterGain = 1150025,
        ArbFilterType = 1150056,
        ArbFilterRaisedCosineAlpha = 1150060,
        ArbFilterRootRaisedCosineAlpha = 1150057,
        SelectedScript = 1150023,
        SignalBandwidth = 1150007,
        ArbWaveformSoftwareScalingFactor = 1150052,
        ArbMaxNumberWaveforms = 1250454,
        ArbWaveformSizeMax = 1250457,
        ArbWaveformSizeMin = 1250456,
        ArbWaveformQuantum = 1250455,
        ArbWaveformRepeatCount = 1150158,
        ArbWaveformRepeatCountIsFinite = 1150157,
        ArbOscillatorPhaseDacValue = 1150089,
        ArbOnboardSampleClockMode = 1150029,
        ArbSampleClockRate = 1150031,
        ArbSampleClockSource = 1150030,
        PxiChassisClk10Source = 1150004,
        ExportedRefClockOutputTerminal = 1150053,
        /// <summary>
        /// Shares 1250322 with ReferenceOscillatorExternalFrequency further down, which is not
        /// marked obsolete, so both names stay usable without warning.
        /// </summary>
        RefClockRate = 1250322,
        RefClockSource = 1150001,
        ActiveConfigurationList = 1150096,
        ActiveConfigurationListStep = 1150097,
        ConfigurationListStepInProgress = 1150122,
        ArbTemperature = 1150068,
        /// <summary>
        /// Shares 1150017 with the obsolete UpconverterTemperature.
        /// </summary>
        DeviceTemperature = 1150017,
        LoTemperature = 1150075,
        SerialNumber = 1150026,
        ModuleRevision = 1150084,
        ExportedDoneEventOutputTerminal = 1150063,
        DoneEventTerminalName = 1150113,
        ExportedMarkerEventOutputTerminal = 1150064,
        MarkerEventTerminalName = 1150115,
        ExportedStartedEventOutputTerminal = 1150065,
        StartedEventTerminalName = 1150112,
        SyncSampleClockDistLine = 1150181,
        SyncSampleClockMaster = 1150180,
        SyncScriptTriggerDistLine = 1150143,
        SyncScriptTriggerMaster = 1150142,
        SyncStartTriggerDistLine = 1150156,
        SyncStartTriggerMaster = 1150155,
        EventsDelay = 1150154,
        InterpolationDelay = 1150153,
        OutputPort = 1150144,
        LoSource = 1150150,
        LoFrequencyStepSize = 1150151,
        LoPllFractionalModeEnabled = 1150152,
        IqOutPortCarrierFrequency = 1150145,
        IqOutPortTerminalConfiguration = 1150146,
        IqOutPortLevel = 1150147,
        IqOutPortCommonModeOffset = 1150148,
        IqOutPortOffset = 1150149,
        IqOutPortTemperature = 1150161,
        IqOutPortLoadImpedance = 1150163,
        RfBlankingSource = 1150162,
        FpgaBitfilePath = 1150186,
        TimerEventInterval = 1150100,
        ExternalCalibrationTemperature = 1150077,
        ExternalCalibrationRecommendedInterval = 1150076,
        ExternalCalibrationUserDefinedInfo = 1150078,
        ExternalCalibrationUserDefinedInfoMaxSize = 1150079,
        LogicalName = 1050305,
        DriverSetup = 1050007,
        GroupCapabilities = 1050401,
        SupportedInstrumentModels = 1050327,
        SpecificDriverClassSpecMajorVersion = 1050515,
        SpecificDriverClassSpecMinorVersion = 1050516,
        SpecificDriverDescription = 1050514,
        SpecificDriverPrefix = 1050302,
        SpecificDriverVendor = 1050513,
        SpecificDriverRevision = 1050551,
        InstrumentFirmwareRevision = 1050510,
        InstrumentManufacturer = 1050511,
        InstrumentModel = 1050512,
        Cache = 1050004,
        InterchangeCheck = 1050021,
        QueryInstrumentStatus = 1050003,
        RangeCheck = 1050002,
        RecordCoercions = 1050006,
        Simulate = 1050005,
        IqImpairmentEnabled = 1150069,
        IqOffsetUnits = 1150081,
        IqIOffset = 1150070,
        IqQOffset = 1150071,
        IqGainImbalance = 1150072,
        IqSkew = 1150073,
        AnalogModulationFmDeviation = 1150035,
        AnalogModulationType = 1150032,
        AnalogModulationPmDeviation = 1150062,
        AnalogModulationWaveformFrequency = 1150034,
        AnalogModulationWaveformType = 1150033,
        DigitalModulationFskDeviation = 1150041,
        DigitalModulationType = 1150036,
        DigitalModulationPrbsOrder = 1150039,
        DigitalModulationPrbsSeed = 1150040,
        DigitalModulationSymbolRate = 1150037,
        DigitalModulationWaveformType = 1150038,
        UpconverterFrequencyOffset = 1150160,
        UpconverterCenterFrequencyIncrement = 1150058,
        UpconverterCenterFrequencyIncrementAnchor = 1150059,
        P2pDataTransferPermissionitialCredits = 1150135,
        P2pDataTransferPermissionInterval = 1150134,
        P2pEnabled = 1150123,
        P2pEndpointCount = 1150127,
        P2pEndpointSize = 1150124,
        P2pMostSpaceAvailableInEndpoint = 1150126,
        P2pSpaceAvailableInEndpoint = 1150125,
        RefPllBandwidth = 1150133,
        YigMainCoilDrive = 1150118,
        AllowOutOfSpecificationUserSettings = 1150014,
        AttenuatorHoldEnabled = 1150009,
        AttenuatorHoldMaxPower = 1150010,
        /// <summary>
        /// Shares 1150008 with the obsolete ThermalCorrectionEnabled.
        /// </summary>
        AutomaticThermalCorrection = 1150008,
        ExternalGain = 1150085,
        Frequency = 1250001,
        FrequencySettling = 1150083,
        FrequencySettlingUnits = 1150082,
        FrequencyTolerance = 1150006,
        LoInPower = 1150067,
        LoOutEnabled = 1150013,
        LoOutPower = 1150066,
        /// <summary>
        /// Shares 1150027 with the obsolete UpconverterLoopBandwidth.
        /// </summary>
        LoopBandwidth = 1150027,
        OutputEnabled = 1250004,
        PeakEnvelopePower = 1150011,
        PeakPowerAdjustment = 1150132,
        PeakPowerAdjsutmentInheritance = 1150141,
        PhaseOffset = 1150024,
        PowerLevel = 1250002,
        PowerLevelType = 1150043,
        UpconverterCenterFrequency = 1154098,
        UpconverterGain = 1154097,
        PulseModulationEnabled = 1250051,
        SelfCalibrationTemperature = 1150136,
        ConfigurationListStepTriggerType = 1150098,
        ExportedConfigurationListStepTriggerOutputTerminal = 1150105,
        ConfigurationListStepTriggerTerminalName = 1150117,
        DigitalEdgeConfigurationListStepTriggerEdge = 1150103,
        DigitalEdgeConfigurationListStepTriggerSource = 1150099,
        DigitalEdgeScriptTriggerEdge = 1150021,
        DigitalEdgeScriptTriggerSource = 1150020,
        DigitalLevelScriptTriggerActiveLevel = 1150055,
        DigitalLevelScriptTriggerSource = 1150054,
        ExportedScriptTriggerOutputTerminal = 1150022,
        ScriptTriggerTerminalName = 1150116,
        ScriptTriggerType = 1150019,
        DigitalEdgeStartTriggerEdge = 1250459,
        DigitalEdgeStartTriggerSource = 1150002,
        ExportedStartTriggerOutputTerminal = 1150003,
        P2pEndpointFullnessStartTriggerLevel = 1150128,
        StartTriggerTerminalName = 1150114,
        /// <summary>
        /// Shares 1250458 with ArbTriggerSource at the end of the enum, which also carries no
        /// Obsolete mark.
        /// </summary>
        StartTriggerType = 1250458,
        /// <summary>
        /// Obsolete without a message or error flag, so using the name only raises a warning, and
        /// its value equals AutomaticThermalCorrection's, so replacing one with the other changes
        /// nothing at run time.
        /// </summary>
        [Obsolete]
        ThermalCorrectionEnabled = 1150008,
        /// <summary>
        /// Same value as IqRate; the remaining obsolete members below likewise each duplicate a
        /// current member's value.
        /// </summary>
        [Obsolete]
        SampleClockRate = 1250452,
        [Obsolete]
        UpconverterTemperature = 1150017,
        [Obsolete]
        LocalOscillatorOut0Enabled = 1150013,
        [Obsolete]
        IfCarrierFrequency = 1150015,
        [Obsolete]
        IfPower = 1150016,
        [Obsolete]
        DigitalIfEqualizationEnabled = 1150012,
        [Obsolete]
        DucPreFilterGain = 1150025,
        [Obsolete]
        DucFirFilterType = 1150056,
        [Obsolete]
        DucFirFilterRootRaisedCosineAlpha = 1150057,
        [Obsolete]
        DucFirFilterRaisedCosineAlpha = 1150060,
        [Obsolete]
        UpconverterLoopBandwidth = 1150027,
        /// <summary>
        /// From here the values are not duplicated except for the two noted pairs, so each of the
        /// others names a separate identifier.
        /// </summary>
        Spy = 1050022,
        UseSpecificSimulation = 1050023,
        ChannelCount = 1050203,
        FunctionCapabilities = 1050402,
        AlcEnabled = 1250003,
        ReferenceOscillatorSource = 1250321,
        IqNominalVoltage = 1250402,
        IqEnabled = 1250401,
        ArbFilterFrequency = 1250453,
        FgenSession = 1150028,
        LoSession = 1150074,
        /// <summary>
        /// Same value as RefClockRate, so a value read back through one name compares equal to the
        /// other.
        /// </summary>
        ReferenceOscillatorExternalFrequency = 1250322,
        /// <summary>
        /// Same value as StartTriggerType; a switch already handling StartTriggerType cannot also
        /// add a case for this name.
        /// </summary>
        ArbTriggerSource = 1250458,
    }
}
