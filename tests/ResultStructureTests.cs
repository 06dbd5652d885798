/*
 * Checks through Marshal that the three result structures have the expected unmanaged sizes and
 * field offsets, so that native code fills the intended bytes of each field.
 */
using System.Runtime.InteropServices;
using NationalInstruments.ModularInstruments.Interop;
using Xunit;

public class ResultStructureTests
{
    // The sizes and field offsets that the comments in src/niRFSGProperties.cs give.
    [Fact]
    public void ResultStructuresMarshalWithTheDocumentedLayout()
    {
        Assert.Equal(32, Marshal.SizeOf<niRFSA_coefficientInfo>());
        // Offset 24 in a 32-byte structure leaves 8 bytes from reserved2 to the end.
        Assert.Equal(24, (int)Marshal.OffsetOf<niRFSA_coefficientInfo>("reserved2"));

        Assert.Equal(64, Marshal.SizeOf<niRFSA_spectrumInfo>());
        Assert.Equal(16, (int)Marshal.OffsetOf<niRFSA_spectrumInfo>("numberOfSpectralLines"));
        Assert.Equal(24, (int)Marshal.OffsetOf<niRFSA_spectrumInfo>("reserved1"));
        Assert.Equal(56, (int)Marshal.OffsetOf<niRFSA_spectrumInfo>("reserved5"));

        Assert.Equal(64, Marshal.SizeOf<niRFSA_wfmInfo>());
        Assert.Equal(24, (int)Marshal.OffsetOf<niRFSA_wfmInfo>("actualSamples"));
        Assert.Equal(56, (int)Marshal.OffsetOf<niRFSA_wfmInfo>("reserved2"));
    }
}
