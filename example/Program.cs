/*
 * Opens an RFSG session on the resource given as the first argument, or PXI1Slot2 if none is
 * given. It then sets the RF output, downloads and selects a complex waveform, and starts and
 * stops generation. It reads the frequency and power level back, shows how a failing call surfaces
 * as an ExternalException, and closes the session, printing each call's status on the way.
 */
using System;
using System.Runtime.InteropServices;
using NationalInstruments.ModularInstruments.Interop;

// Generates a tone from an arbitrary waveform: run as `dotnet run --project example [resource]`.
string resource = args.Length > 0 ? args[0] : "PXI1Slot2";
var rfsg = new niRFSG(resource, false, false);
Console.WriteLine($"Opened session on {resource}");

Console.WriteLine($"ConfigureRF(1 GHz, -10 dBm): status {rfsg.ConfigureRF(1e9, -10)}");

// With 1000 samples and 100 samples per period, the tone makes ten full turns of a circle of
// radius 0.5; for example, n = 25 gives real 0 and imaginary 0.5.
var tone = new niComplexNumber[1000];
for (int n = 0; n < tone.Length; n++)
{
    tone[n].real = 0.5 * Math.Cos(2 * Math.PI * n / 100);
    tone[n].imaginary = 0.5 * Math.Sin(2 * Math.PI * n / 100);
}
Console.WriteLine($"WriteArbWaveformComplexF64(\"tone\", {tone.Length} samples): status {rfsg.WriteArbWaveformComplexF64("tone", tone.Length, tone, false)}");
Console.WriteLine($"SelectArbWaveform(\"tone\"): status {rfsg.SelectArbWaveform("tone")}");

Console.WriteLine($"Initiate: status {rfsg.Initiate()}");
rfsg.CheckGenerationStatus(out bool done);
Console.WriteLine($"CheckGenerationStatus: done = {done}");
Console.WriteLine($"Abort: status {rfsg.Abort()}");

rfsg.GetFrequency("", out double frequency);
rfsg.GetPowerLevel("", out double powerLevel);
Console.WriteLine($"Frequency: {frequency} Hz, power level: {powerLevel} dBm");

try
{
    rfsg.SelectArbWaveform("missing");
}
catch (ExternalException e)
{
    Console.WriteLine($"SelectArbWaveform(\"missing\") failed: {e.Message} (code {e.ErrorCode})");
}

Console.WriteLine($"close: status {rfsg.close()}");
