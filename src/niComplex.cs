using System;
using System.Runtime.InteropServices;

namespace NationalInstruments.ModularInstruments.Interop
{
    /// <summary>
    /// One I/Q sample as two doubles, the real (I) part then the imaginary (Q) part. The driver
    /// reads an array of these as interleaved I/Q pairs, 16 bytes a sample.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct niComplexNumber
    {
        public double real;
        public double imaginary;
    }

    /// <summary>
    /// The single-precision form of niComplexNumber: 8 bytes a sample.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct niComplexNumberF32
    {
        public float real;
        public float imaginary;
    }

    /// <summary>
    /// The 16-bit integer form of niComplexNumber: 4 bytes a sample.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct niComplexI16
    {
        public short real;
        public short imaginary;
    }

    /// <summary>
    /// The older name of niComplexI16, with the same layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct RfsgNIComplexI16
    {
        public short real;
        public short imaginary;
    }
}
