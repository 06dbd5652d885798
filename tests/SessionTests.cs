/*
 * Covers the session lifecycle and the generic attribute and error paths of niRFSG. It checks
 * opening with and without options, failed opens, calls after Dispose, repeated close and typed
 * attribute round trips. It also checks how a negative status becomes an ExternalException whose
 * message the error helpers return as well.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using NationalInstruments.ModularInstruments.Interop;
using Xunit;

// The driver stand-in keeps process-wide state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SessionTests
{
    [Fact]
    public void OpensAndClosesSessions()
    {
        var rfsg = new niRFSG("PXI1Slot2", false, false);
        // A successful open leaves a nonzero handle, and close returns 0.
        Assert.NotEqual(IntPtr.Zero, rfsg.Handle.Handle);
        Assert.Equal(0, rfsg.close());

        using var withOptions = new niRFSG("PXI1Slot2", true, true, "Simulate=1");
        // The option string given to the constructor reads back unchanged through the DriverSetup
        // attribute.
        Assert.Equal("Simulate=1", withOptions.GetString(niRFSGProperties.DriverSetup));
    }

    [Fact]
    public void FailedOpenRaisesTheDriverDescriptionAndCode()
    {
        var e = Assert.Throws<ExternalException>(() => new niRFSG("", false, false));
        Assert.Equal("The resource name is empty.", e.Message);
        Assert.Equal(-250002, e.ErrorCode);
    }

    [Fact]
    public void CallAfterDisposeRaisesInvalidSession()
    {
        var rfsg = new niRFSG("PXI1Slot2", false, false);
        rfsg.Dispose();
        // Dispose zeroes the handle, and any later call raises with the invalid-session text.
        Assert.Equal(IntPtr.Zero, rfsg.Handle.Handle);
        var e = Assert.Throws<ExternalException>(() => rfsg.GetInt32(niRFSGProperties.ChannelCount));
        Assert.Equal("The session handle is not valid: it is zero, unknown or closed.", e.Message);
    }

    [Fact]
    public void SecondCloseReturnsZeroWithoutReachingTheDriver()
    {
        var rfsg = new niRFSG("PXI1Slot2", false, false);
        Assert.Equal(0, rfsg.close());
        // A second close on the same object also returns 0 instead of raising.
        Assert.Equal(0, rfsg.close());
    }

    [Fact]
    public void AttributesRoundTripThroughTypedHelpersAndAccessors()
    {
        using var rfsg = new niRFSG("PXI1Slot2", false, false);
        Assert.Equal(1, rfsg.GetInt32(niRFSGProperties.ChannelCount));

        Assert.Equal(0, rfsg.SetArbFilterType("", 2));
        Assert.Equal(2, rfsg.GetInt32(niRFSGProperties.ArbFilterType));
        // 5000000000 exceeds Int32.MaxValue (2147483647), so reading it back whole shows the
        // 64-bit path keeps every bit.
        rfsg.SetLong(niRFSGProperties.ConfigurationListStepInProgress, "0", 5000000000);
        rfsg.GetConfigurationListStepInProgress("0", out long step);
        Assert.Equal(5000000000, step);
        rfsg.SetDouble(niRFSGProperties.AttenuatorHoldMaxPower, -3.5);
        Assert.Equal(0, rfsg.GetAttenuatorHoldMaxPower("", out double power));
        Assert.Equal(-3.5, power);
        rfsg.SetArbSampleClockSource("", "OnboardClock");
        Assert.Equal("OnboardClock", rfsg.GetString(niRFSGProperties.ArbSampleClockSource));
        rfsg.SetCache("", true);
        Assert.True(rfsg.GetBoolean(niRFSGProperties.Cache, ""));
        // The value set on the empty channel name is not seen on channel "0", which still reads
        // false.
        rfsg.GetBoolean(niRFSGProperties.Cache, "0", out bool otherChannel);
        Assert.False(otherChannel);
    }

    [Fact]
    public void LongStringAttributeReadsBackWholeThroughBothGetStringOverloads()
    {
        using var rfsg = new niRFSG("PXI1Slot2", false, false);
        var value = new StringBuilder();
        // Cycles from a to z, so n = 27 gives 'b'; all 600 characters must come back whole from
        // both GetString forms.
        for (int n = 0; n < 600; n++)
            value.Append((char)('a' + n % 26));
        rfsg.SetString(niRFSGProperties.ExternalCalibrationUserDefinedInfo, value.ToString());

        Assert.Equal(value.ToString(), rfsg.GetString(niRFSGProperties.ExternalCalibrationUserDefinedInfo));
        Assert.Equal(0, rfsg.GetString(niRFSGProperties.ExternalCalibrationUserDefinedInfo, out string read));
        Assert.Equal(value.ToString(), read);
    }

    [Fact]
    public void NegativeStatusRaisesAndErrorHelpersGiveTheDescription()
    {
        using var rfsg = new niRFSG("PXI1Slot2", false, false);
        rfsg.SetDouble(niRFSGProperties.Frequency, 1e9);
        // Frequency holds a double after SetDouble, so reading it as Int32 fails with code
        // -250003.
        var e = Assert.Throws<ExternalException>(() => rfsg.GetInt32(niRFSGProperties.Frequency));
        Assert.Equal(-250003, e.ErrorCode);
        Assert.Equal("The attribute holds a value of another type than the one requested.", e.Message);

        var description = new StringBuilder();
        // GetError with code 0 and the static ErrorMessage for the raised code both return the
        // same text the exception carried.
        Assert.Equal(0, rfsg.GetError(0, description));
        Assert.Equal(e.Message, description.ToString());
        var message = new StringBuilder();
        Assert.Equal(0, niRFSG.ErrorMessage(rfsg.Handle, e.ErrorCode, message));
        Assert.Equal(e.Message, message.ToString());
    }
}
