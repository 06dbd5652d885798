/*
 * Exercises the niRFSG wrapper one feature at a time against a single resource, each test on a
 * fresh session from Open. The tests cover RF settings, waveforms, scripts, triggers, clocks,
 * configuration lists, generation control, resets, instrument information, calibration, streams,
 * user data and modulation. Most checks write settings and read them back through named getters or
 * the typed GetInt32, GetDouble and GetBoolean helpers. Failing calls are expected to raise
 * ExternalException.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using NationalInstruments.ModularInstruments.Interop;
using Xunit;

public class InstrumentTests
{
    /// <summary>
    /// Every test opens the same resource, so the tests run one after another under the
    /// assembly-wide parallelization setting, and each using declaration releases its session when
    /// the test ends.
    /// </summary>
    private static niRFSG Open()
    {
        return new niRFSG("PXI1Slot2", false, false);
    }

    [Fact]
    public void ConfiguresTheRFOutput()
    {
        using var rfsg = Open();
        rfsg.ConfigureRF(2.4e9, -10);
        rfsg.ConfigureGenerationMode(1);
        rfsg.ConfigurePowerLevelType(2);
        rfsg.ConfigureOutputEnabled(true);
        rfsg.ConfigureIQEnabled(true);
        rfsg.ConfigureSignalBandwidth(20e6);

        rfsg.GetFrequency("", out double frequency);
        rfsg.GetPowerLevel("", out double powerLevel);
        rfsg.GetGenerationMode("", out int generationMode);
        rfsg.GetPowerLevelType("", out int powerLevelType);
        rfsg.GetOutputEnabled("", out bool outputEnabled);
        rfsg.GetSignalBandwidth("", out double signalBandwidth);
        // Comparing one tuple reports all six values on a mismatch; IQ enable has no named getter
        // here and is read through GetBoolean.
        Assert.Equal((2.4e9, -10.0, 1, 2, true, 20e6), (frequency, powerLevel, generationMode, powerLevelType, outputEnabled, signalBandwidth));
        Assert.True(rfsg.GetBoolean(niRFSGProperties.IqEnabled));
    }

#pragma warning disable CS0612
    [Fact]
    public void DownloadsArbitraryWaveforms()
    {
        using var rfsg = Open();
        // The capabilities are fixed: at most 64 waveforms, a quantum of 4 samples, and sizes from
        // 8 to 1048576 (2^20) samples.
        rfsg.QueryArbWaveformCapabilities(out int maxNumber, out int quantum, out int minSize, out int maxSize);
        Assert.Equal((64, 4, 8, 1048576), (maxNumber, quantum, minSize, maxSize));

        rfsg.AllocateArbWaveform("split", 8);
        // Both flag values of the last argument are accepted, and every write form must succeed
        // for the selects below to return 0.
        rfsg.WriteArbWaveform("split", 2, new[] { 0.5, 1.0 }, new[] { 0.0, -0.5 }, true);
        rfsg.WriteArbWaveformF32("split", 2, new[] { 0.5f, 1.0f }, new[] { 0.0f, -0.5f }, false);
        rfsg.WriteArbWaveformComplexF64("complex", 1, new[] { new niComplexNumber { real = 1, imaginary = 0 } }, true);
        rfsg.WriteArbWaveformComplexF32("complex", 1, new[] { new niComplexNumberF32 { real = 0, imaginary = 1 } }, true);
        rfsg.WriteArbWaveformComplexI16("complex", 1, new[] { new niComplexI16 { real = 100, imaginary = -100 } });
        rfsg.WriteArbWaveformComplexI16("complex", 1, new[] { new RfsgNIComplexI16 { real = 100, imaginary = -100 } });
        Assert.Equal(0, rfsg.SelectArbWaveform("split"));
        Assert.Equal(0, rfsg.SelectArbWaveform("complex"));

        // A cleared name can no longer be selected; after ClearAllArbWaveforms, clearing "complex"
        // raises, as do a zero-sample write and a write with an empty name.
        rfsg.ClearArbWaveform("split");
        Assert.Throws<ExternalException>(() => rfsg.SelectArbWaveform("split"));
        rfsg.ClearAllArbWaveforms();
        Assert.Throws<ExternalException>(() => rfsg.ClearArbWaveform("complex"));
        Assert.Throws<ExternalException>(() => rfsg.WriteArbWaveform("split", 0, new double[0], new double[0], false));
        Assert.Throws<ExternalException>(() => rfsg.WriteArbWaveformComplexF64("", 1, new niComplexNumber[1], false));

        // The stand-in has no read-back of samples, so the float writes are checked at their
        // imports: they must name the entry point that reads floats, not the double one.
        var imports = typeof(niRFSG).GetNestedType("PInvoke", BindingFlags.NonPublic);
        // Reflection reaches the non-public nested PInvoke class, and both WriteArbWaveformF3232
        // and WriteArbWaveformF3264 must import niRFSG_WriteArbWaveformF32.
        Assert.All(new[] { "WriteArbWaveformF3232", "WriteArbWaveformF3264" }, name =>
            Assert.Equal("niRFSG_WriteArbWaveformF32", imports.GetMethod(name).GetCustomAttribute<DllImportAttribute>().EntryPoint));
    }
#pragma warning restore CS0612

    [Fact]
    public void WritesAScript()
    {
        using var rfsg = Open();
        // A nonempty script returns status 0 while an empty one raises, and the selected script
        // name reads back as set.
        Assert.Equal(0, rfsg.WriteScript("generate tone"));
        rfsg.SetSelectedScript("", "main");
        rfsg.GetSelectedScript("", out string selected);
        Assert.Equal("main", selected);
        Assert.Throws<ExternalException>(() => rfsg.WriteScript(""));
    }

    [Fact]
    public void ConfiguresTriggersAndExportsSignals()
    {
        using var rfsg = Open();
        rfsg.ConfigureDigitalEdgeStartTrigger("PFI0", 1);
        rfsg.GetDigitalEdgeStartTriggerSource("", out string startSource);
        // The start trigger type follows the last configure call: 1 after the digital edge call, 4
        // after endpoint fullness, and 0 once disabled.
        Assert.Equal((1, "PFI0"), (rfsg.GetInt32(niRFSGProperties.StartTriggerType), startSource));
        rfsg.ConfigureP2PEndpointFullnessStartTrigger(4096);
        rfsg.GetP2pEndpointFullnessStartTriggerLevel("", out long level);
        Assert.Equal((4, 4096L), (rfsg.GetInt32(niRFSGProperties.StartTriggerType), level));
        rfsg.DisableStartTrigger();
        Assert.Equal(0, rfsg.GetInt32(niRFSGProperties.StartTriggerType));

        rfsg.ConfigureDigitalEdgeScriptTrigger("scriptTrigger0", "PFI1", 0);
        rfsg.ConfigureDigitalLevelScriptTrigger("scriptTrigger1", "PXI_Trig0", 1);
        rfsg.GetDigitalLevelScriptTriggerSource("scriptTrigger1", out string levelSource);
        // Script trigger types are kept per trigger name, reading 1 and 3 for the two names, and
        // disabling scriptTrigger0 brings its type to 0.
        Assert.Equal((1, 3, "PXI_Trig0"), (rfsg.GetInt32(niRFSGProperties.ScriptTriggerType, "scriptTrigger0"), rfsg.GetInt32(niRFSGProperties.ScriptTriggerType, "scriptTrigger1"), levelSource));
        rfsg.DisableScriptTrigger("scriptTrigger0");
        Assert.Equal(0, rfsg.GetInt32(niRFSGProperties.ScriptTriggerType, "scriptTrigger0"));

        rfsg.ConfigureDigitalEdgeConfigurationListStepTrigger("PFI2", 1);
        rfsg.GetDigitalEdgeConfigurationListStepTriggerSource("", out string stepSource);
        Assert.Equal((1, "PFI2"), (rfsg.GetInt32(niRFSGProperties.ConfigurationListStepTriggerType), stepSource));
        rfsg.DisableConfigurationListStepTrigger();
        Assert.Equal(0, rfsg.GetInt32(niRFSGProperties.ConfigurationListStepTriggerType));

        rfsg.ConfigureSoftwareStartTrigger();
        rfsg.ConfigureSoftwareScriptTrigger("scriptTrigger1");
        // Software edges raise before Initiate and return 0 after it; scriptTrigger0, disabled
        // above, still raises.
        Assert.Throws<ExternalException>(() => rfsg.SendSoftwareEdgeTrigger(0, ""));
        rfsg.Initiate();
        Assert.Equal(0, rfsg.SendSoftwareEdgeTrigger(0, ""));
        Assert.Equal(0, rfsg.SendSoftwareEdgeTrigger(1, "scriptTrigger1"));
        Assert.Throws<ExternalException>(() => rfsg.SendSoftwareEdgeTrigger(1, "scriptTrigger0"));

        rfsg.ExportSignal(2, "marker0", "PFI0");
        var terminal = new StringBuilder(64);
        // The terminal name is copied into a builder whose capacity matches the size of 64 passed;
        // marker1, never exported, raises.
        rfsg.GetTerminalName(2, "marker0", 64, terminal);
        Assert.Equal("PFI0", terminal.ToString());
        Assert.Throws<ExternalException>(() => rfsg.GetTerminalName(2, "marker1", 64, terminal));
    }

    [Fact]
    public void ConfiguresClocks()
    {
        using var rfsg = Open();
        rfsg.ConfigureRefClock("RefIn", 10e6);
        rfsg.ConfigurePXIChassisClk10("None");
        rfsg.GetRefClockSource("", out string source);
        rfsg.GetRefClockRate("", out double rate);
        rfsg.GetPxiChassisClk10Source("", out string pxiSource);
        Assert.Equal(("RefIn", 10e6, "None"), (source, rate, pxiSource));
    }

    [Fact]
    public void BuildsConfigurationLists()
    {
        using var rfsg = Open();
        // Creating a step raises before any configuration list exists; after two steps on "sweep",
        // the active step reads 1.
        Assert.Throws<ExternalException>(() => rfsg.CreateConfigurationListStep(true));
        rfsg.CreateConfigurationList("sweep", 2, new[] { niRFSGProperties.Frequency, niRFSGProperties.PowerLevel }, true);
        rfsg.CreateConfigurationListStep(true);
        rfsg.CreateConfigurationListStep(true);
        rfsg.GetActiveConfigurationList("", out string active);
        rfsg.GetActiveConfigurationListStep("", out int step);
        Assert.Equal(("sweep", 1), (active, step));

        rfsg.DeleteConfigurationList("sweep");
        rfsg.GetActiveConfigurationList("", out active);
        Assert.Equal("", active);
        Assert.Throws<ExternalException>(() => rfsg.DeleteConfigurationList("sweep"));
    }

    [Fact]
    public void StartsAndStopsGeneration()
    {
        using var rfsg = Open();
        rfsg.Initiate();
        rfsg.CheckGenerationStatus(out bool done);
        Assert.False(done);
        rfsg.Abort();
        rfsg.CheckGenerationStatus(out done);
        Assert.True(done);

        rfsg.ConfigureOutputEnabled(true);
        rfsg.Initiate();
        // Tuple elements are evaluated left to right, so Commit runs before
        // WaitUntilSettled(1000), both while generating.
        Assert.Equal((0, 0), (rfsg.Commit(), rfsg.WaitUntilSettled(1000)));
        // Disable ends generation and also turns the output off, as the two checks after it show.
        rfsg.Disable();
        rfsg.CheckGenerationStatus(out done);
        Assert.True(done);
        Assert.False(rfsg.GetBoolean(niRFSGProperties.OutputEnabled));
    }

    [Fact]
    public void ResetsTheSession()
    {
        using var rfsg = Open();
        // Each reset method gets a dirtied session, and frequency, channel count, the downloaded
        // waveform and running generation must all return to their defaults.
        foreach (Func<int> reset in new Func<int>[] { rfsg.reset, rfsg.ResetDevice, rfsg.ResetWithDefaults })
        {
            rfsg.ConfigureRF(1e9, 0);
            rfsg.SetInt32(niRFSGProperties.ChannelCount, 4);
            rfsg.WriteArbWaveform("wfm", 1, new[] { 1.0 }, new[] { 0.0 }, false);
            rfsg.Initiate();
            reset();
            Assert.Equal(0.0, rfsg.GetDouble(niRFSGProperties.Frequency));
            Assert.Equal(1, rfsg.GetInt32(niRFSGProperties.ChannelCount));
            Assert.Throws<ExternalException>(() => rfsg.SelectArbWaveform("wfm"));
            rfsg.CheckGenerationStatus(out bool done);
            Assert.True(done);
        }
        rfsg.ConfigureRF(1e9, 0);
        // ResetAttribute takes the attribute id as an int, hence the cast; PowerLevel reads 0
        // because ConfigureRF set it to 0.
        rfsg.ResetAttribute("", (int)niRFSGProperties.Frequency);
        Assert.Equal(0.0, rfsg.GetDouble(niRFSGProperties.Frequency));
        Assert.Equal(0.0, rfsg.GetDouble(niRFSGProperties.PowerLevel));
    }

    [Fact]
    public void ReportsInstrumentInformation()
    {
        using var rfsg = Open();
        var message = new StringBuilder(256);
        rfsg.self_test(out short result, message);
        Assert.Equal(0, result);
        Assert.InRange(message.Length, 1, 63);
        var driver = new StringBuilder(256);
        var firmware = new StringBuilder(256);
        rfsg.revision_query(driver, firmware);
        Assert.Contains("stand-in", driver.ToString());
        Assert.Contains("stand-in", firmware.ToString());
        rfsg.error_query(out int code, message);
        // The builder still holds the self-test text, so error_query must replace it rather than
        // append to it.
        Assert.Equal((0, "No error"), (code, message.ToString()));

        var name = new StringBuilder(16);
        rfsg.GetChannelName(1, 16, name);
        // Index 1 yields the name "0" and index 2 raises, so a fresh session has one channel,
        // indexed from 1.
        Assert.Equal("0", name.ToString());
        Assert.Throws<ExternalException>(() => rfsg.GetChannelName(2, 16, name));
    }

    [Fact]
    public void SelfCalibratesAndReadsCalibrationDates()
    {
        using var rfsg = Open();
        // The date query raises before any self calibration, and a range whose start is above its
        // stop raises too.
        Assert.Throws<ExternalException>(() => rfsg.GetSelfCalibrationDateAndTime(0, out _, out _, out _, out _, out _, out _));
        Assert.Throws<ExternalException>(() => rfsg.SelfCalibrateRange(0, 6e9, 1e9, -100, 10));
        // A DateTime built from whole seconds drops the fraction, so a calibration at 10:00:00.7
        // reads back as 10:00:00, earlier than a start taken at 10:00:00.4; starting one second
        // early covers this.
        var before = DateTime.Now.AddSeconds(-1);
        rfsg.SelfCalibrateRange(0, 1e9, 6e9, -100, 10);
        rfsg.GetSelfCalibrationDateAndTime(0, out int year, out int month, out int day, out int hour, out int minute, out int second);
        Assert.InRange(new DateTime(year, month, day, hour, minute, second), before, DateTime.Now);
        Assert.Equal(0, rfsg.SelfCal());

        rfsg.GetExternalCalibrationLastDateAndTime(out year, out month, out day, out hour, out minute, out second);
        Assert.Equal(new DateTime(2026, 1, 15, 10, 30, 0), new DateTime(year, month, day, hour, minute, second));
        // The first change starts from an empty old password; after it a wrong old password raises
        // and the right one returns 0.
        rfsg.ChangeExternalCalibrationPassword("", "secret");
        Assert.Throws<ExternalException>(() => rfsg.ChangeExternalCalibrationPassword("", "other"));
        Assert.Equal(0, rfsg.ChangeExternalCalibrationPassword("secret", "other"));
        Assert.Equal(0, rfsg.PerformThermalCorrection());
    }

    [Fact]
    public void StreamsToPeerToPeerEndpoints()
    {
        using var rfsg = Open();
        rfsg.GetStreamEndpointHandle("FIFOEndpoint0", out uint first);
        rfsg.GetStreamEndpointHandle("FIFOEndpoint1", out uint second);
        rfsg.GetStreamEndpointHandle("FIFOEndpoint0", out uint again);
        // Handles are nonzero, differ between names and repeat for the same name, and writing to
        // FIFOEndpoint2 raises.
        Assert.NotEqual(0u, first);
        Assert.NotEqual(first, second);
        Assert.Equal(first, again);
        Assert.Equal(0, rfsg.WriteP2PEndpointI16("FIFOEndpoint0", 2, new short[] { 1, -1 }));
        Assert.Throws<ExternalException>(() => rfsg.WriteP2PEndpointI16("FIFOEndpoint2", 2, new short[] { 1, -1 }));
    }

    // SetUserData and GetUserData return a negative status instead of raising.
    [Fact]
    public void KeepsUserData()
    {
        using var rfsg = Open();
        Assert.Equal(0, rfsg.SetUserData("note", 5, "hello".ToCharArray()));
        Assert.Equal(0, rfsg.GetUserData("note", 64, out char[] data, out int actual));
        // The returned char array becomes the string, and actual gives the 5 characters stored; an
        // unknown key gives a negative status.
        Assert.Equal(("hello", 5), (new string(data), actual));
        Assert.True(rfsg.GetUserData("other", 64, out _, out _) < 0);

        // The using declaration disposes again at scope end, so Dispose must tolerate a second
        // call; the call in between gets a negative status.
        rfsg.Dispose();
        Assert.True(rfsg.SetUserData("note", 5, "hello".ToCharArray()) < 0);
    }

    [Fact]
    public void ConfiguresAUserDefinedModulationWaveform()
    {
        using var rfsg = Open();
        Assert.Equal(0, rfsg.ConfigureDigitalModulationUserDefinedWaveform(4, new sbyte[] { 0, 1, 1, 0 }));
        // Four symbols return status 0, while a zero-length waveform raises.
        Assert.Throws<ExternalException>(() => rfsg.ConfigureDigitalModulationUserDefinedWaveform(0, new sbyte[0]));
    }
}
