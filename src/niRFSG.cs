/*
 * Opens one session on the niRFSG native driver library, keeps its handle, and exposes the
 * driver's functions and typed attribute reads and writes as instance methods. Every call goes
 * through the nested PInvoke class, which picks niRFSG_64.dll or niRFSG.dll from the process
 * pointer size and forwards to the matching extern declaration. Most wrappers then pass the
 * returned status to TestForError, which returns zero or positive values unchanged and turns a
 * negative one into an ExternalException carrying the driver's error text. A constructor must
 * succeed before any other call. close or Dispose releases the session once and swaps in a zero
 * handle, so later release calls skip the driver.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace NationalInstruments.ModularInstruments.Interop
{
	/// <summary>
	/// Instance state is only the session HandleRef and a released flag. Nothing in the class
	/// locks, so concurrent calls on one instance all reach the driver with the same handle and no
	/// managed coordination. Every method except the static error helpers uses the stored handle,
	/// so none of them may be called after close or Dispose with any expectation of reaching the
	/// original session.
	/// </summary>
	public class niRFSG : IDisposable
	{
		/// <summary>
		/// Capacity in characters that ErrorMessage forces onto the caller's StringBuilder before
		/// calling error_message. That native signature takes no buffer length, so the buffer has
		/// to be large enough before the call. The other error paths size their buffers from the
		/// driver's own answer instead.
		/// </summary>
		private const int maxErrorMessageSize = 1024;

		/// <summary>
		/// HandleRef pairs the native session pointer with this wrapper, so the runtime keeps the
		/// wrapper reachable for the whole of each native call that receives it. Dispose replaces
		/// it with a HandleRef over IntPtr.Zero that has no wrapper, and every later forwarded call
		/// receives that zero handle.
		/// </summary>
		private HandleRef _handle;

		/// <summary>
		/// Starts true and is cleared only as the last step of a constructor, after TestForError
		/// has passed. If the init call reports a negative status, the constructor throws with the
		/// flag still true, so Dispose on that object would not call close.
		/// </summary>
		private bool _disposed = true;

		/// <summary>
		/// Exposes the stored HandleRef so that the instance overloads of GetError and ErrorMessage
		/// can hand it to their static versions. After close or Dispose it yields the zero
		/// HandleRef.
		/// </summary>
		public HandleRef Handle
		{
			get { return _handle; }
		}

		/// <summary>
		/// ID_Query and Reset become 1 or 0 through Convert.ToUInt16, because the native signature
		/// takes unsigned 16-bit flags rather than a managed bool. The out IntPtr receives whatever
		/// the driver writes as the session handle.
		/// </summary>
		public niRFSG(string Resource_Name, bool ID_Query, bool Reset)
		{
			IntPtr instrumentHandle;
			int status = PInvoke.init(Resource_Name, Convert.ToUInt16(ID_Query), Convert.ToUInt16(Reset), out instrumentHandle);
			// The handle is wrapped and stored before the status is tested. On a negative status,
			// ThrowError can then ask the driver for error text using the handle that init wrote
			// back, even though construction is about to fail.
			_handle = new HandleRef(this, instrumentHandle);
			PInvoke.TestForError(_handle, status);
			// Reached only when TestForError did not throw. From here on Dispose and close will
			// call the native close exactly once.
			_disposed = false;
		}

		/// <summary>
		/// Same sequence as the three-argument constructor, but calls InitWithOptions and passes
		/// Option_String through unchanged. The handle is still stored before the status test and
		/// the flag is cleared only afterwards.
		/// </summary>
		public niRFSG(string Resource_Name, bool ID_Query, bool Reset, string Option_String)
		{
			IntPtr instrumentHandle;
			int status = PInvoke.InitWithOptions(Resource_Name, Convert.ToUInt16(ID_Query), Convert.ToUInt16(Reset), Option_String, out instrumentHandle);
			_handle = new HandleRef(this, instrumentHandle);
			PInvoke.TestForError(_handle, status);
			_disposed = false;
		}

		/// <summary>
		/// Shape shared by the driver-function wrappers that follow: forward through PInvoke with
		/// the stored handle, let TestForError throw on a negative status, and otherwise return the
		/// status, which may be positive. For example, a status of 0 comes back as 0 and a status
		/// of 2 as 2, while -1 never returns and surfaces as an ExternalException.
		/// </summary>
		public int ConfigureRF(double Frequency, double Power_Level)
		{
			int status = PInvoke.ConfigureRF(_handle, Frequency, Power_Level);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Generation_Mode is forwarded as a raw int. No range or enum check happens on the managed
		/// side, so any validation is left to the native call and shows up only through its status.
		/// </summary>
		public int ConfigureGenerationMode(int Generation_Mode)
		{
			int status = PInvoke.ConfigureGenerationMode(_handle, Generation_Mode);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Name and Size_In_Samples go through untouched. The wrapper keeps no record of allocated
		/// names, so later writes, SelectArbWaveform and ClearArbWaveform must repeat the exact
		/// same Name string.
		/// </summary>
		public int AllocateArbWaveform(string Name, int Size_In_Samples)
		{
			int status = PInvoke.AllocateArbWaveform(_handle, Name, Size_In_Samples);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// IData and QData are marshalled as separate double arrays and Number_Of_Samples travels
		/// on its own. Nothing here compares the count with either array's length, so keeping them
		/// consistent is left to the caller and the driver.
		/// </summary>
		public int WriteArbWaveform(string Name, int Number_Of_Samples, double[] IData, double[] QData, bool More_Data_Pending)
		{
			// More_Data_Pending is converted to 1 for true and 0 for false, the same
			// bool-to-ushort rule used by every flag argument in this class.
			int status = PInvoke.WriteArbWaveform(_handle, Name, Number_Of_Samples, IData, QData, Convert.ToUInt16(More_Data_Pending));
			PInvoke.TestForError(_handle, status);
			return status;
		}

		public int WriteArbWaveformComplexF64(string Name, int Number_Of_Samples, niComplexNumber[] Data, bool More_Data_Pending)
		{
			int status = PInvoke.WriteArbWaveformComplexF64(_handle, Name, Number_Of_Samples, Data, Convert.ToUInt16(More_Data_Pending));
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Single-precision counterpart of WriteArbWaveformComplexF64. It takes niComplexNumberF32
		/// elements and reaches the niRFSG_WriteArbWaveformComplexF32 entry point through its own
		/// pair of declarations.
		/// </summary>
		public int WriteArbWaveformComplexF32(string Name, int Number_Of_Samples, niComplexNumberF32[] Data, bool More_Data_Pending)
		{
			int status = PInvoke.WriteArbWaveformComplexF32(_handle, Name, Number_Of_Samples, Data, Convert.ToUInt16(More_Data_Pending));
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Float counterpart of WriteArbWaveform, with the same argument order and the same 1/0
		/// conversion of More_Data_Pending. The dispatcher routes it to the F32 declarations rather
		/// than the double ones.
		/// </summary>
		public int WriteArbWaveformF32(string Name, int Number_Of_Samples, float[] iData, float[] qData, bool More_Data_Pending)
		{
			int status = PInvoke.WriteArbWaveformF32(_handle, Name, Number_Of_Samples, iData, qData, Convert.ToUInt16(More_Data_Pending));
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Takes 16-bit integer complex samples. Unlike the floating-point writers it has no
		/// More_Data_Pending argument, so each call sends only the name, the count and the data.
		/// </summary>
		public int WriteArbWaveformComplexI16(string Name, int Number_Of_Samples, niComplexI16[] Data)
		{
			int status = PInvoke.WriteArbWaveformComplexI16(_handle, Name, Number_Of_Samples, Data);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Reaches the same native entry point as the niComplexI16 overload but for
		/// RfsgNIComplexI16 elements. C# picks between the two by the array's element type, and the
		/// PInvoke layer keeps a separate pair of declarations for this type.
		/// </summary>
		[Obsolete]
		public int WriteArbWaveformComplexI16(string Name, int Number_Of_Samples, RfsgNIComplexI16[] Data)
		{
			int status = PInvoke.WriteArbWaveformComplexI16(_handle, Name, Number_Of_Samples, Data);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Forwards only the name. The wrapper stores nothing about which waveform is selected, so
		/// the current selection can only be known from the driver.
		/// </summary>
		public int SelectArbWaveform(string Name)
		{
			int status = PInvoke.SelectArbWaveform(_handle, Name);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Releases one waveform by name, while ClearAllArbWaveforms below takes no name at all.
		/// Neither touches _handle or _disposed, so the session stays open after both.
		/// </summary>
		public int ClearArbWaveform(string Name)
		{
			int status = PInvoke.ClearArbWaveform(_handle, Name);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		public int ClearAllArbWaveforms()
		{
			int status = PInvoke.ClearAllArbWaveforms(_handle);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Sends one double through a dedicated entry point. The SetSignalBandwidth and
		/// GetSignalBandwidth accessors further down use the generic real-valued attribute path
		/// instead.
		/// </summary>
		public int ConfigureSignalBandwidth(double Signal_Bandwidth)
		{
			int status = PInvoke.ConfigureSignalBandwidth(_handle, Signal_Bandwidth);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// The waveform is an sbyte array, so each element is a signed 8-bit value.
		/// Number_Of_Samples is passed separately and is not checked against the array length.
		/// </summary>
		public int ConfigureDigitalModulationUserDefinedWaveform(int Number_Of_Samples, sbyte[] User_Defined_Waveform)
		{
			int status = PInvoke.ConfigureDigitalModulationUserDefinedWaveform(_handle, Number_Of_Samples, User_Defined_Waveform);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Power_Level_Type is a raw int. SetPowerLevelType and GetPowerLevelType further down
		/// address a property through the int attribute path instead of this entry point.
		/// </summary>
		public int ConfigurePowerLevelType(int Power_Level_Type)
		{
			int status = PInvoke.ConfigurePowerLevelType(_handle, Power_Level_Type);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// The attribute list is sent as an array of niRFSGProperties values, which the marshaller
		/// passes as their underlying integers. Number_Of_Attributes is passed separately from the
		/// array length, and Set_As_Active_List becomes 1 or 0.
		/// </summary>
		public int CreateConfigurationList(string List_Name, int Number_Of_Attributes, niRFSGProperties[] Configuration_List_Attributes, bool Set_As_Active_List)
		{
			int status = PInvoke.CreateConfigurationList(_handle, List_Name, Number_Of_Attributes, Configuration_List_Attributes, Convert.ToUInt16(Set_As_Active_List));
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Takes no list name. Only the handle and the step flag, converted to 1 or 0, cross the
		/// boundary.
		/// </summary>
		public int CreateConfigurationListStep(bool Set_As_Active_Step)
		{
			int status = PInvoke.CreateConfigurationListStep(_handle, Convert.ToUInt16(Set_As_Active_Step));
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Deletes by List_Name; the wrapper holds no list of created configuration lists to
		/// update.
		/// </summary>
		public int DeleteConfigurationList(string List_Name)
		{
			int status = PInvoke.DeleteConfigurationList(_handle, List_Name);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Start-trigger wrappers: the software, digital-edge and P2P-fullness forms each call
		/// their own entry point, and DisableStartTrigger takes only the handle. None of them
		/// changes any state held in this class.
		/// </summary>
		public int ConfigureSoftwareStartTrigger()
		{
			int status = PInvoke.ConfigureSoftwareStartTrigger(_handle);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Source is a terminal name string and Edge a raw int, both forwarded without checks.
		/// </summary>
		public int ConfigureDigitalEdgeStartTrigger(string Source, int Edge)
		{
			int status = PInvoke.ConfigureDigitalEdgeStartTrigger(_handle, Source, Edge);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// The fullness level is a 64-bit long, the same width the SetLong and GetLong accessors
		/// use for P2pEndpointFullnessStartTriggerLevel further down.
		/// </summary>
		public int ConfigureP2PEndpointFullnessStartTrigger(long P2P_Endpoint_Fullness_Level)
		{
			int status = PInvoke.ConfigureP2PEndpointFullnessStartTrigger(_handle, P2P_Endpoint_Fullness_Level);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		public int DisableStartTrigger()
		{
			int status = PInvoke.DisableStartTrigger(_handle);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Script-trigger wrappers pick the trigger by its Trigger_Identifier string. The
		/// digital-edge and digital-level forms add a Source terminal plus an int Edge or Level,
		/// all forwarded unchecked.
		/// </summary>
		public int ConfigureSoftwareScriptTrigger(string Trigger_Identifier)
		{
			int status = PInvoke.ConfigureSoftwareScriptTrigger(_handle, Trigger_Identifier);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		public int ConfigureDigitalEdgeScriptTrigger(string Trigger_Identifier, string Source, int Edge)
		{
			int status = PInvoke.ConfigureDigitalEdgeScriptTrigger(_handle, Trigger_Identifier, Source, Edge);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		public int ConfigureDigitalLevelScriptTrigger(string Trigger_Identifier, string Source, int Level)
		{
			int status = PInvoke.ConfigureDigitalLevelScriptTrigger(_handle, Trigger_Identifier, Source, Level);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Disables one script trigger, chosen by its identifier; the start-trigger disable above
		/// needs no identifier.
		/// </summary>
		public int DisableScriptTrigger(string Trigger_Identifier)
		{
			int status = PInvoke.DisableScriptTrigger(_handle, Trigger_Identifier);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Trigger is an int selector and Trigger_Identifier a string. They are forwarded in that
		/// order to match the native parameter order.
		/// </summary>
		public int SendSoftwareEdgeTrigger(int Trigger, string Trigger_Identifier)
		{
			int status = PInvoke.SendSoftwareEdgeTrigger(_handle, Trigger, Trigger_Identifier);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Same Source and Edge shape as the digital-edge start trigger, but for configuration-list
		/// step triggers; DisableConfigurationListStepTrigger below takes only the handle.
		/// </summary>
		public int ConfigureDigitalEdgeConfigurationListStepTrigger(string Source, int Edge)
		{
			int status = PInvoke.ConfigureDigitalEdgeConfigurationListStepTrigger(_handle, Source, Edge);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		public int DisableConfigurationListStepTrigger()
		{
			int status = PInvoke.DisableConfigurationListStepTrigger(_handle);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// The caller owns both the StringBuilder and the size. Buffer_Size is passed as given and
		/// is not tied to the builder's capacity here, so a builder created with capacity 256
		/// should be paired with a Buffer_Size no larger than 256.
		/// </summary>
		public int GetTerminalName(int Signal, string Signal_Identifier, int Buffer_Size, StringBuilder Terminal_Name)
		{
			int status = PInvoke.GetTerminalName(_handle, Signal, Signal_Identifier, Buffer_Size, Terminal_Name);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Source string and rate double go together in one native call. The RefClockSource and
		/// RefClockRate accessors further down set the two values one at a time through the
		/// attribute path.
		/// </summary>
		public int ConfigureRefClock(string Ref_Clock_Source, double Ref_Clock_Rate)
		{
			int status = PInvoke.ConfigureRefClock(_handle, Ref_Clock_Source, Ref_Clock_Rate);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Passes the source as a string; SetPxiChassisClk10Source further down writes a string
		/// attribute rather than calling this entry point.
		/// </summary>
		public int ConfigurePXIChassisClk10(string PXI_Clk_10_Source)
		{
			int status = PInvoke.ConfigurePXIChassisClk10(_handle, PXI_Clk_10_Source);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Signal is an int, while Signal_Identifier and Output_Terminal are strings, all passed in
		/// native order without any managed checks.
		/// </summary>
		public int ExportSignal(int Signal, string Signal_Identifier, string Output_Terminal)
		{
			int status = PInvoke.ExportSignal(_handle, Signal, Signal_Identifier, Output_Terminal);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Reader_Handle is an unsigned 32-bit value filled by the native call. It is separate from
		/// the session HandleRef and is neither stored nor released by this class.
		/// </summary>
		public int GetStreamEndpointHandle(string Stream_Endpoint, out uint Reader_Handle)
		{
			int status = PInvoke.GetStreamEndpointHandle(_handle, Stream_Endpoint, out Reader_Handle);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Writes short samples to a named stream endpoint. The sample count is passed separately
		/// from the array.
		/// </summary>
		public int WriteP2PEndpointI16(string Stream_Endpoint, int Number_Of_Samples, short[] Endpoint_Data)
		{
			int status = PInvoke.WriteP2PEndpointI16(_handle, Stream_Endpoint, Number_Of_Samples, Endpoint_Data);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Sends the whole script as one string in one call; no splitting or size limit is applied
		/// on the managed side.
		/// </summary>
		public int WriteScript(string Script)
		{
			int status = PInvoke.WriteScript(_handle, Script);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Output_Enabled is converted to 1 or 0. The OutputEnabled bool accessors further down use
		/// SetAttributeViBoolean instead of this entry point.
		/// </summary>
		public int ConfigureOutputEnabled(bool Output_Enabled)
		{
			int status = PInvoke.ConfigureOutputEnabled(_handle, Convert.ToUInt16(Output_Enabled));
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Same bool-to-1/0 conversion as ConfigureOutputEnabled, sent to a separate entry point.
		/// </summary>
		public int ConfigureIQEnabled(bool IQ_Enabled)
		{
			int status = PInvoke.ConfigureIQEnabled(_handle, Convert.ToUInt16(IQ_Enabled));
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Attribute_ID is a plain int here, whereas the typed accessors cast niRFSGProperties
		/// values. Passing (int)niRFSGProperties.Frequency gives the same number that SetFrequency
		/// sends.
		/// </summary>
		public int ResetAttribute(string Channel_Name, int Attribute_ID)
		{
			int status = PInvoke.ResetAttribute(_handle, Channel_Name, Attribute_ID);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Initiate, CheckGenerationStatus and Abort take only the handle, plus the done flag for
		/// the status check. The wrapper tracks no running state, so calling them in a workable
		/// order is up to the caller.
		/// </summary>
		public int Initiate()
		{
			int status = PInvoke.Initiate(_handle);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Reads the driver's 16-bit done flag into a local before converting it into the bool out
		/// value.
		/// </summary>
		public int CheckGenerationStatus(out bool Is_Done)
		{
			ushort isDone;
			int status = PInvoke.CheckGenerationStatus(_handle, out isDone);
			// Convert.ToBoolean maps 0 to false and any nonzero value, such as 1, to true. The
			// conversion runs before the status test, and a negative status still throws
			// afterwards.
			Is_Done = Convert.ToBoolean(isDone);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		public int Abort()
		{
			int status = PInvoke.Abort(_handle);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Commit and PerformThermalCorrection take only the handle and return the status like the
		/// other wrappers.
		/// </summary>
		public int Commit()
		{
			int status = PInvoke.Commit(_handle);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		public int PerformThermalCorrection()
		{
			int status = PInvoke.PerformThermalCorrection(_handle);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Max_Time_Milliseconds is an int millisecond limit passed straight through. No managed
		/// timer is involved, so the calling thread stays inside the native call until it returns.
		/// </summary>
		public int WaitUntilSettled(int Max_Time_Milliseconds)
		{
			int status = PInvoke.WaitUntilSettled(_handle, Max_Time_Milliseconds);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// First of three separate reset entry points, each taking only the handle. None of them
		/// touches _handle or _disposed, so from this class's side the session stays usable
		/// afterwards.
		/// </summary>
		public int reset()
		{
			int status = PInvoke.reset(_handle);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		public int ResetDevice()
		{
			int status = PInvoke.ResetDevice(_handle);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		public int ResetWithDefaults()
		{
			int status = PInvoke.ResetWithDefaults(_handle);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Index picks the entry and BufferSize is passed as given with the caller's StringBuilder,
		/// the same caller-sized buffer contract as GetTerminalName.
		/// </summary>
		public int GetChannelName(int Index, int BufferSize, StringBuilder Channel_Name)
		{
			int status = PInvoke.GetChannelName(_handle, Index, BufferSize, Channel_Name);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		public int Disable()
		{
			int status = PInvoke.Disable(_handle);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// No buffer length crosses the boundary here, so the caller must create the StringBuilder
		/// with enough capacity beforehand, as ErrorMessage does with 1024. Self_Test_Result is a
		/// signed 16-bit out value.
		/// </summary>
		public int self_test(out short Self_Test_Result, StringBuilder Self_Test_Message)
		{
			int status = PInvoke.self_test(_handle, out Self_Test_Result, Self_Test_Message);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Same unsized-buffer shape as self_test. Error_Code is an out int, and because a negative
		/// status throws, the caller only sees it when the query itself succeeded.
		/// </summary>
		public int error_query(out int Error_Code, StringBuilder Error_Message)
		{
			int status = PInvoke.error_query(_handle, out Error_Code, Error_Message);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Two caller-supplied StringBuilders, neither with a length argument, so both need enough
		/// capacity before the call.
		/// </summary>
		public int revision_query(StringBuilder Instrument_Driver_Revision, StringBuilder Firmware_Revision)
		{
			int status = PInvoke.revision_query(_handle, Instrument_Driver_Revision, Firmware_Revision);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Fills four int outs in one native call rather than one attribute read each.
		/// </summary>
		public int QueryArbWaveformCapabilities(out int Max_Number_Waveforms, out int Waveform_Quantum, out int Min_Waveform_Size, out int Max_Waveform_Size)
		{
			int status = PInvoke.QueryArbWaveformCapabilities(_handle, out Max_Number_Waveforms, out Waveform_Quantum, out Min_Waveform_Size, out Max_Waveform_Size);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Takes only the handle; the ranged variant below adds limits.
		/// </summary>
		public int SelfCal()
		{
			int status = PInvoke.SelfCal(_handle);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// stepsToOmit is a 64-bit long and the four bounds are doubles, forwarded in declared
		/// order. No check that a minimum is below its maximum happens here.
		/// </summary>
		public int SelfCalibrateRange(long stepsToOmit, double minFrequency, double maxFrequency, double minPowerLevel, double maxPowerLevel)
		{
			int status = PInvoke.SelfCalibrateRange(_handle, stepsToOmit, minFrequency, maxFrequency, minPowerLevel, maxPowerLevel);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// The date and time arrive as six separate int outs, not a DateTime. Module is forwarded
		/// unchecked, and building a DateTime from the parts is left to the caller.
		/// </summary>
		public int GetSelfCalibrationDateAndTime(int Module, out int Year, out int Month, out int Day, out int Hour, out int Minute, out int Second)
		{
			int status = PInvoke.GetSelfCalibrationDateAndTime(_handle, Module, out Year, out Month, out Day, out Hour, out Minute, out Second);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Same six-int shape as GetSelfCalibrationDateAndTime, without the Module argument.
		/// </summary>
		public int GetExternalCalibrationLastDateAndTime(out int Year, out int Month, out int Day, out int Hour, out int Minute, out int Second)
		{
			int status = PInvoke.GetExternalCalibrationLastDateAndTime(_handle, out Year, out Month, out Day, out Hour, out Minute, out Second);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Both strings are passed as given, in old-then-new order.
		/// </summary>
		public int ChangeExternalCalibrationPassword(string Old_Password, string New_Password)
		{
			int status = PInvoke.ChangeExternalCalibrationPassword(_handle, Old_Password, New_Password);
			PInvoke.TestForError(_handle, status);
			return status;
		}

		/// <summary>
		/// Releases the session through Dispose(true) and runs the returned status through
		/// TestForError. Unlike Dispose(), a negative close status therefore throws here.
		/// </summary>
		public int close()
		{
			// A second call finds _disposed already set, so Dispose(true) returns 0 without
			// reaching the driver and close returns 0.
			return PInvoke.TestForError(_handle, Dispose(true));
		}

		/// <summary>
		/// The native close status is ignored on this path, so a failing close is silent here.
		/// close() surfaces the same status instead.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			// Called after release so the runtime skips finalization for this object.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Calls the native close only while _disposed is false, then leaves the object permanently
		/// marked released. Returns 0 when there was nothing to release.
		/// </summary>
		private int Dispose(bool disposing)
		{
			int status = 0;
			if (!_disposed)
			{
				// The status from the native close is kept and returned, but it is not tested
				// here; testing is left to close().
				status = PInvoke.close(_handle);
				// Swaps in a handle over IntPtr.Zero, so any later call passes a zero handle
				// rather than the one just released.
				_handle = new HandleRef(null, IntPtr.Zero);
			}
			// Set even when the native close reported an error, so a failed close is never
			// retried.
			_disposed = true;
			return status;
		}

		/// <summary>
		/// From here each named accessor binds one niRFSGProperties value to the typed helper that
		/// matches its native data type: int, long, double, string or bool. All of them use the
		/// status-returning helpers, so errors still throw and the int returned is the non-negative
		/// driver status.
		/// </summary>
		public int SetActiveConfigurationList(string channel, string value)
		{
			return SetString(niRFSGProperties.ActiveConfigurationList, channel, value);
		}

		/// <summary>
		/// String reads go through GetString's two-pass buffer logic. The out value is therefore
		/// empty only when the driver returned empty text.
		/// </summary>
		public int GetActiveConfigurationList(string channel, out string value)
		{
			return GetString(niRFSGProperties.ActiveConfigurationList, channel, out value);
		}

		/// <summary>
		/// The step is an int, set and read through the ViInt32 attribute calls.
		/// </summary>
		public int SetActiveConfigurationListStep(string channel, int value)
		{
			return SetInt32(niRFSGProperties.ActiveConfigurationListStep, channel, value);
		}

		public int GetActiveConfigurationListStep(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.ActiveConfigurationListStep, channel, out value);
		}

		/// <summary>
		/// Read and written as an int, not a bool, so callers pass the driver's integer value
		/// directly.
		/// </summary>
		public int SetAllowOutOfSpecificationUserSettings(string channel, int value)
		{
			return SetInt32(niRFSGProperties.AllowOutOfSpecificationUserSettings, channel, value);
		}

		public int GetAllowOutOfSpecificationUserSettings(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.AllowOutOfSpecificationUserSettings, channel, out value);
		}

		/// <summary>
		/// Real-valued properties such as this one use SetDouble and GetDouble, which map to the
		/// ViReal64 attribute calls.
		/// </summary>
		public int SetAnalogModulationFmDeviation(string channel, double value)
		{
			return SetDouble(niRFSGProperties.AnalogModulationFmDeviation, channel, value);
		}

		public int GetAnalogModulationFmDeviation(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.AnalogModulationFmDeviation, channel, out value);
		}

		public int SetAnalogModulationPmDeviation(string channel, double value)
		{
			return SetDouble(niRFSGProperties.AnalogModulationPmDeviation, channel, value);
		}

		public int GetAnalogModulationPmDeviation(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.AnalogModulationPmDeviation, channel, out value);
		}

		/// <summary>
		/// Type selectors like this one are plain ints. The accessor does not check them against
		/// any managed enum.
		/// </summary>
		public int SetAnalogModulationType(string channel, int value)
		{
			return SetInt32(niRFSGProperties.AnalogModulationType, channel, value);
		}

		public int GetAnalogModulationType(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.AnalogModulationType, channel, out value);
		}

		public int SetAnalogModulationWaveformFrequency(string channel, double value)
		{
			return SetDouble(niRFSGProperties.AnalogModulationWaveformFrequency, channel, value);
		}

		public int GetAnalogModulationWaveformFrequency(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.AnalogModulationWaveformFrequency, channel, out value);
		}

		public int SetAnalogModulationWaveformType(string channel, int value)
		{
			return SetInt32(niRFSGProperties.AnalogModulationWaveformType, channel, value);
		}

		public int GetAnalogModulationWaveformType(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.AnalogModulationWaveformType, channel, out value);
		}

		public int SetArbCarrierFrequency(string channel, double value)
		{
			return SetDouble(niRFSGProperties.ArbCarrierFrequency, channel, value);
		}

		public int GetArbCarrierFrequency(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.ArbCarrierFrequency, channel, out value);
		}

		public int SetArbFilterRaisedCosineAlpha(string channel, double value)
		{
			return SetDouble(niRFSGProperties.ArbFilterRaisedCosineAlpha, channel, value);
		}

		public int GetArbFilterRaisedCosineAlpha(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.ArbFilterRaisedCosineAlpha, channel, out value);
		}

		public int SetArbFilterRootRaisedCosineAlpha(string channel, double value)
		{
			return SetDouble(niRFSGProperties.ArbFilterRootRaisedCosineAlpha, channel, value);
		}

		public int GetArbFilterRootRaisedCosineAlpha(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.ArbFilterRootRaisedCosineAlpha, channel, out value);
		}

		/// <summary>
		/// Filter type is an int selector, while the two alpha values above are doubles.
		/// </summary>
		public int SetArbFilterType(string channel, int value)
		{
			return SetInt32(niRFSGProperties.ArbFilterType, channel, value);
		}

		public int GetArbFilterType(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.ArbFilterType, channel, out value);
		}

		/// <summary>
		/// Only a getter is provided; this class has no setter for ArbMaxNumberWaveforms.
		/// </summary>
		public int GetArbMaxNumberWaveforms(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.ArbMaxNumberWaveforms, channel, out value);
		}

		public int SetArbOnboardSampleClockMode(string channel, int value)
		{
			return SetInt32(niRFSGProperties.ArbOnboardSampleClockMode, channel, value);
		}

		public int GetArbOnboardSampleClockMode(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.ArbOnboardSampleClockMode, channel, out value);
		}

		public int SetArbOscillatorPhaseDacValue(string channel, int value)
		{
			return SetInt32(niRFSGProperties.ArbOscillatorPhaseDacValue, channel, value);
		}

		public int GetArbOscillatorPhaseDacValue(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.ArbOscillatorPhaseDacValue, channel, out value);
		}

		/// <summary>
		/// Read-only double. Like the other read-only properties in this list, no setter exists
		/// here.
		/// </summary>
		public int GetArbPower(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.ArbPower, channel, out value);
		}

		public int SetArbPreFilterGain(string channel, double value)
		{
			return SetDouble(niRFSGProperties.ArbPreFilterGain, channel, value);
		}

		public int GetArbPreFilterGain(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.ArbPreFilterGain, channel, out value);
		}

		/// <summary>
		/// Read-only; the rate is reported as a double.
		/// </summary>
		public int GetArbSampleClockRate(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.ArbSampleClockRate, channel, out value);
		}

		/// <summary>
		/// The source is a string terminal or name, written through SetAttributeViString.
		/// </summary>
		public int SetArbSampleClockSource(string channel, string value)
		{
			return SetString(niRFSGProperties.ArbSampleClockSource, channel, value);
		}

		public int GetArbSampleClockSource(string channel, out string value)
		{
			return GetString(niRFSGProperties.ArbSampleClockSource, channel, out value);
		}

		public int GetArbTemperature(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.ArbTemperature, channel, out value);
		}

		public int GetArbWaveformQuantum(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.ArbWaveformQuantum, channel, out value);
		}

		/// <summary>
		/// Read through the int path. The matching setter appears further down, after the
		/// scaling-factor accessors.
		/// </summary>
		public int GetArbWaveformRepeatCount(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.ArbWaveformRepeatCount, channel, out value);
		}

		/// <summary>
		/// This getter carries an Attr prefix that its setter, SetArbWaveformRepeatCountIsFinite,
		/// does not. Both address the same niRFSGProperties value and both use the bool path.
		/// </summary>
		public int GetAttrArbWaveformRepeatCountIsFinite(string channel, out bool value)
		{
			return GetBoolean(niRFSGProperties.ArbWaveformRepeatCountIsFinite, channel, out value);
		}

		public int GetArbWaveformSizeMax(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.ArbWaveformSizeMax, channel, out value);
		}

		public int GetArbWaveformSizeMin(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.ArbWaveformSizeMin, channel, out value);
		}

		public int SetArbWaveformSoftwareScalingFactor(string channel, double value)
		{
			return SetDouble(niRFSGProperties.ArbWaveformSoftwareScalingFactor, channel, value);
		}

		public int GetArbWaveformSoftwareScalingFactor(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.ArbWaveformSoftwareScalingFactor, channel, out value);
		}

		public int SetArbWaveformRepeatCount(string channel, int value)
		{
			return SetInt32(niRFSGProperties.ArbWaveformRepeatCount, channel, value);
		}

		/// <summary>
		/// The bool is converted to 1 or 0 by SetBoolean before it reaches the driver.
		/// </summary>
		public int SetArbWaveformRepeatCountIsFinite(string channel, bool value)
		{
			return SetBoolean(niRFSGProperties.ArbWaveformRepeatCountIsFinite, channel, value);
		}

		public int SetAttenuatorHoldEnabled(string channel, bool value)
		{
			return SetBoolean(niRFSGProperties.AttenuatorHoldEnabled, channel, value);
		}

		public int GetAttenuatorHoldEnabled(string channel, out bool value)
		{
			return GetBoolean(niRFSGProperties.AttenuatorHoldEnabled, channel, out value);
		}

		public int SetAttenuatorHoldMaxPower(string channel, double value)
		{
			return SetDouble(niRFSGProperties.AttenuatorHoldMaxPower, channel, value);
		}

		public int GetAttenuatorHoldMaxPower(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.AttenuatorHoldMaxPower, channel, out value);
		}

		/// <summary>
		/// Only a getter is offered here, and the value is an int.
		/// </summary>
		public int GetAutomaticThermalCorrection(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.AutomaticThermalCorrection, channel, out value);
		}

		/// <summary>
		/// Bool properties are written as 1 or 0 and read back as nonzero-means-true by the bool
		/// helpers.
		/// </summary>
		public int SetCache(string channel, bool value)
		{
			return SetBoolean(niRFSGProperties.Cache, channel, value);
		}

		public int GetCache(string channel, out bool value)
		{
			return GetBoolean(niRFSGProperties.Cache, channel, out value);
		}

		/// <summary>
		/// The getter is declared before the setter here; both use the bool path.
		/// </summary>
		public int GetCompensateForFilterGroupDelay(string channel, out bool value)
		{
			return GetBoolean(niRFSGProperties.CompensateForFilterGroupDelay, channel, out value);
		}

		public int SetCompensateForFilterGroupDelay(string channel, bool value)
		{
			return SetBoolean(niRFSGProperties.CompensateForFilterGroupDelay, channel, value);
		}

		/// <summary>
		/// Read through the 64-bit path, so the value arrives as a long.
		/// </summary>
		public int GetConfigurationListStepInProgress(string channel, out long value)
		{
			return GetLong(niRFSGProperties.ConfigurationListStepInProgress, channel, out value);
		}

		/// <summary>
		/// Read-only terminal name string.
		/// </summary>
		public int GetConfigurationListStepTriggerTerminalName(string channel, out string value)
		{
			return GetString(niRFSGProperties.ConfigurationListStepTriggerTerminalName, channel, out value);
		}

		public int SetConfigurationListStepTriggerType(string channel, int value)
		{
			return SetInt32(niRFSGProperties.ConfigurationListStepTriggerType, channel, value);
		}

		public int GetConfigurationListStepTriggerType(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.ConfigurationListStepTriggerType, channel, out value);
		}

		/// <summary>
		/// Block size is an int; the in-flight-reads and packet-size accessors below share the int
		/// path while the maximum-bandwidth pair uses doubles.
		/// </summary>
		public int SetDataTransferBlockSize(string channel, int value)
		{
			return SetInt32(niRFSGProperties.DataTransferBlockSize, channel, value);
		}

		public int GetDataTransferBlockSize(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.DataTransferBlockSize, channel, out value);
		}

		public int SetDataTransferMaximumBandwidth(string channel, double value)
		{
			return SetDouble(niRFSGProperties.DataTransferMaximumBandwidth, channel, value);
		}

		public int GetDataTransferMaximumBandwidth(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.DataTransferMaximumBandwidth, channel, out value);
		}

		public int SetDataTransferMaximumInFlightReads(string channel, int value)
		{
			return SetInt32(niRFSGProperties.DataTransferMaximumInFlightReads, channel, value);
		}

		public int GetDataTransferMaximumInFlightReads(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.DataTransferMaximumInFlightReads, channel, out value);
		}

		public int SetDataTransferPreferredPacketSize(string channel, int value)
		{
			return SetInt32(niRFSGProperties.DataTransferPreferredPacketSize, channel, value);
		}

		public int GetDataTransferPreferredPacketSize(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.DataTransferPreferredPacketSize, channel, out value);
		}

		/// <summary>
		/// Temperature readings in this list, such as this one, are read-only doubles.
		/// </summary>
		public int GetDeviceTemperature(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.DeviceTemperature, channel, out value);
		}

		/// <summary>
		/// Edge and source for the step trigger are separate properties here: an int edge and a
		/// string source. ConfigureDigitalEdgeConfigurationListStepTrigger above sends both in one
		/// call.
		/// </summary>
		public int SetDigitalEdgeConfigurationListStepTriggerEdge(string channel, int value)
		{
			return SetInt32(niRFSGProperties.DigitalEdgeConfigurationListStepTriggerEdge, channel, value);
		}

		public int GetDigitalEdgeConfigurationListStepTriggerEdge(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.DigitalEdgeConfigurationListStepTriggerEdge, channel, out value);
		}

		public int SetDigitalEdgeConfigurationListStepTriggerSource(string channel, string value)
		{
			return SetString(niRFSGProperties.DigitalEdgeConfigurationListStepTriggerSource, channel, value);
		}

		public int GetDigitalEdgeConfigurationListStepTriggerSource(string channel, out string value)
		{
			return GetString(niRFSGProperties.DigitalEdgeConfigurationListStepTriggerSource, channel, out value);
		}

		public int SetDigitalEdgeScriptTriggerEdge(string channel, int value)
		{
			return SetInt32(niRFSGProperties.DigitalEdgeScriptTriggerEdge, channel, value);
		}

		public int GetDigitalEdgeScriptTriggerEdge(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.DigitalEdgeScriptTriggerEdge, channel, out value);
		}

		public int SetDigitalEdgeScriptTriggerSource(string channel, string value)
		{
			return SetString(niRFSGProperties.DigitalEdgeScriptTriggerSource, channel, value);
		}

		public int GetDigitalEdgeScriptTriggerSource(string channel, out string value)
		{
			return GetString(niRFSGProperties.DigitalEdgeScriptTriggerSource, channel, out value);
		}

		public int SetDigitalEdgeStartTriggerEdge(string channel, int value)
		{
			return SetInt32(niRFSGProperties.DigitalEdgeStartTriggerEdge, channel, value);
		}

		public int GetDigitalEdgeStartTriggerEdge(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.DigitalEdgeStartTriggerEdge, channel, out value);
		}

		public int SetDigitalEdgeStartTriggerSource(string channel, string value)
		{
			return SetString(niRFSGProperties.DigitalEdgeStartTriggerSource, channel, value);
		}

		public int GetDigitalEdgeStartTriggerSource(string channel, out string value)
		{
			return GetString(niRFSGProperties.DigitalEdgeStartTriggerSource, channel, out value);
		}

		/// <summary>
		/// Although the name ends in Enabled, the value travels as an int, not through the bool
		/// path.
		/// </summary>
		public int SetDigitalEqualizationEnabled(string channel, int value)
		{
			return SetInt32(niRFSGProperties.DigitalEqualizationEnabled, channel, value);
		}

		public int GetDigitalEqualizationEnabled(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.DigitalEqualizationEnabled, channel, out value);
		}

		public int SetDigitalLevelScriptTriggerActiveLevel(string channel, int value)
		{
			return SetInt32(niRFSGProperties.DigitalLevelScriptTriggerActiveLevel, channel, value);
		}

		public int GetDigitalLevelScriptTriggerActiveLevel(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.DigitalLevelScriptTriggerActiveLevel, channel, out value);
		}

		public int SetDigitalLevelScriptTriggerSource(string channel, string value)
		{
			return SetString(niRFSGProperties.DigitalLevelScriptTriggerSource, channel, value);
		}

		public int GetDigitalLevelScriptTriggerSource(string channel, out string value)
		{
			return GetString(niRFSGProperties.DigitalLevelScriptTriggerSource, channel, out value);
		}

		/// <summary>
		/// The FSK deviation and the symbol rate below are doubles; the PRBS order, PRBS seed and
		/// type selectors are ints.
		/// </summary>
		public int SetDigitalModulationFskDeviation(string channel, double value)
		{
			return SetDouble(niRFSGProperties.DigitalModulationFskDeviation, channel, value);
		}

		public int GetDigitalModulationFskDeviation(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.DigitalModulationFskDeviation, channel, out value);
		}

		public int SetDigitalModulationPrbsOrder(string channel, int value)
		{
			return SetInt32(niRFSGProperties.DigitalModulationPrbsOrder, channel, value);
		}

		public int GetDigitalModulationPrbsOrder(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.DigitalModulationPrbsOrder, channel, out value);
		}

		public int SetDigitalModulationPrbsSeed(string channel, int value)
		{
			return SetInt32(niRFSGProperties.DigitalModulationPrbsSeed, channel, value);
		}

		public int GetDigitalModulationPrbsSeed(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.DigitalModulationPrbsSeed, channel, out value);
		}

		public int SetDigitalModulationSymbolRate(string channel, double value)
		{
			return SetDouble(niRFSGProperties.DigitalModulationSymbolRate, channel, value);
		}

		public int GetDigitalModulationSymbolRate(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.DigitalModulationSymbolRate, channel, out value);
		}

		public int SetDigitalModulationType(string channel, int value)
		{
			return SetInt32(niRFSGProperties.DigitalModulationType, channel, value);
		}

		public int GetDigitalModulationType(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.DigitalModulationType, channel, out value);
		}

		public int SetDigitalModulationWaveformType(string channel, int value)
		{
			return SetInt32(niRFSGProperties.DigitalModulationWaveformType, channel, value);
		}

		public int GetDigitalModulationWaveformType(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.DigitalModulationWaveformType, channel, out value);
		}

		/// <summary>
		/// Bool property, unlike the int-valued Enabled properties elsewhere in this list.
		/// </summary>
		public int SetDigitalPattern(string channel, bool value)
		{
			return SetBoolean(niRFSGProperties.DigitalPattern, channel, value);
		}

		public int GetDigitalPattern(string channel, out bool value)
		{
			return GetBoolean(niRFSGProperties.DigitalPattern, channel, out value);
		}

		public int SetDirectDmaEnabled(string channel, bool value)
		{
			return SetBoolean(niRFSGProperties.DirectDmaEnabled, channel, value);
		}

		public int GetDirectDmaEnabled(string channel, out bool value)
		{
			return GetBoolean(niRFSGProperties.DirectDmaEnabled, channel, out value);
		}

		/// <summary>
		/// The window address is read and written as a 32-bit int. The window size below uses the
		/// same width.
		/// </summary>
		public int SetDirectDmaWindowAddress(string channel, int value)
		{
			return SetInt32(niRFSGProperties.DirectDmaWindowAddress, channel, value);
		}

		public int GetDirectDmaWindowAddress(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.DirectDmaWindowAddress, channel, out value);
		}

		public int SetDirectDmaWindowSize(string channel, int value)
		{
			return SetInt32(niRFSGProperties.DirectDmaWindowSize, channel, value);
		}

		public int GetDirectDmaWindowSize(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.DirectDmaWindowSize, channel, out value);
		}

		/// <summary>
		/// An int property, not a bool.
		/// </summary>
		public int SetDirectDownload(string channel, int value)
		{
			return SetInt32(niRFSGProperties.DirectDownload, channel, value);
		}

		public int GetDirectDownload(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.DirectDownload, channel, out value);
		}

		/// <summary>
		/// Terminal-name properties like this one are read-only strings.
		/// </summary>
		public int GetDoneEventTerminalName(string channel, out string value)
		{
			return GetString(niRFSGProperties.DoneEventTerminalName, channel, out value);
		}

		/// <summary>
		/// Read-only string; only a getter is provided.
		/// </summary>
		public int GetDriverSetup(string channel, out string value)
		{
			return GetString(niRFSGProperties.DriverSetup, channel, out value);
		}

		public int SetEventsDelay(string channel, double value)
		{
			return SetDouble(niRFSGProperties.EventsDelay, channel, value);
		}

		public int GetEventsDelay(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.EventsDelay, channel, out value);
		}

		/// <summary>
		/// The exported-terminal properties that follow each have a string setter and getter, all
		/// using the string attribute path.
		/// </summary>
		public int SetExportedConfigurationListStepTriggerOutputTerminal(string channel, string value)
		{
			return SetString(niRFSGProperties.ExportedConfigurationListStepTriggerOutputTerminal, channel, value);
		}

		public int GetExportedConfigurationListStepTriggerOutputTerminal(string channel, out string value)
		{
			return GetString(niRFSGProperties.ExportedConfigurationListStepTriggerOutputTerminal, channel, out value);
		}

		public int SetExportedDoneEventOutputTerminal(string channel, string value)
		{
			return SetString(niRFSGProperties.ExportedDoneEventOutputTerminal, channel, value);
		}

		public int GetExportedDoneEventOutputTerminal(string channel, out string value)
		{
			return GetString(niRFSGProperties.ExportedDoneEventOutputTerminal, channel, out value);
		}

		public int SetExportedMarkerEventOutputTerminal(string channel, string value)
		{
			return SetString(niRFSGProperties.ExportedMarkerEventOutputTerminal, channel, value);
		}

		public int GetExportedMarkerEventOutputTerminal(string channel, out string value)
		{
			return GetString(niRFSGProperties.ExportedMarkerEventOutputTerminal, channel, out value);
		}

		public int SetExportedRefClockOutputTerminal(string channel, string value)
		{
			return SetString(niRFSGProperties.ExportedRefClockOutputTerminal, channel, value);
		}

		public int GetExportedRefClockOutputTerminal(string channel, out string value)
		{
			return GetString(niRFSGProperties.ExportedRefClockOutputTerminal, channel, out value);
		}

		public int SetExportedScriptTriggerOutputTerminal(string channel, string value)
		{
			return SetString(niRFSGProperties.ExportedScriptTriggerOutputTerminal, channel, value);
		}

		public int GetExportedScriptTriggerOutputTerminal(string channel, out string value)
		{
			return GetString(niRFSGProperties.ExportedScriptTriggerOutputTerminal, channel, out value);
		}

		public int SetExportedStartedEventOutputTerminal(string channel, string value)
		{
			return SetString(niRFSGProperties.ExportedStartedEventOutputTerminal, channel, value);
		}

		public int GetExportedStartedEventOutputTerminal(string channel, out string value)
		{
			return GetString(niRFSGProperties.ExportedStartedEventOutputTerminal, channel, out value);
		}

		public int SetExportedStartTriggerOutputTerminal(string channel, string value)
		{
			return SetString(niRFSGProperties.ExportedStartTriggerOutputTerminal, channel, value);
		}

		public int GetExportedStartTriggerOutputTerminal(string channel, out string value)
		{
			return GetString(niRFSGProperties.ExportedStartTriggerOutputTerminal, channel, out value);
		}

		/// <summary>
		/// Read-only int.
		/// </summary>
		public int GetExternalCalibrationRecommendedInterval(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.ExternalCalibrationRecommendedInterval, channel, out value);
		}

		public int GetExternalCalibrationTemperature(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.ExternalCalibrationTemperature, channel, out value);
		}

		/// <summary>
		/// Read-only string, read with the same two-pass buffer logic as every string getter.
		/// </summary>
		public int GetExternalCalibrationUserDefinedInfo(string channel, out string value)
		{
			return GetString(niRFSGProperties.ExternalCalibrationUserDefinedInfo, channel, out value);
		}

		/// <summary>
		/// Read-only int.
		/// </summary>
		public int GetExternalCalibrationUserDefinedInfoMaxSize(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.ExternalCalibrationUserDefinedInfoMaxSize, channel, out value);
		}

		public int SetExternalGain(string channel, double value)
		{
			return SetDouble(niRFSGProperties.ExternalGain, channel, value);
		}

		public int GetExternalGain(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.ExternalGain, channel, out value);
		}

		/// <summary>
		/// Read-only string.
		/// </summary>
		public int GetFpgaBitfilePath(string channel, out string value)
		{
			return GetString(niRFSGProperties.FpgaBitfilePath, channel, out value);
		}

		/// <summary>
		/// Sets the frequency alone through the attribute path. ConfigureRF above sends a frequency
		/// and a power level together in one native call.
		/// </summary>
		public int SetFrequency(string channel, double value)
		{
			return SetDouble(niRFSGProperties.Frequency, channel, value);
		}

		public int GetFrequency(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.Frequency, channel, out value);
		}

		public int SetFrequencySettling(string channel, double value)
		{
			return SetDouble(niRFSGProperties.FrequencySettling, channel, value);
		}

		public int GetFrequencySettling(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.FrequencySettling, channel, out value);
		}

		/// <summary>
		/// Units are an int selector that sits next to the double FrequencySettling value above.
		/// </summary>
		public int SetFrequencySettlingUnits(string channel, int value)
		{
			return SetInt32(niRFSGProperties.FrequencySettlingUnits, channel, value);
		}

		public int GetFrequencySettlingUnits(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.FrequencySettlingUnits, channel, out value);
		}

		public int SetFrequencyTolerance(string channel, double value)
		{
			return SetDouble(niRFSGProperties.FrequencyTolerance, channel, value);
		}

		public int GetFrequencyTolerance(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.FrequencyTolerance, channel, out value);
		}

		/// <summary>
		/// Attribute counterpart to ConfigureGenerationMode; both take an int.
		/// </summary>
		public int SetGenerationMode(string channel, int value)
		{
			return SetInt32(niRFSGProperties.GenerationMode, channel, value);
		}

		public int GetGenerationMode(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.GenerationMode, channel, out value);
		}

		/// <summary>
		/// Read-only descriptive strings begin here and continue with the instrument firmware,
		/// manufacturer and model.
		/// </summary>
		public int GetGroupCapabilities(string channel, out string value)
		{
			return GetString(niRFSGProperties.GroupCapabilities, channel, out value);
		}

		public int GetInstrumentFirmwareRevision(string channel, out string value)
		{
			return GetString(niRFSGProperties.InstrumentFirmwareRevision, channel, out value);
		}

		public int GetInstrumentManufacturer(string channel, out string value)
		{
			return GetString(niRFSGProperties.InstrumentManufacturer, channel, out value);
		}

		public int GetInstrumentModel(string channel, out string value)
		{
			return GetString(niRFSGProperties.InstrumentModel, channel, out value);
		}

		public int SetInterchangeCheck(string channel, bool value)
		{
			return SetBoolean(niRFSGProperties.InterchangeCheck, channel, value);
		}

		public int GetInterchangeCheck(string channel, out bool value)
		{
			return GetBoolean(niRFSGProperties.InterchangeCheck, channel, out value);
		}

		public int SetInterpolationDelay(string channel, double value)
		{
			return SetDouble(niRFSGProperties.InterpolationDelay, channel, value);
		}

		public int GetInterpolationDelay(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.InterpolationDelay, channel, out value);
		}

		/// <summary>
		/// IQ impairment values are doubles, apart from the bool enable flag and the int offset
		/// units.
		/// </summary>
		public int SetIqGainImbalance(string channel, double value)
		{
			return SetDouble(niRFSGProperties.IqGainImbalance, channel, value);
		}

		public int GetIqGainImbalance(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.IqGainImbalance, channel, out value);
		}

		public int SetIqImpairmentEnabled(string channel, bool value)
		{
			return SetBoolean(niRFSGProperties.IqImpairmentEnabled, channel, value);
		}

		public int GetIqImpairmentEnabled(string channel, out bool value)
		{
			return GetBoolean(niRFSGProperties.IqImpairmentEnabled, channel, out value);
		}

		public int SetIqIOffset(string channel, double value)
		{
			return SetDouble(niRFSGProperties.IqIOffset, channel, value);
		}

		public int GetIqIOffset(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.IqIOffset, channel, out value);
		}

		public int SetIqOffsetUnits(string channel, int value)
		{
			return SetInt32(niRFSGProperties.IqOffsetUnits, channel, value);
		}

		public int GetIqOffsetUnits(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.IqOffsetUnits, channel, out value);
		}

		public int SetIqQOffset(string channel, double value)
		{
			return SetDouble(niRFSGProperties.IqQOffset, channel, value);
		}

		public int GetIqQOffset(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.IqQOffset, channel, out value);
		}

		public int SetIqOutPortCarrierFrequency(string channel, double value)
		{
			return SetDouble(niRFSGProperties.IqOutPortCarrierFrequency, channel, value);
		}

		public int GetIqOutPortCarrierFrequency(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.IqOutPortCarrierFrequency, channel, out value);
		}

		public int SetIqOutPortCommonModeOffset(string channel, double value)
		{
			return SetDouble(niRFSGProperties.IqOutPortCommonModeOffset, channel, value);
		}

		public int GetIqOutPortCommonModeOffset(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.IqOutPortCommonModeOffset, channel, out value);
		}

		public int SetIqOutPortLevel(string channel, double value)
		{
			return SetDouble(niRFSGProperties.IqOutPortLevel, channel, value);
		}

		public int GetIqOutPortLevel(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.IqOutPortLevel, channel, out value);
		}

		public int SetIqOutPortLoadImpedance(string channel, double value)
		{
			return SetDouble(niRFSGProperties.IqOutPortLoadImpedance, channel, value);
		}

		public int GetIqOutPortLoadImpedance(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.IqOutPortLoadImpedance, channel, out value);
		}

		public int SetIqOutPortOffset(string channel, double value)
		{
			return SetDouble(niRFSGProperties.IqOutPortOffset, channel, value);
		}

		public int GetIqOutPortOffset(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.IqOutPortOffset, channel, out value);
		}

		public int GetIqOutPortTemperature(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.IqOutPortTemperature, channel, out value);
		}

		/// <summary>
		/// Terminal configuration is an int selector, while the other IQ out-port values are
		/// doubles.
		/// </summary>
		public int SetIqOutPortTerminalConfiguration(string channel, int value)
		{
			return SetInt32(niRFSGProperties.IqOutPortTerminalConfiguration, channel, value);
		}

		public int GetIqOutPortTerminalConfiguration(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.IqOutPortTerminalConfiguration, channel, out value);
		}

		public int SetIqRate(string channel, double value)
		{
			return SetDouble(niRFSGProperties.IqRate, channel, value);
		}

		public int GetIqRate(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.IqRate, channel, out value);
		}

		public int SetIqSkew(string channel, double value)
		{
			return SetDouble(niRFSGProperties.IqSkew, channel, value);
		}

		public int GetIqSkew(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.IqSkew, channel, out value);
		}

		/// <summary>
		/// Bool property, written as 1 or 0.
		/// </summary>
		public int SetIqSwapEnabled(string channel, bool value)
		{
			return SetBoolean(niRFSGProperties.IqSwapEnabled, channel, value);
		}

		public int GetIqSwapEnabled(string channel, out bool value)
		{
			return GetBoolean(niRFSGProperties.IqSwapEnabled, channel, out value);
		}

		public int GetLogicalName(string channel, out string value)
		{
			return GetString(niRFSGProperties.LogicalName, channel, out value);
		}

		public int SetLoInPower(string channel, double value)
		{
			return SetDouble(niRFSGProperties.LoInPower, channel, value);
		}

		public int GetLoInPower(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.LoInPower, channel, out value);
		}

		/// <summary>
		/// Loop bandwidth is an int selector, not a double.
		/// </summary>
		public int SetLoopBandwidth(string channel, int value)
		{
			return SetInt32(niRFSGProperties.LoopBandwidth, channel, value);
		}

		public int GetLoopBandwidth(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.LoopBandwidth, channel, out value);
		}

		public int SetLoOutEnabled(string channel, bool value)
		{
			return SetBoolean(niRFSGProperties.LoOutEnabled, channel, value);
		}

		public int GetLoOutEnabled(string channel, out bool value)
		{
			return GetBoolean(niRFSGProperties.LoOutEnabled, channel, out value);
		}

		/// <summary>
		/// Read-only double.
		/// </summary>
		public int GetLoOutPower(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.LoOutPower, channel, out value);
		}

		/// <summary>
		/// Despite the Enabled suffix, this property uses the int path.
		/// </summary>
		public int SetLoPllFractionalModeEnabled(string channel, int value)
		{
			return SetInt32(niRFSGProperties.LoPllFractionalModeEnabled, channel, value);
		}

		public int GetLoPllFractionalModeEnabled(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.LoPllFractionalModeEnabled, channel, out value);
		}

		/// <summary>
		/// The LO source is a string, read back with the two-pass string logic.
		/// </summary>
		public int SetLoSource(string channel, string value)
		{
			return SetString(niRFSGProperties.LoSource, channel, value);
		}

		public int GetLoSource(string channel, out string value)
		{
			return GetString(niRFSGProperties.LoSource, channel, out value);
		}

		public int SetLoFrequencyStepSize(string channel, double value)
		{
			return SetDouble(niRFSGProperties.LoFrequencyStepSize, channel, value);
		}

		public int GetLoFrequencyStepSize(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.LoFrequencyStepSize, channel, out value);
		}

		public int GetLoTemperature(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.LoTemperature, channel, out value);
		}

		public int GetMarkerEventTerminalName(string channel, out string value)
		{
			return GetString(niRFSGProperties.MarkerEventTerminalName, channel, out value);
		}

		/// <summary>
		/// Read-only long, read through the 64-bit path.
		/// </summary>
		public int GetMemorySize(string channel, out long value)
		{
			return GetLong(niRFSGProperties.MemorySize, channel, out value);
		}

		public int GetModuleRevision(string channel, out string value)
		{
			return GetString(niRFSGProperties.ModuleRevision, channel, out value);
		}

		public int SetOutputEnabled(string channel, bool value)
		{
			return SetBoolean(niRFSGProperties.OutputEnabled, channel, value);
		}

		public int GetOutputEnabled(string channel, out bool value)
		{
			return GetBoolean(niRFSGProperties.OutputEnabled, channel, out value);
		}

		/// <summary>
		/// The output port is an int selector.
		/// </summary>
		public int SetOutputPort(string channel, int value)
		{
			return SetInt32(niRFSGProperties.OutputPort, channel, value);
		}

		public int GetOutputPort(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.OutputPort, channel, out value);
		}

		/// <summary>
		/// Credits and interval are 64-bit values, written and read through SetLong and GetLong.
		/// </summary>
		public int SetP2pDataTransferPermissionitialCredits(string channel, long value)
		{
			return SetLong(niRFSGProperties.P2pDataTransferPermissionitialCredits, channel, value);
		}

		public int GetP2pDataTransferPermissionitialCredits(string channel, out long value)
		{
			return GetLong(niRFSGProperties.P2pDataTransferPermissionitialCredits, channel, out value);
		}

		public int SetP2pDataTransferPermissionInterval(string channel, long value)
		{
			return SetLong(niRFSGProperties.P2pDataTransferPermissionInterval, channel, value);
		}

		public int GetP2pDataTransferPermissionInterval(string channel, out long value)
		{
			return GetLong(niRFSGProperties.P2pDataTransferPermissionInterval, channel, out value);
		}

		public int SetP2pEnabled(string channel, bool value)
		{
			return SetBoolean(niRFSGProperties.P2pEnabled, channel, value);
		}

		public int GetP2pEnabled(string channel, out bool value)
		{
			return GetBoolean(niRFSGProperties.P2pEnabled, channel, out value);
		}

		/// <summary>
		/// Read-only int; the size and space-available properties that follow are read-only longs.
		/// </summary>
		public int GetP2pEndpointCount(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.P2pEndpointCount, channel, out value);
		}

		public int SetP2pEndpointFullnessStartTriggerLevel(string channel, long value)
		{
			return SetLong(niRFSGProperties.P2pEndpointFullnessStartTriggerLevel, channel, value);
		}

		public int GetP2pEndpointFullnessStartTriggerLevel(string channel, out long value)
		{
			return GetLong(niRFSGProperties.P2pEndpointFullnessStartTriggerLevel, channel, out value);
		}

		public int GetP2pEndpointSize(string channel, out long value)
		{
			return GetLong(niRFSGProperties.P2pEndpointSize, channel, out value);
		}

		public int GetP2pMostSpaceAvailableInEndpoint(string channel, out long value)
		{
			return GetLong(niRFSGProperties.P2pMostSpaceAvailableInEndpoint, channel, out value);
		}

		public int GetP2pSpaceAvailableInEndpoint(string channel, out long value)
		{
			return GetLong(niRFSGProperties.P2pSpaceAvailableInEndpoint, channel, out value);
		}

		/// <summary>
		/// Read-only double.
		/// </summary>
		public int GetPeakEnvelopePower(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.PeakEnvelopePower, channel, out value);
		}

		/// <summary>
		/// An int property, used by its name as declared in niRFSGProperties.
		/// </summary>
		public int SetPeakPowerAdjsutmentInheritance(string channel, int value)
		{
			return SetInt32(niRFSGProperties.PeakPowerAdjsutmentInheritance, channel, value);
		}

		public int GetPeakPowerAdjsutmentInheritance(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.PeakPowerAdjsutmentInheritance, channel, out value);
		}

		public int SetPeakPowerAdjustment(string channel, double value)
		{
			return SetDouble(niRFSGProperties.PeakPowerAdjustment, channel, value);
		}

		public int GetPeakPowerAdjustment(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.PeakPowerAdjustment, channel, out value);
		}

		/// <summary>
		/// Despite the Enabled suffix, this property uses the int path.
		/// </summary>
		public int SetPhaseContinuityEnabled(string channel, int value)
		{
			return SetInt32(niRFSGProperties.PhaseContinuityEnabled, channel, value);
		}

		public int GetPhaseContinuityEnabled(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.PhaseContinuityEnabled, channel, out value);
		}

		public int SetPhaseOffset(string channel, double value)
		{
			return SetDouble(niRFSGProperties.PhaseOffset, channel, value);
		}

		public int GetPhaseOffset(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.PhaseOffset, channel, out value);
		}

		/// <summary>
		/// Sets the power level alone; ConfigureRF sends it together with a frequency.
		/// </summary>
		public int SetPowerLevel(string channel, double value)
		{
			return SetDouble(niRFSGProperties.PowerLevel, channel, value);
		}

		public int GetPowerLevel(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.PowerLevel, channel, out value);
		}

		/// <summary>
		/// Attribute counterpart to ConfigurePowerLevelType; both take an int.
		/// </summary>
		public int SetPowerLevelType(string channel, int value)
		{
			return SetInt32(niRFSGProperties.PowerLevelType, channel, value);
		}

		public int GetPowerLevelType(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.PowerLevelType, channel, out value);
		}

		public int SetPulseModulationEnabled(string channel, bool value)
		{
			return SetBoolean(niRFSGProperties.PulseModulationEnabled, channel, value);
		}

		public int GetPulseModulationEnabled(string channel, out bool value)
		{
			return GetBoolean(niRFSGProperties.PulseModulationEnabled, channel, out value);
		}

		/// <summary>
		/// Attribute counterpart to ConfigurePXIChassisClk10; both pass a string.
		/// </summary>
		public int SetPxiChassisClk10Source(string channel, string value)
		{
			return SetString(niRFSGProperties.PxiChassisClk10Source, channel, value);
		}

		public int GetPxiChassisClk10Source(string channel, out string value)
		{
			return GetString(niRFSGProperties.PxiChassisClk10Source, channel, out value);
		}

		/// <summary>
		/// The session-behavior flags here and the range-check and coercion flags below are all
		/// bools.
		/// </summary>
		public int SetQueryInstrumentStatus(string channel, bool value)
		{
			return SetBoolean(niRFSGProperties.QueryInstrumentStatus, channel, value);
		}

		public int GetQueryInstrumentStatus(string channel, out bool value)
		{
			return GetBoolean(niRFSGProperties.QueryInstrumentStatus, channel, out value);
		}

		public int SetRangeCheck(string channel, bool value)
		{
			return SetBoolean(niRFSGProperties.RangeCheck, channel, value);
		}

		public int GetRangeCheck(string channel, out bool value)
		{
			return GetBoolean(niRFSGProperties.RangeCheck, channel, out value);
		}

		public int SetRecordCoercions(string channel, bool value)
		{
			return SetBoolean(niRFSGProperties.RecordCoercions, channel, value);
		}

		public int GetRecordCoercions(string channel, out bool value)
		{
			return GetBoolean(niRFSGProperties.RecordCoercions, channel, out value);
		}

		/// <summary>
		/// Attribute counterparts to ConfigureRefClock: the rate is a double and the source below
		/// is a string.
		/// </summary>
		public int SetRefClockRate(string channel, double value)
		{
			return SetDouble(niRFSGProperties.RefClockRate, channel, value);
		}

		public int GetRefClockRate(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.RefClockRate, channel, out value);
		}

		public int SetRefClockSource(string channel, string value)
		{
			return SetString(niRFSGProperties.RefClockSource, channel, value);
		}

		public int GetRefClockSource(string channel, out string value)
		{
			return GetString(niRFSGProperties.RefClockSource, channel, out value);
		}

		/// <summary>
		/// The PLL bandwidth is an int selector.
		/// </summary>
		public int SetRefPllBandwidth(string channel, int value)
		{
			return SetInt32(niRFSGProperties.RefPllBandwidth, channel, value);
		}

		public int GetRefPllBandwidth(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.RefPllBandwidth, channel, out value);
		}

		public int SetRfBlankingSource(string channel, string value)
		{
			return SetString(niRFSGProperties.RfBlankingSource, channel, value);
		}

		public int GetRfBlankingSource(string channel, out string value)
		{
			return GetString(niRFSGProperties.RfBlankingSource, channel, out value);
		}

		public int GetScriptTriggerTerminalName(string channel, out string value)
		{
			return GetString(niRFSGProperties.ScriptTriggerTerminalName, channel, out value);
		}

		public int SetScriptTriggerType(string channel, int value)
		{
			return SetInt32(niRFSGProperties.ScriptTriggerType, channel, value);
		}

		public int GetScriptTriggerType(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.ScriptTriggerType, channel, out value);
		}

		/// <summary>
		/// The selected script is named by a string.
		/// </summary>
		public int SetSelectedScript(string channel, string value)
		{
			return SetString(niRFSGProperties.SelectedScript, channel, value);
		}

		public int GetSelectedScript(string channel, out string value)
		{
			return GetString(niRFSGProperties.SelectedScript, channel, out value);
		}

		public int GetSelfCalibrationTemperature(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.SelfCalibrationTemperature, channel, out value);
		}

		public int GetSerialNumber(string channel, out string value)
		{
			return GetString(niRFSGProperties.SerialNumber, channel, out value);
		}

		public int SetSignalBandwidth(string channel, double value)
		{
			return SetDouble(niRFSGProperties.SignalBandwidth, channel, value);
		}

		public int GetSignalBandwidth(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.SignalBandwidth, channel, out value);
		}

		/// <summary>
		/// Read-only bool.
		/// </summary>
		public int GetSimulate(string channel, out bool value)
		{
			return GetBoolean(niRFSGProperties.Simulate, channel, out value);
		}

		/// <summary>
		/// The major and minor class-spec versions are read-only ints; the driver description,
		/// prefix, revision and vendor that follow are read-only strings.
		/// </summary>
		public int GetSpecificDriverClassSpecMajorVersion(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.SpecificDriverClassSpecMajorVersion, channel, out value);
		}

		public int GetSpecificDriverClassSpecMinorVersion(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.SpecificDriverClassSpecMinorVersion, channel, out value);
		}

		public int GetSpecificDriverDescription(string channel, out string value)
		{
			return GetString(niRFSGProperties.SpecificDriverDescription, channel, out value);
		}

		public int GetSpecificDriverPrefix(string channel, out string value)
		{
			return GetString(niRFSGProperties.SpecificDriverPrefix, channel, out value);
		}

		public int GetSpecificDriverRevision(string channel, out string value)
		{
			return GetString(niRFSGProperties.SpecificDriverRevision, channel, out value);
		}

		public int GetSpecificDriverVendor(string channel, out string value)
		{
			return GetString(niRFSGProperties.SpecificDriverVendor, channel, out value);
		}

		public int GetStartedEventTerminalName(string channel, out string value)
		{
			return GetString(niRFSGProperties.StartedEventTerminalName, channel, out value);
		}

		public int GetStartTriggerTerminalName(string channel, out string value)
		{
			return GetString(niRFSGProperties.StartTriggerTerminalName, channel, out value);
		}

		public int SetStartTriggerType(string channel, int value)
		{
			return SetInt32(niRFSGProperties.StartTriggerType, channel, value);
		}

		public int GetStartTriggerType(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.StartTriggerType, channel, out value);
		}

		public int SetStreamingEnabled(string channel, bool value)
		{
			return SetBoolean(niRFSGProperties.StreamingEnabled, channel, value);
		}

		public int GetStreamingEnabled(string channel, out bool value)
		{
			return GetBoolean(niRFSGProperties.StreamingEnabled, channel, out value);
		}

		/// <summary>
		/// Read-only long.
		/// </summary>
		public int GetStreamingSpaceAvailableInWaveform(string channel, out long value)
		{
			return GetLong(niRFSGProperties.StreamingSpaceAvailableInWaveform, channel, out value);
		}

		public int SetStreamingWaveformName(string channel, string value)
		{
			return SetString(niRFSGProperties.StreamingWaveformName, channel, value);
		}

		public int GetStreamingWaveformName(string channel, out string value)
		{
			return GetString(niRFSGProperties.StreamingWaveformName, channel, out value);
		}

		public int SetStreamingWriteTimeout(string channel, double value)
		{
			return SetDouble(niRFSGProperties.StreamingWriteTimeout, channel, value);
		}

		public int GetStreamingWriteTimeout(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.StreamingWriteTimeout, channel, out value);
		}

		public int GetSupportedInstrumentModels(string channel, out string value)
		{
			return GetString(niRFSGProperties.SupportedInstrumentModels, channel, out value);
		}

		/// <summary>
		/// For the Sync properties the getter is declared before the setter. Dist lines are strings
		/// and master flags are bools.
		/// </summary>
		public int GetSyncSampleClockDistLine(string channel, out string value)
		{
			return GetString(niRFSGProperties.SyncSampleClockDistLine, channel, out value);
		}

		public int SetSyncSampleClockDistLine(string channel, string value)
		{
			return SetString(niRFSGProperties.SyncSampleClockDistLine, channel, value);
		}

		public int GetSyncSampleClockMaster(string channel, out bool value)
		{
			return GetBoolean(niRFSGProperties.SyncSampleClockMaster, channel, out value);
		}

		public int SetSyncSampleClockMaster(string channel, bool value)
		{
			return SetBoolean(niRFSGProperties.SyncSampleClockMaster, channel, value);
		}

		public int GetSyncScriptTriggerDistLine(string channel, out string value)
		{
			return GetString(niRFSGProperties.SyncScriptTriggerDistLine, channel, out value);
		}

		public int SetSyncScriptTriggerDistLine(string channel, string value)
		{
			return SetString(niRFSGProperties.SyncScriptTriggerDistLine, channel, value);
		}

		public int GetSyncScriptTriggerMaster(string channel, out bool value)
		{
			return GetBoolean(niRFSGProperties.SyncScriptTriggerMaster, channel, out value);
		}

		public int SetSyncScriptTriggerMaster(string channel, bool value)
		{
			return SetBoolean(niRFSGProperties.SyncScriptTriggerMaster, channel, value);
		}

		public int GetSyncStartTriggerDistLine(string channel, out string value)
		{
			return GetString(niRFSGProperties.SyncStartTriggerDistLine, channel, out value);
		}

		public int SetSyncStartTriggerDistLine(string channel, string value)
		{
			return SetString(niRFSGProperties.SyncStartTriggerDistLine, channel, value);
		}

		public int GetSyncStartTriggerMaster(string channel, out bool value)
		{
			return GetBoolean(niRFSGProperties.SyncStartTriggerMaster, channel, out value);
		}

		public int SetSyncStartTriggerMaster(string channel, bool value)
		{
			return SetBoolean(niRFSGProperties.SyncStartTriggerMaster, channel, value);
		}

		public int SetTimerEventInterval(string channel, double value)
		{
			return SetDouble(niRFSGProperties.TimerEventInterval, channel, value);
		}

		public int GetTimerEventInterval(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.TimerEventInterval, channel, out value);
		}

		/// <summary>
		/// The upconverter values are all doubles, written and read through the ViReal64 path.
		/// </summary>
		public int SetUpconverterCenterFrequency(string channel, double value)
		{
			return SetDouble(niRFSGProperties.UpconverterCenterFrequency, channel, value);
		}

		public int GetUpconverterCenterFrequency(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.UpconverterCenterFrequency, channel, out value);
		}

		public int SetUpconverterCenterFrequencyIncrement(string channel, double value)
		{
			return SetDouble(niRFSGProperties.UpconverterCenterFrequencyIncrement, channel, value);
		}

		public int GetUpconverterCenterFrequencyIncrement(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.UpconverterCenterFrequencyIncrement, channel, out value);
		}

		public int SetUpconverterCenterFrequencyIncrementAnchor(string channel, double value)
		{
			return SetDouble(niRFSGProperties.UpconverterCenterFrequencyIncrementAnchor, channel, value);
		}

		public int GetUpconverterCenterFrequencyIncrementAnchor(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.UpconverterCenterFrequencyIncrementAnchor, channel, out value);
		}

		public int SetUpconverterFrequencyOffset(string channel, double value)
		{
			return SetDouble(niRFSGProperties.UpconverterFrequencyOffset, channel, value);
		}

		public int GetUpconverterFrequencyOffset(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.UpconverterFrequencyOffset, channel, out value);
		}

		public int SetUpconverterGain(string channel, double value)
		{
			return SetDouble(niRFSGProperties.UpconverterGain, channel, value);
		}

		public int GetUpconverterGain(string channel, out double value)
		{
			return GetDouble(niRFSGProperties.UpconverterGain, channel, out value);
		}

		/// <summary>
		/// Unlike the other wrappers, this does not call TestForError, so a negative status is
		/// returned to the caller instead of throwing. bufferSize is forwarded as given, and the
		/// data array is produced by the marshaller.
		/// </summary>
		public int GetUserData(string Channel_Name, int bufferSize, out char[] data, out int actualDataSize)
		{
			return PInvoke.GetUserData(_handle, Channel_Name, bufferSize, out data, out actualDataSize);
		}

		/// <summary>
		/// Also skips TestForError and returns the raw status. bufferSize is passed as given and is
		/// not derived from data.Length here.
		/// </summary>
		public int SetUserData(string Channel_Name, int bufferSize, char[] data)
		{
			return PInvoke.SetUserData(_handle, Channel_Name, bufferSize, data);
		}

		public int SetYigMainCoilDrive(string channel, int value)
		{
			return SetInt32(niRFSGProperties.YigMainCoilDrive, channel, value);
		}

		public int GetYigMainCoilDrive(string channel, out int value)
		{
			return GetInt32(niRFSGProperties.YigMainCoilDrive, channel, out value);
		}

		/// <summary>
		/// Throwing-style accessor: the status is discarded after TestForError and the attribute
		/// value itself is returned, so the caller gets either a value or an exception.
		/// </summary>
		public int GetInt32(niRFSGProperties propertyId, string repeatedCapabilityOrChannel)
		{
			int value;
			PInvoke.TestForError(_handle, PInvoke.GetAttributeViInt32(_handle, repeatedCapabilityOrChannel, (int)propertyId, out value));
			return value;
		}

		/// <summary>
		/// The shorter overloads of every helper pass "" as the channel argument and otherwise
		/// behave like the overload they call.
		/// </summary>
		public int GetInt32(niRFSGProperties propertyId)
		{
			return GetInt32(propertyId, "");
		}

		/// <summary>
		/// Same throwing style for 64-bit values, through GetAttributeViInt64.
		/// </summary>
		public long GetLong(niRFSGProperties propertyId, string repeatedCapabilityOrChannel)
		{
			long value;
			PInvoke.TestForError(_handle, PInvoke.GetAttributeViInt64(_handle, repeatedCapabilityOrChannel, (int)propertyId, out value));
			return value;
		}

		public long GetLong(niRFSGProperties propertyId)
		{
			return GetLong(propertyId, "");
		}

		/// <summary>
		/// Same throwing style for doubles, through GetAttributeViReal64.
		/// </summary>
		public double GetDouble(niRFSGProperties propertyId, string repeatedCapabilityOrChannel)
		{
			double value;
			PInvoke.TestForError(_handle, PInvoke.GetAttributeViReal64(_handle, repeatedCapabilityOrChannel, (int)propertyId, out value));
			return value;
		}

		public double GetDouble(niRFSGProperties propertyId)
		{
			return GetDouble(propertyId, "");
		}

		/// <summary>
		/// Reads a string attribute in up to two passes. The first read uses a 512-character
		/// buffer, and the return value then decides what happens next. For example, a return of 40
		/// sets the capacity to 40 and reads again with a buffer size of 40. A return of 0 keeps
		/// the text from the first read as it is, and -3 goes to ThrowError.
		/// </summary>
		public string GetString(niRFSGProperties propertyId, string repeatedCapabilityOrChannel)
		{
			StringBuilder value = new StringBuilder(512);
			// The first read always passes a buffer size of 512, matching the builder's starting
			// capacity.
			int size = PInvoke.GetAttributeViString(_handle, repeatedCapabilityOrChannel, (int)propertyId, 512, value);
			if (size < 0)
			{
				// ThrowError always throws, so a negative size ends the method here.
				PInvoke.ThrowError(_handle, size);
			}
			else if (size > 0)
			{
				// A positive return is taken as the buffer size for the second read, and the
				// builder's capacity is set to match before the call.
				value.Capacity = size;
				// Only the second read's status is tested. The text left in the builder after this
				// call is what the method returns.
				PInvoke.TestForError(_handle, PInvoke.GetAttributeViString(_handle, repeatedCapabilityOrChannel, (int)propertyId, size, value));
			}
			return value.ToString();
		}

		public string GetString(niRFSGProperties propertyId)
		{
			return GetString(propertyId, "");
		}

		/// <summary>
		/// The driver reports the bool as a 16-bit value; Convert.ToBoolean turns 0 into false and
		/// anything else into true.
		/// </summary>
		public bool GetBoolean(niRFSGProperties propertyId, string repeatedCapabilityOrChannel)
		{
			ushort value;
			PInvoke.TestForError(_handle, PInvoke.GetAttributeViBoolean(_handle, repeatedCapabilityOrChannel, (int)propertyId, out value));
			return Convert.ToBoolean(value);
		}

		public bool GetBoolean(niRFSGProperties propertyId)
		{
			return GetBoolean(propertyId, "");
		}

		/// <summary>
		/// Status-returning form used by the named accessors. A negative status still throws inside
		/// TestForError, so the int returned is never negative.
		/// </summary>
		public int GetInt32(niRFSGProperties propertyId, string repeatedCapabilityOrChannel, out int val)
		{
			return PInvoke.TestForError(_handle, PInvoke.GetAttributeViInt32(_handle, repeatedCapabilityOrChannel, (int)propertyId, out val));
		}

		public int GetInt32(niRFSGProperties propertyId, out int val)
		{
			return GetInt32(propertyId, "", out val);
		}

		/// <summary>
		/// Status-returning 64-bit form, following the same rule as the int version.
		/// </summary>
		public int GetLong(niRFSGProperties propertyId, string repeatedCapabilityOrChannel, out long val)
		{
			return PInvoke.TestForError(_handle, PInvoke.GetAttributeViInt64(_handle, repeatedCapabilityOrChannel, (int)propertyId, out val));
		}

		public int GetLong(niRFSGProperties propertyId, out long val)
		{
			return GetLong(propertyId, "", out val);
		}

		/// <summary>
		/// Status-returning double form, following the same rule.
		/// </summary>
		public int GetDouble(niRFSGProperties propertyId, string repeatedCapabilityOrChannel, out double val)
		{
			return PInvoke.TestForError(_handle, PInvoke.GetAttributeViReal64(_handle, repeatedCapabilityOrChannel, (int)propertyId, out val));
		}

		public int GetDouble(niRFSGProperties propertyId, out double val)
		{
			return GetDouble(propertyId, "", out val);
		}

		/// <summary>
		/// Status-returning string form with the same two-pass logic as the value-returning
		/// GetString. It returns 0 when the first read already returned 0, and otherwise the second
		/// read's status.
		/// </summary>
		public int GetString(niRFSGProperties propertyId, string repeatedCapabilityOrChannel, out string val)
		{
			// val must be assigned before the return statement on the error path, even though
			// ThrowError never returns normally, so it starts out empty.
			val = string.Empty;
			// Stays 0 when no second read happens.
			int status = 0;
			StringBuilder value = new StringBuilder(512);
			int size = PInvoke.GetAttributeViString(_handle, repeatedCapabilityOrChannel, (int)propertyId, 512, value);
			if (size < 0)
			{
				return PInvoke.ThrowError(_handle, size);
			}
			if (size > 0)
			{
				value.Capacity = size;
				status = PInvoke.TestForError(_handle, PInvoke.GetAttributeViString(_handle, repeatedCapabilityOrChannel, (int)propertyId, size, value));
			}
			val = value.ToString();
			return status;
		}

		public int GetString(niRFSGProperties propertyId, out string val)
		{
			return GetString(propertyId, "", out val);
		}

		/// <summary>
		/// The status is tested before the 16-bit value is converted, so val is only produced when
		/// the read did not fail.
		/// </summary>
		public int GetBoolean(niRFSGProperties propertyId, string repeatedCapabilityOrChannel, out bool val)
		{
			ushort value;
			int status = PInvoke.TestForError(_handle, PInvoke.GetAttributeViBoolean(_handle, repeatedCapabilityOrChannel, (int)propertyId, out value));
			val = Convert.ToBoolean(value);
			return status;
		}

		public int GetBoolean(niRFSGProperties propertyId, out bool val)
		{
			return GetBoolean(propertyId, "", out val);
		}

		/// <summary>
		/// The setter helpers forward the value, run the status through TestForError, and return
		/// the non-negative status.
		/// </summary>
		public int SetInt32(niRFSGProperties propertyId, string repeatedCapabilityOrChannel, int val)
		{
			return PInvoke.TestForError(_handle, PInvoke.SetAttributeViInt32(_handle, repeatedCapabilityOrChannel, (int)propertyId, val));
		}

		public int SetInt32(niRFSGProperties propertyId, int val)
		{
			return SetInt32(propertyId, "", val);
		}

		public int SetLong(niRFSGProperties propertyId, string repeatedCapabilityOrChannel, long val)
		{
			return PInvoke.TestForError(_handle, PInvoke.SetAttributeViInt64(_handle, repeatedCapabilityOrChannel, (int)propertyId, val));
		}

		public int SetLong(niRFSGProperties propertyId, long val)
		{
			return SetLong(propertyId, "", val);
		}

		public int SetDouble(niRFSGProperties propertyId, string repeatedCapabilityOrChannel, double val)
		{
			return PInvoke.TestForError(_handle, PInvoke.SetAttributeViReal64(_handle, repeatedCapabilityOrChannel, (int)propertyId, val));
		}

		public int SetDouble(niRFSGProperties propertyId, double val)
		{
			return SetDouble(propertyId, "", val);
		}

		public int SetString(niRFSGProperties propertyId, string repeatedCapabilityOrChannel, string val)
		{
			return PInvoke.TestForError(_handle, PInvoke.SetAttributeViString(_handle, repeatedCapabilityOrChannel, (int)propertyId, val));
		}

		public int SetString(niRFSGProperties propertyId, string val)
		{
			return SetString(propertyId, "", val);
		}

		/// <summary>
		/// val becomes 1 for true and 0 for false before it reaches SetAttributeViBoolean.
		/// </summary>
		public int SetBoolean(niRFSGProperties propertyId, string repeatedCapabilityOrChannel, bool val)
		{
			return PInvoke.TestForError(_handle, PInvoke.SetAttributeViBoolean(_handle, repeatedCapabilityOrChannel, (int)propertyId, Convert.ToUInt16(val)));
		}

		public int SetBoolean(niRFSGProperties propertyId, bool val)
		{
			return SetBoolean(propertyId, "", val);
		}

		/// <summary>
		/// Fills msg in two passes. A first call with size 0 and a null buffer returns the length
		/// to use; the builder is resized to it and the driver is asked again. For example, a first
		/// return of 25 sets the capacity to 25 and passes 25 on the second call. A negative first
		/// return leaves status at 0, so msg is left as the caller passed it.
		/// </summary>
		public static int GetError(HandleRef handle, int code, StringBuilder msg)
		{
			int status = 0;
			int size = PInvoke.GetError(handle, out code, 0, null);
			if (size >= 0)
			{
				msg.Capacity = size;
				status = PInvoke.GetError(handle, out code, size, msg);
			}
			// Only the second call's status is tested; the length probe's value is never passed to
			// TestForError.
			PInvoke.TestForError(handle, status);
			return status;
		}

		public int GetError(int code, StringBuilder msg)
		{
			return GetError(Handle, code, msg);
		}

		/// <summary>
		/// Forces the builder's capacity to 1024 first, because error_message takes no buffer
		/// length. The status is then tested like every other call.
		/// </summary>
		public static int ErrorMessage(HandleRef handle, int code, StringBuilder msg)
		{
			msg.Capacity = maxErrorMessageSize;
			int status = PInvoke.error_message(handle, code, msg);
			PInvoke.TestForError(handle, status);
			return status;
		}

		public int ErrorMessage(int code, StringBuilder msg)
		{
			return ErrorMessage(Handle, code, msg);
		}

		/// <summary>
		/// Holds every native declaration twice, once per DLL, plus one dispatcher per function
		/// that picks the declaration for the running process. It also holds the TestForError and
		/// ThrowError pair used by the outer class.
		/// </summary>
		private class PInvoke
		{
			/// <summary>
			/// Library loaded in 32-bit processes; the declarations that bind to it carry the 32
			/// suffix.
			/// </summary>
			private const string nativeDllName32 = "niRFSG.dll";
			/// <summary>
			/// Library loaded in 64-bit processes; the declarations that bind to it carry the 64
			/// suffix.
			/// </summary>
			private const string nativeDllName64 = "niRFSG_64.dll";

			/// <summary>
			/// Evaluated once, when the class is initialized: an 8-byte IntPtr means a 64-bit
			/// process. DllImport binds an entry point on first use, so only the library for the
			/// running bitness is ever loaded.
			/// </summary>
			private static readonly bool Is64BitProcess = IntPtr.Size == 8;

			/// <summary>
			/// Each native function appears as a 32/64 pair that shares one EntryPoint and one
			/// argument list and differs only in the library name. A new function needs both
			/// declarations plus a dispatcher below.
			/// </summary>
			[DllImport(nativeDllName32, EntryPoint = "niRFSG_init", CallingConvention = CallingConvention.StdCall)]
			public static extern int init32(string Resource_Name, ushort ID_Query, ushort Reset, out IntPtr Instrument_Handle);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_init", CallingConvention = CallingConvention.StdCall)]
			public static extern int init64(string Resource_Name, ushort ID_Query, ushort Reset, out IntPtr Instrument_Handle);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_InitWithOptions", CallingConvention = CallingConvention.StdCall)]
			public static extern int InitWithOptions32(string Resource_Name, ushort ID_Query, ushort Reset, string Option_String, out IntPtr Instrument_Handle);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_InitWithOptions", CallingConvention = CallingConvention.StdCall)]
			public static extern int InitWithOptions64(string Resource_Name, ushort ID_Query, ushort Reset, string Option_String, out IntPtr Instrument_Handle);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_ConfigureRF", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigureRF32(HandleRef Instrument_Handle, double Frequency, double Power_Level);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_ConfigureRF", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigureRF64(HandleRef Instrument_Handle, double Frequency, double Power_Level);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_ConfigureGenerationMode", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigureGenerationMode32(HandleRef Instrument_Handle, int Generation_Mode);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_ConfigureGenerationMode", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigureGenerationMode64(HandleRef Instrument_Handle, int Generation_Mode);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_AllocateArbWaveform", CallingConvention = CallingConvention.StdCall)]
			public static extern int AllocateArbWaveform32(HandleRef Instrument_Handle, string Name, int Size_In_Samples);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_AllocateArbWaveform", CallingConvention = CallingConvention.StdCall)]
			public static extern int AllocateArbWaveform64(HandleRef Instrument_Handle, string Name, int Size_In_Samples);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_WriteArbWaveform", CallingConvention = CallingConvention.StdCall)]
			public static extern int WriteArbWaveform32(HandleRef Instrument_Handle, string Name, int Number_Of_Samples, double[] IData, double[] QData, ushort More_Data_Pending);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_WriteArbWaveform", CallingConvention = CallingConvention.StdCall)]
			public static extern int WriteArbWaveform64(HandleRef Instrument_Handle, string Name, int Number_Of_Samples, double[] IData, double[] QData, ushort More_Data_Pending);

			/// <summary>
			/// Declared with float arrays, so they name the entry point that reads floats.
			/// </summary>
			[DllImport(nativeDllName32, EntryPoint = "niRFSG_WriteArbWaveformF32", CallingConvention = CallingConvention.StdCall)]
			public static extern int WriteArbWaveformF3232(HandleRef Instrument_Handle, string Name, int Number_Of_Samples, float[] IData, float[] QData, ushort More_Data_Pending);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_WriteArbWaveformF32", CallingConvention = CallingConvention.StdCall)]
			public static extern int WriteArbWaveformF3264(HandleRef Instrument_Handle, string Name, int Number_Of_Samples, float[] IData, float[] QData, ushort More_Data_Pending);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_WriteArbWaveformComplexF32", CallingConvention = CallingConvention.StdCall)]
			public static extern int WriteArbWaveformComplexF3232(HandleRef Instrument_Handle, string Name, int Number_Of_Samples, niComplexNumberF32[] wfmData, ushort More_Data_Pending);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_WriteArbWaveformComplexF32", CallingConvention = CallingConvention.StdCall)]
			public static extern int WriteArbWaveformComplexF3264(HandleRef Instrument_Handle, string Name, int Number_Of_Samples, niComplexNumberF32[] wfmData, ushort More_Data_Pending);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_WriteArbWaveformComplexF64", CallingConvention = CallingConvention.StdCall)]
			public static extern int WriteArbWaveformComplexF6432(HandleRef Instrument_Handle, string Name, int Number_Of_Samples, niComplexNumber[] Data, ushort More_Data_Pending);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_WriteArbWaveformComplexF64", CallingConvention = CallingConvention.StdCall)]
			public static extern int WriteArbWaveformComplexF6464(HandleRef Instrument_Handle, string Name, int Number_Of_Samples, niComplexNumber[] Data, ushort More_Data_Pending);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_WriteArbWaveformComplexI16", CallingConvention = CallingConvention.StdCall)]
			public static extern int WriteArbWaveformComplexI1632(HandleRef Instrument_Handle, string Name, int Number_Of_Samples, niComplexI16[] Data);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_WriteArbWaveformComplexI16", CallingConvention = CallingConvention.StdCall)]
			public static extern int WriteArbWaveformComplexI1664(HandleRef Instrument_Handle, string Name, int Number_Of_Samples, niComplexI16[] Data);

			/// <summary>
			/// A second 32/64 pair for niRFSG_WriteArbWaveformComplexI16, told apart from the pair
			/// above by its RfsgNIComplexI16 element type.
			/// </summary>
			[DllImport(nativeDllName32, EntryPoint = "niRFSG_WriteArbWaveformComplexI16", CallingConvention = CallingConvention.StdCall)]
			public static extern int WriteArbWaveformComplexI1632(HandleRef Instrument_Handle, string Name, int Number_Of_Samples, RfsgNIComplexI16[] Data);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_WriteArbWaveformComplexI16", CallingConvention = CallingConvention.StdCall)]
			public static extern int WriteArbWaveformComplexI1664(HandleRef Instrument_Handle, string Name, int Number_Of_Samples, RfsgNIComplexI16[] Data);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_SelectArbWaveform", CallingConvention = CallingConvention.StdCall)]
			public static extern int SelectArbWaveform32(HandleRef Instrument_Handle, string Name);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_SelectArbWaveform", CallingConvention = CallingConvention.StdCall)]
			public static extern int SelectArbWaveform64(HandleRef Instrument_Handle, string Name);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_ClearArbWaveform", CallingConvention = CallingConvention.StdCall)]
			public static extern int ClearArbWaveform32(HandleRef Instrument_Handle, string Name);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_ClearArbWaveform", CallingConvention = CallingConvention.StdCall)]
			public static extern int ClearArbWaveform64(HandleRef Instrument_Handle, string Name);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_ClearAllArbWaveforms", CallingConvention = CallingConvention.StdCall)]
			public static extern int ClearAllArbWaveforms32(HandleRef Instrument_Handle);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_ClearAllArbWaveforms", CallingConvention = CallingConvention.StdCall)]
			public static extern int ClearAllArbWaveforms64(HandleRef Instrument_Handle);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_ConfigureSignalBandwidth", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigureSignalBandwidth32(HandleRef Instrument_Handle, double Signal_Bandwidth);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_ConfigureSignalBandwidth", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigureSignalBandwidth64(HandleRef Instrument_Handle, double Signal_Bandwidth);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_ConfigureDigitalModulationUserDefinedWaveform", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigureDigitalModulationUserDefinedWaveform32(HandleRef Instrument_Handle, int Number_Of_Samples, sbyte[] User_Defined_Waveform);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_ConfigureDigitalModulationUserDefinedWaveform", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigureDigitalModulationUserDefinedWaveform64(HandleRef Instrument_Handle, int Number_Of_Samples, sbyte[] User_Defined_Waveform);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_ConfigurePowerLevelType", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigurePowerLevelType32(HandleRef Instrument_Handle, int Power_Level_Type);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_ConfigurePowerLevelType", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigurePowerLevelType64(HandleRef Instrument_Handle, int Power_Level_Type);

			/// <summary>
			/// The niRFSGProperties array is marshalled as an array of the enum's underlying
			/// integer values.
			/// </summary>
			[DllImport(nativeDllName32, EntryPoint = "niRFSG_CreateConfigurationList", CallingConvention = CallingConvention.StdCall)]
			public static extern int CreateConfigurationList32(HandleRef Instrument_Handle, string List_Name, int Number_Of_Attributes, niRFSGProperties[] Configuration_List_Attributes, ushort Set_As_Active_List);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_CreateConfigurationList", CallingConvention = CallingConvention.StdCall)]
			public static extern int CreateConfigurationList64(HandleRef Instrument_Handle, string List_Name, int Number_Of_Attributes, niRFSGProperties[] Configuration_List_Attributes, ushort Set_As_Active_List);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_CreateConfigurationListStep", CallingConvention = CallingConvention.StdCall)]
			public static extern int CreateConfigurationListStep32(HandleRef Instrument_Handle, ushort Set_As_Active_Step);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_CreateConfigurationListStep", CallingConvention = CallingConvention.StdCall)]
			public static extern int CreateConfigurationListStep64(HandleRef Instrument_Handle, ushort Set_As_Active_Step);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_DeleteConfigurationList", CallingConvention = CallingConvention.StdCall)]
			public static extern int DeleteConfigurationList32(HandleRef Instrument_Handle, string List_Name);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_DeleteConfigurationList", CallingConvention = CallingConvention.StdCall)]
			public static extern int DeleteConfigurationList64(HandleRef Instrument_Handle, string List_Name);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_ConfigureSoftwareStartTrigger", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigureSoftwareStartTrigger32(HandleRef Instrument_Handle);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_ConfigureSoftwareStartTrigger", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigureSoftwareStartTrigger64(HandleRef Instrument_Handle);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_ConfigureDigitalEdgeStartTrigger", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigureDigitalEdgeStartTrigger32(HandleRef Instrument_Handle, string Source, int Edge);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_ConfigureDigitalEdgeStartTrigger", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigureDigitalEdgeStartTrigger64(HandleRef Instrument_Handle, string Source, int Edge);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_ConfigureP2PEndpointFullnessStartTrigger", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigureP2PEndpointFullnessStartTrigger32(HandleRef Instrument_Handle, long P2P_Endpoint_Fullness_Level);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_ConfigureP2PEndpointFullnessStartTrigger", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigureP2PEndpointFullnessStartTrigger64(HandleRef Instrument_Handle, long P2P_Endpoint_Fullness_Level);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_DisableStartTrigger", CallingConvention = CallingConvention.StdCall)]
			public static extern int DisableStartTrigger32(HandleRef Instrument_Handle);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_DisableStartTrigger", CallingConvention = CallingConvention.StdCall)]
			public static extern int DisableStartTrigger64(HandleRef Instrument_Handle);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_ConfigureSoftwareScriptTrigger", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigureSoftwareScriptTrigger32(HandleRef Instrument_Handle, string Trigger_Identifier);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_ConfigureSoftwareScriptTrigger", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigureSoftwareScriptTrigger64(HandleRef Instrument_Handle, string Trigger_Identifier);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_ConfigureDigitalEdgeScriptTrigger", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigureDigitalEdgeScriptTrigger32(HandleRef Instrument_Handle, string Trigger_Identifier, string Source, int Edge);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_ConfigureDigitalEdgeScriptTrigger", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigureDigitalEdgeScriptTrigger64(HandleRef Instrument_Handle, string Trigger_Identifier, string Source, int Edge);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_ConfigureDigitalLevelScriptTrigger", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigureDigitalLevelScriptTrigger32(HandleRef Instrument_Handle, string Trigger_Identifier, string Source, int Level);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_ConfigureDigitalLevelScriptTrigger", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigureDigitalLevelScriptTrigger64(HandleRef Instrument_Handle, string Trigger_Identifier, string Source, int Level);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_DisableScriptTrigger", CallingConvention = CallingConvention.StdCall)]
			public static extern int DisableScriptTrigger32(HandleRef Instrument_Handle, string Trigger_Identifier);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_DisableScriptTrigger", CallingConvention = CallingConvention.StdCall)]
			public static extern int DisableScriptTrigger64(HandleRef Instrument_Handle, string Trigger_Identifier);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_SendSoftwareEdgeTrigger", CallingConvention = CallingConvention.StdCall)]
			public static extern int SendSoftwareEdgeTrigger32(HandleRef Instrument_Handle, int Trigger, string Trigger_Identifier);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_SendSoftwareEdgeTrigger", CallingConvention = CallingConvention.StdCall)]
			public static extern int SendSoftwareEdgeTrigger64(HandleRef Instrument_Handle, int Trigger, string Trigger_Identifier);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_ConfigureDigitalEdgeConfigurationListStepTrigger", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigureDigitalEdgeConfigurationListStepTrigger32(HandleRef Instrument_Handle, string Source, int Edge);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_ConfigureDigitalEdgeConfigurationListStepTrigger", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigureDigitalEdgeConfigurationListStepTrigger64(HandleRef Instrument_Handle, string Source, int Edge);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_DisableConfigurationListStepTrigger", CallingConvention = CallingConvention.StdCall)]
			public static extern int DisableConfigurationListStepTrigger32(HandleRef Instrument_Handle);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_DisableConfigurationListStepTrigger", CallingConvention = CallingConvention.StdCall)]
			public static extern int DisableConfigurationListStepTrigger64(HandleRef Instrument_Handle);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_GetTerminalName", CallingConvention = CallingConvention.StdCall)]
			public static extern int GetTerminalName32(HandleRef Instrument_Handle, int Signal, string Signal_Identifier, int Buffer_Size, StringBuilder Terminal_Name);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_GetTerminalName", CallingConvention = CallingConvention.StdCall)]
			public static extern int GetTerminalName64(HandleRef Instrument_Handle, int Signal, string Signal_Identifier, int Buffer_Size, StringBuilder Terminal_Name);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_ConfigureRefClock", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigureRefClock32(HandleRef Instrument_Handle, string Ref_Clock_Source, double Ref_Clock_Rate);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_ConfigureRefClock", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigureRefClock64(HandleRef Instrument_Handle, string Ref_Clock_Source, double Ref_Clock_Rate);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_ConfigurePXIChassisClk10", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigurePXIChassisClk1032(HandleRef Instrument_Handle, string PXI_Clk_10_Source);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_ConfigurePXIChassisClk10", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigurePXIChassisClk1064(HandleRef Instrument_Handle, string PXI_Clk_10_Source);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_ExportSignal", CallingConvention = CallingConvention.StdCall)]
			public static extern int ExportSignal32(HandleRef Instrument_Handle, int Signal, string Signal_Identifier, string Output_Terminal);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_ExportSignal", CallingConvention = CallingConvention.StdCall)]
			public static extern int ExportSignal64(HandleRef Instrument_Handle, int Signal, string Signal_Identifier, string Output_Terminal);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_GetStreamEndpointHandle", CallingConvention = CallingConvention.StdCall)]
			public static extern int GetStreamEndpointHandle32(HandleRef Instrument_Handle, string Stream_Endpoint, out uint Reader_Handle);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_GetStreamEndpointHandle", CallingConvention = CallingConvention.StdCall)]
			public static extern int GetStreamEndpointHandle64(HandleRef Instrument_Handle, string Stream_Endpoint, out uint Reader_Handle);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_WriteP2PEndpointI16", CallingConvention = CallingConvention.StdCall)]
			public static extern int WriteP2PEndpointI1632(HandleRef Instrument_Handle, string Stream_Endpoint, int Number_Of_Samples, short[] Endpoint_Data);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_WriteP2PEndpointI16", CallingConvention = CallingConvention.StdCall)]
			public static extern int WriteP2PEndpointI1664(HandleRef Instrument_Handle, string Stream_Endpoint, int Number_Of_Samples, short[] Endpoint_Data);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_WriteScript", CallingConvention = CallingConvention.StdCall)]
			public static extern int WriteScript32(HandleRef Instrument_Handle, string Script);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_WriteScript", CallingConvention = CallingConvention.StdCall)]
			public static extern int WriteScript64(HandleRef Instrument_Handle, string Script);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_ConfigureOutputEnabled", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigureOutputEnabled32(HandleRef Instrument_Handle, ushort Output_Enabled);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_ConfigureOutputEnabled", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigureOutputEnabled64(HandleRef Instrument_Handle, ushort Output_Enabled);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_ConfigureIQEnabled", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigureIQEnabled32(HandleRef Instrument_Handle, ushort IQ_Enabled);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_ConfigureIQEnabled", CallingConvention = CallingConvention.StdCall)]
			public static extern int ConfigureIQEnabled64(HandleRef Instrument_Handle, ushort IQ_Enabled);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_ResetAttribute", CallingConvention = CallingConvention.StdCall)]
			public static extern int ResetAttribute32(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_ResetAttribute", CallingConvention = CallingConvention.StdCall)]
			public static extern int ResetAttribute64(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_Initiate", CallingConvention = CallingConvention.StdCall)]
			public static extern int Initiate32(HandleRef Instrument_Handle);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_Initiate", CallingConvention = CallingConvention.StdCall)]
			public static extern int Initiate64(HandleRef Instrument_Handle);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_CheckGenerationStatus", CallingConvention = CallingConvention.StdCall)]
			public static extern int CheckGenerationStatus32(HandleRef Instrument_Handle, out ushort Is_Done);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_CheckGenerationStatus", CallingConvention = CallingConvention.StdCall)]
			public static extern int CheckGenerationStatus64(HandleRef Instrument_Handle, out ushort Is_Done);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_Abort", CallingConvention = CallingConvention.StdCall)]
			public static extern int Abort32(HandleRef Instrument_Handle);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_Abort", CallingConvention = CallingConvention.StdCall)]
			public static extern int Abort64(HandleRef Instrument_Handle);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_Commit", CallingConvention = CallingConvention.StdCall)]
			public static extern int Commit32(HandleRef Instrument_Handle);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_Commit", CallingConvention = CallingConvention.StdCall)]
			public static extern int Commit64(HandleRef Instrument_Handle);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_PerformThermalCorrection", CallingConvention = CallingConvention.StdCall)]
			public static extern int PerformThermalCorrection32(HandleRef Instrument_Handle);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_PerformThermalCorrection", CallingConvention = CallingConvention.StdCall)]
			public static extern int PerformThermalCorrection64(HandleRef Instrument_Handle);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_WaitUntilSettled", CallingConvention = CallingConvention.StdCall)]
			public static extern int WaitUntilSettled32(HandleRef Instrument_Handle, int Max_Time_Milliseconds);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_WaitUntilSettled", CallingConvention = CallingConvention.StdCall)]
			public static extern int WaitUntilSettled64(HandleRef Instrument_Handle, int Max_Time_Milliseconds);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_reset", CallingConvention = CallingConvention.StdCall)]
			public static extern int reset32(HandleRef Instrument_Handle);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_reset", CallingConvention = CallingConvention.StdCall)]
			public static extern int reset64(HandleRef Instrument_Handle);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_ResetDevice", CallingConvention = CallingConvention.StdCall)]
			public static extern int ResetDevice32(HandleRef Instrument_Handle);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_ResetDevice", CallingConvention = CallingConvention.StdCall)]
			public static extern int ResetDevice64(HandleRef Instrument_Handle);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_ResetWithDefaults", CallingConvention = CallingConvention.StdCall)]
			public static extern int ResetWithDefaults32(HandleRef Instrument_Handle);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_ResetWithDefaults", CallingConvention = CallingConvention.StdCall)]
			public static extern int ResetWithDefaults64(HandleRef Instrument_Handle);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_GetChannelName", CallingConvention = CallingConvention.StdCall)]
			public static extern int GetChannelName32(HandleRef Instrument_Handle, int Index, int BufferSize, StringBuilder Channel_Name);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_GetChannelName", CallingConvention = CallingConvention.StdCall)]
			public static extern int GetChannelName64(HandleRef Instrument_Handle, int Index, int BufferSize, StringBuilder Channel_Name);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_Disable", CallingConvention = CallingConvention.StdCall)]
			public static extern int Disable32(HandleRef Instrument_Handle);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_Disable", CallingConvention = CallingConvention.StdCall)]
			public static extern int Disable64(HandleRef Instrument_Handle);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_self_test", CallingConvention = CallingConvention.StdCall)]
			public static extern int self_test32(HandleRef Instrument_Handle, out short Self_Test_Result, StringBuilder Self_Test_Message);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_self_test", CallingConvention = CallingConvention.StdCall)]
			public static extern int self_test64(HandleRef Instrument_Handle, out short Self_Test_Result, StringBuilder Self_Test_Message);

			/// <summary>
			/// error_message takes a code and a caller-sized builder with no length, which is why
			/// ErrorMessage sets the capacity first.
			/// </summary>
			[DllImport(nativeDllName32, EntryPoint = "niRFSG_error_message", CallingConvention = CallingConvention.StdCall)]
			public static extern int error_message32(HandleRef instrumentHandle, int errorCode, StringBuilder errorMessage);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_error_message", CallingConvention = CallingConvention.StdCall)]
			public static extern int error_message64(HandleRef instrumentHandle, int errorCode, StringBuilder errorMessage);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_error_query", CallingConvention = CallingConvention.StdCall)]
			public static extern int error_query32(HandleRef Instrument_Handle, out int Error_Code, StringBuilder Error_Message);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_error_query", CallingConvention = CallingConvention.StdCall)]
			public static extern int error_query64(HandleRef Instrument_Handle, out int Error_Code, StringBuilder Error_Message);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_revision_query", CallingConvention = CallingConvention.StdCall)]
			public static extern int revision_query32(HandleRef Instrument_Handle, StringBuilder Instrument_Driver_Revision, StringBuilder Firmware_Revision);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_revision_query", CallingConvention = CallingConvention.StdCall)]
			public static extern int revision_query64(HandleRef Instrument_Handle, StringBuilder Instrument_Driver_Revision, StringBuilder Firmware_Revision);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_QueryArbWaveformCapabilities", CallingConvention = CallingConvention.StdCall)]
			public static extern int QueryArbWaveformCapabilities32(HandleRef Instrument_Handle, out int Max_Number_Waveforms, out int Waveform_Quantum, out int Min_Waveform_Size, out int Max_Waveform_Size);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_QueryArbWaveformCapabilities", CallingConvention = CallingConvention.StdCall)]
			public static extern int QueryArbWaveformCapabilities64(HandleRef Instrument_Handle, out int Max_Number_Waveforms, out int Waveform_Quantum, out int Min_Waveform_Size, out int Max_Waveform_Size);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_SelfCal", CallingConvention = CallingConvention.StdCall)]
			public static extern int SelfCal32(HandleRef Instrument_Handle);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_SelfCal", CallingConvention = CallingConvention.StdCall)]
			public static extern int SelfCal64(HandleRef Instrument_Handle);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_GetSelfCalibrationDateAndTime", CallingConvention = CallingConvention.StdCall)]
			public static extern int GetSelfCalibrationDateAndTime32(HandleRef Instrument_Handle, int Module, out int Year, out int Month, out int Day, out int Hour, out int Minute, out int Second);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_GetSelfCalibrationDateAndTime", CallingConvention = CallingConvention.StdCall)]
			public static extern int GetSelfCalibrationDateAndTime64(HandleRef Instrument_Handle, int Module, out int Year, out int Month, out int Day, out int Hour, out int Minute, out int Second);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_SelfCalibrateRange", CallingConvention = CallingConvention.StdCall)]
			public static extern int SelfCalibrateRange32(HandleRef instrumentHandle, long stepsToOmit, double minFrequency, double maxFrequency, double minPowerLevel, double maxPowerLevel);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_SelfCalibrateRange", CallingConvention = CallingConvention.StdCall)]
			public static extern int SelfCalibrateRange64(HandleRef instrumentHandle, long stepsToOmit, double minFrequency, double maxFrequency, double minPowerLevel, double maxPowerLevel);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_GetExternalCalibrationLastDateAndTime", CallingConvention = CallingConvention.StdCall)]
			public static extern int GetExternalCalibrationLastDateAndTime32(HandleRef Instrument_Handle, out int Year, out int Month, out int Day, out int Hour, out int Minute, out int Second);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_GetExternalCalibrationLastDateAndTime", CallingConvention = CallingConvention.StdCall)]
			public static extern int GetExternalCalibrationLastDateAndTime64(HandleRef Instrument_Handle, out int Year, out int Month, out int Day, out int Hour, out int Minute, out int Second);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_ChangeExternalCalibrationPassword", CallingConvention = CallingConvention.StdCall)]
			public static extern int ChangeExternalCalibrationPassword32(HandleRef Instrument_Handle, string Old_Password, string New_Password);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_ChangeExternalCalibrationPassword", CallingConvention = CallingConvention.StdCall)]
			public static extern int ChangeExternalCalibrationPassword64(HandleRef Instrument_Handle, string Old_Password, string New_Password);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_close", CallingConvention = CallingConvention.StdCall)]
			public static extern int close32(HandleRef Instrument_Handle);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_close", CallingConvention = CallingConvention.StdCall)]
			public static extern int close64(HandleRef Instrument_Handle);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_GetAttributeViInt32", CallingConvention = CallingConvention.StdCall)]
			public static extern int GetAttributeViInt3232(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, out int Attribute_Value);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_GetAttributeViInt32", CallingConvention = CallingConvention.StdCall)]
			public static extern int GetAttributeViInt3264(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, out int Attribute_Value);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_GetAttributeViInt64", CallingConvention = CallingConvention.StdCall)]
			public static extern int GetAttributeViInt6432(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, out long Attribute_Value);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_GetAttributeViInt64", CallingConvention = CallingConvention.StdCall)]
			public static extern int GetAttributeViInt6464(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, out long Attribute_Value);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_GetAttributeViReal64", CallingConvention = CallingConvention.StdCall)]
			public static extern int GetAttributeViReal6432(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, out double Attribute_Value);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_GetAttributeViReal64", CallingConvention = CallingConvention.StdCall)]
			public static extern int GetAttributeViReal6464(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, out double Attribute_Value);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_GetAttributeViString", CallingConvention = CallingConvention.StdCall)]
			public static extern int GetAttributeViString32(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, int Buffer_Size, StringBuilder Attribute_Value);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_GetAttributeViString", CallingConvention = CallingConvention.StdCall)]
			public static extern int GetAttributeViString64(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, int Buffer_Size, StringBuilder Attribute_Value);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_GetAttributeViBoolean", CallingConvention = CallingConvention.StdCall)]
			public static extern int GetAttributeViBoolean32(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, out ushort Attribute_Value);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_GetAttributeViBoolean", CallingConvention = CallingConvention.StdCall)]
			public static extern int GetAttributeViBoolean64(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, out ushort Attribute_Value);

			/// <summary>
			/// Session-valued attributes use HandleRef in both directions, the same type used for
			/// the session handle itself.
			/// </summary>
			[DllImport(nativeDllName32, EntryPoint = "niRFSG_GetAttributeViSession", CallingConvention = CallingConvention.StdCall)]
			public static extern int GetAttributeViSession32(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, out HandleRef Attribute_Value);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_GetAttributeViSession", CallingConvention = CallingConvention.StdCall)]
			public static extern int GetAttributeViSession64(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, out HandleRef Attribute_Value);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_SetAttributeViInt32", CallingConvention = CallingConvention.StdCall)]
			public static extern int SetAttributeViInt3232(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, int Attribute_Value);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_SetAttributeViInt32", CallingConvention = CallingConvention.StdCall)]
			public static extern int SetAttributeViInt3264(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, int Attribute_Value);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_SetAttributeViInt64", CallingConvention = CallingConvention.StdCall)]
			public static extern int SetAttributeViInt6432(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, long Attribute_Value);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_SetAttributeViInt64", CallingConvention = CallingConvention.StdCall)]
			public static extern int SetAttributeViInt6464(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, long Attribute_Value);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_SetAttributeViReal64", CallingConvention = CallingConvention.StdCall)]
			public static extern int SetAttributeViReal6432(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, double Attribute_Value);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_SetAttributeViReal64", CallingConvention = CallingConvention.StdCall)]
			public static extern int SetAttributeViReal6464(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, double Attribute_Value);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_SetAttributeViString", CallingConvention = CallingConvention.StdCall)]
			public static extern int SetAttributeViString32(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, string Attribute_Value);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_SetAttributeViString", CallingConvention = CallingConvention.StdCall)]
			public static extern int SetAttributeViString64(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, string Attribute_Value);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_SetAttributeViBoolean", CallingConvention = CallingConvention.StdCall)]
			public static extern int SetAttributeViBoolean32(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, ushort Attribute_Value);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_SetAttributeViBoolean", CallingConvention = CallingConvention.StdCall)]
			public static extern int SetAttributeViBoolean64(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, ushort Attribute_Value);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_SetAttributeViSession", CallingConvention = CallingConvention.StdCall)]
			public static extern int SetAttributeViSession32(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, HandleRef Attribute_Value);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_SetAttributeViSession", CallingConvention = CallingConvention.StdCall)]
			public static extern int SetAttributeViSession64(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, HandleRef Attribute_Value);

			/// <summary>
			/// The out char[] is marshalled by the runtime from native memory, sized by
			/// actualDataSize. bufferSize is passed to the driver as given.
			/// </summary>
			[DllImport(nativeDllName32, EntryPoint = "niRFSG_GetUserData", CallingConvention = CallingConvention.StdCall)]
			public static extern int GetUserData32(HandleRef Instrument_Handle, string Channel_Name, int bufferSize, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 4)] out char[] data, out int actualDataSize);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_GetUserData", CallingConvention = CallingConvention.StdCall)]
			public static extern int GetUserData64(HandleRef Instrument_Handle, string Channel_Name, int bufferSize, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 4)] out char[] data, out int actualDataSize);

			[DllImport(nativeDllName32, EntryPoint = "niRFSG_SetUserData", CallingConvention = CallingConvention.StdCall)]
			public static extern int SetUserData32(HandleRef Instrument_Handle, string Channel_Name, int bufferSize, char[] data);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_SetUserData", CallingConvention = CallingConvention.StdCall)]
			public static extern int SetUserData64(HandleRef Instrument_Handle, string Channel_Name, int bufferSize, char[] data);

			/// <summary>
			/// GetError receives a buffer length. Calling it with 0 and a null builder returns the
			/// length to use, which both ThrowError and the static GetError rely on.
			/// </summary>
			[DllImport(nativeDllName32, EntryPoint = "niRFSG_GetError", CallingConvention = CallingConvention.StdCall)]
			public static extern int GetError32(HandleRef Instrument_Handle, out int errorCode, int BufferSize, StringBuilder Description);
			[DllImport(nativeDllName64, EntryPoint = "niRFSG_GetError", CallingConvention = CallingConvention.StdCall)]
			public static extern int GetError64(HandleRef Instrument_Handle, out int errorCode, int BufferSize, StringBuilder Description);

			/// <summary>
			/// Each dispatcher below is a single conditional on Is64BitProcess that forwards every
			/// argument, including out targets, and returns the raw status. No error checking
			/// happens in the dispatchers; that is done by the outer class.
			/// </summary>
			public static int init(string Resource_Name, ushort ID_Query, ushort Reset, out IntPtr Instrument_Handle)
			{
				return Is64BitProcess ? init64(Resource_Name, ID_Query, Reset, out Instrument_Handle) : init32(Resource_Name, ID_Query, Reset, out Instrument_Handle);
			}

			public static int InitWithOptions(string Resource_Name, ushort ID_Query, ushort Reset, string Option_String, out IntPtr Instrument_Handle)
			{
				return Is64BitProcess ? InitWithOptions64(Resource_Name, ID_Query, Reset, Option_String, out Instrument_Handle) : InitWithOptions32(Resource_Name, ID_Query, Reset, Option_String, out Instrument_Handle);
			}

			public static int ConfigureRF(HandleRef Instrument_Handle, double Frequency, double Power_Level)
			{
				return Is64BitProcess ? ConfigureRF64(Instrument_Handle, Frequency, Power_Level) : ConfigureRF32(Instrument_Handle, Frequency, Power_Level);
			}

			public static int ConfigureGenerationMode(HandleRef Instrument_Handle, int Generation_Mode)
			{
				return Is64BitProcess ? ConfigureGenerationMode64(Instrument_Handle, Generation_Mode) : ConfigureGenerationMode32(Instrument_Handle, Generation_Mode);
			}

			public static int AllocateArbWaveform(HandleRef Instrument_Handle, string Name, int Size_In_Samples)
			{
				return Is64BitProcess ? AllocateArbWaveform64(Instrument_Handle, Name, Size_In_Samples) : AllocateArbWaveform32(Instrument_Handle, Name, Size_In_Samples);
			}

			public static int WriteArbWaveform(HandleRef Instrument_Handle, string Name, int Number_Of_Samples, double[] IData, double[] QData, ushort More_Data_Pending)
			{
				return Is64BitProcess ? WriteArbWaveform64(Instrument_Handle, Name, Number_Of_Samples, IData, QData, More_Data_Pending) : WriteArbWaveform32(Instrument_Handle, Name, Number_Of_Samples, IData, QData, More_Data_Pending);
			}

			public static int WriteArbWaveformF32(HandleRef Instrument_Handle, string Name, int Number_Of_Samples, float[] IData, float[] QData, ushort More_Data_Pending)
			{
				return Is64BitProcess ? WriteArbWaveformF3264(Instrument_Handle, Name, Number_Of_Samples, IData, QData, More_Data_Pending) : WriteArbWaveformF3232(Instrument_Handle, Name, Number_Of_Samples, IData, QData, More_Data_Pending);
			}

			public static int WriteArbWaveformComplexF32(HandleRef Instrument_Handle, string Name, int Number_Of_Samples, niComplexNumberF32[] wfmData, ushort More_Data_Pending)
			{
				return Is64BitProcess ? WriteArbWaveformComplexF3264(Instrument_Handle, Name, Number_Of_Samples, wfmData, More_Data_Pending) : WriteArbWaveformComplexF3232(Instrument_Handle, Name, Number_Of_Samples, wfmData, More_Data_Pending);
			}

			public static int WriteArbWaveformComplexF64(HandleRef Instrument_Handle, string Name, int Number_Of_Samples, niComplexNumber[] Data, ushort More_Data_Pending)
			{
				return Is64BitProcess ? WriteArbWaveformComplexF6464(Instrument_Handle, Name, Number_Of_Samples, Data, More_Data_Pending) : WriteArbWaveformComplexF6432(Instrument_Handle, Name, Number_Of_Samples, Data, More_Data_Pending);
			}

			public static int WriteArbWaveformComplexI16(HandleRef Instrument_Handle, string Name, int Number_Of_Samples, niComplexI16[] Data)
			{
				return Is64BitProcess ? WriteArbWaveformComplexI1664(Instrument_Handle, Name, Number_Of_Samples, Data) : WriteArbWaveformComplexI1632(Instrument_Handle, Name, Number_Of_Samples, Data);
			}

			public static int WriteArbWaveformComplexI16(HandleRef Instrument_Handle, string Name, int Number_Of_Samples, RfsgNIComplexI16[] Data)
			{
				return Is64BitProcess ? WriteArbWaveformComplexI1664(Instrument_Handle, Name, Number_Of_Samples, Data) : WriteArbWaveformComplexI1632(Instrument_Handle, Name, Number_Of_Samples, Data);
			}

			public static int SelectArbWaveform(HandleRef Instrument_Handle, string Name)
			{
				return Is64BitProcess ? SelectArbWaveform64(Instrument_Handle, Name) : SelectArbWaveform32(Instrument_Handle, Name);
			}

			public static int ClearArbWaveform(HandleRef Instrument_Handle, string Name)
			{
				return Is64BitProcess ? ClearArbWaveform64(Instrument_Handle, Name) : ClearArbWaveform32(Instrument_Handle, Name);
			}

			public static int ClearAllArbWaveforms(HandleRef Instrument_Handle)
			{
				return Is64BitProcess ? ClearAllArbWaveforms64(Instrument_Handle) : ClearAllArbWaveforms32(Instrument_Handle);
			}

			public static int ConfigureSignalBandwidth(HandleRef Instrument_Handle, double Signal_Bandwidth)
			{
				return Is64BitProcess ? ConfigureSignalBandwidth64(Instrument_Handle, Signal_Bandwidth) : ConfigureSignalBandwidth32(Instrument_Handle, Signal_Bandwidth);
			}

			public static int ConfigureDigitalModulationUserDefinedWaveform(HandleRef Instrument_Handle, int Number_Of_Samples, sbyte[] User_Defined_Waveform)
			{
				return Is64BitProcess ? ConfigureDigitalModulationUserDefinedWaveform64(Instrument_Handle, Number_Of_Samples, User_Defined_Waveform) : ConfigureDigitalModulationUserDefinedWaveform32(Instrument_Handle, Number_Of_Samples, User_Defined_Waveform);
			}

			public static int ConfigurePowerLevelType(HandleRef Instrument_Handle, int Power_Level_Type)
			{
				return Is64BitProcess ? ConfigurePowerLevelType64(Instrument_Handle, Power_Level_Type) : ConfigurePowerLevelType32(Instrument_Handle, Power_Level_Type);
			}

			public static int CreateConfigurationList(HandleRef Instrument_Handle, string List_Name, int Number_Of_Attributes, niRFSGProperties[] Configuration_List_Attributes, ushort Set_As_Active_List)
			{
				return Is64BitProcess ? CreateConfigurationList64(Instrument_Handle, List_Name, Number_Of_Attributes, Configuration_List_Attributes, Set_As_Active_List) : CreateConfigurationList32(Instrument_Handle, List_Name, Number_Of_Attributes, Configuration_List_Attributes, Set_As_Active_List);
			}

			public static int CreateConfigurationListStep(HandleRef Instrument_Handle, ushort Set_As_Active_Step)
			{
				return Is64BitProcess ? CreateConfigurationListStep64(Instrument_Handle, Set_As_Active_Step) : CreateConfigurationListStep32(Instrument_Handle, Set_As_Active_Step);
			}

			public static int DeleteConfigurationList(HandleRef Instrument_Handle, string List_Name)
			{
				return Is64BitProcess ? DeleteConfigurationList64(Instrument_Handle, List_Name) : DeleteConfigurationList32(Instrument_Handle, List_Name);
			}

			public static int ConfigureSoftwareStartTrigger(HandleRef Instrument_Handle)
			{
				return Is64BitProcess ? ConfigureSoftwareStartTrigger64(Instrument_Handle) : ConfigureSoftwareStartTrigger32(Instrument_Handle);
			}

			public static int ConfigureDigitalEdgeStartTrigger(HandleRef Instrument_Handle, string Source, int Edge)
			{
				return Is64BitProcess ? ConfigureDigitalEdgeStartTrigger64(Instrument_Handle, Source, Edge) : ConfigureDigitalEdgeStartTrigger32(Instrument_Handle, Source, Edge);
			}

			public static int ConfigureP2PEndpointFullnessStartTrigger(HandleRef Instrument_Handle, long P2P_Endpoint_Fullness_Level)
			{
				return Is64BitProcess ? ConfigureP2PEndpointFullnessStartTrigger64(Instrument_Handle, P2P_Endpoint_Fullness_Level) : ConfigureP2PEndpointFullnessStartTrigger32(Instrument_Handle, P2P_Endpoint_Fullness_Level);
			}

			public static int DisableStartTrigger(HandleRef Instrument_Handle)
			{
				return Is64BitProcess ? DisableStartTrigger64(Instrument_Handle) : DisableStartTrigger32(Instrument_Handle);
			}

			public static int ConfigureSoftwareScriptTrigger(HandleRef Instrument_Handle, string Trigger_Identifier)
			{
				return Is64BitProcess ? ConfigureSoftwareScriptTrigger64(Instrument_Handle, Trigger_Identifier) : ConfigureSoftwareScriptTrigger32(Instrument_Handle, Trigger_Identifier);
			}

			public static int ConfigureDigitalEdgeScriptTrigger(HandleRef Instrument_Handle, string Trigger_Identifier, string Source, int Edge)
			{
				return Is64BitProcess ? ConfigureDigitalEdgeScriptTrigger64(Instrument_Handle, Trigger_Identifier, Source, Edge) : ConfigureDigitalEdgeScriptTrigger32(Instrument_Handle, Trigger_Identifier, Source, Edge);
			}

			public static int ConfigureDigitalLevelScriptTrigger(HandleRef Instrument_Handle, string Trigger_Identifier, string Source, int Level)
			{
				return Is64BitProcess ? ConfigureDigitalLevelScriptTrigger64(Instrument_Handle, Trigger_Identifier, Source, Level) : ConfigureDigitalLevelScriptTrigger32(Instrument_Handle, Trigger_Identifier, Source, Level);
			}

			public static int DisableScriptTrigger(HandleRef Instrument_Handle, string Trigger_Identifier)
			{
				return Is64BitProcess ? DisableScriptTrigger64(Instrument_Handle, Trigger_Identifier) : DisableScriptTrigger32(Instrument_Handle, Trigger_Identifier);
			}

			public static int SendSoftwareEdgeTrigger(HandleRef Instrument_Handle, int Trigger, string Trigger_Identifier)
			{
				return Is64BitProcess ? SendSoftwareEdgeTrigger64(Instrument_Handle, Trigger, Trigger_Identifier) : SendSoftwareEdgeTrigger32(Instrument_Handle, Trigger, Trigger_Identifier);
			}

			public static int ConfigureDigitalEdgeConfigurationListStepTrigger(HandleRef Instrument_Handle, string Source, int Edge)
			{
				return Is64BitProcess ? ConfigureDigitalEdgeConfigurationListStepTrigger64(Instrument_Handle, Source, Edge) : ConfigureDigitalEdgeConfigurationListStepTrigger32(Instrument_Handle, Source, Edge);
			}

			public static int DisableConfigurationListStepTrigger(HandleRef Instrument_Handle)
			{
				return Is64BitProcess ? DisableConfigurationListStepTrigger64(Instrument_Handle) : DisableConfigurationListStepTrigger32(Instrument_Handle);
			}

			public static int GetTerminalName(HandleRef Instrument_Handle, int Signal, string Signal_Identifier, int Buffer_Size, StringBuilder Terminal_Name)
			{
				return Is64BitProcess ? GetTerminalName64(Instrument_Handle, Signal, Signal_Identifier, Buffer_Size, Terminal_Name) : GetTerminalName32(Instrument_Handle, Signal, Signal_Identifier, Buffer_Size, Terminal_Name);
			}

			public static int ConfigureRefClock(HandleRef Instrument_Handle, string Ref_Clock_Source, double Ref_Clock_Rate)
			{
				return Is64BitProcess ? ConfigureRefClock64(Instrument_Handle, Ref_Clock_Source, Ref_Clock_Rate) : ConfigureRefClock32(Instrument_Handle, Ref_Clock_Source, Ref_Clock_Rate);
			}

			public static int ConfigurePXIChassisClk10(HandleRef Instrument_Handle, string PXI_Clk_10_Source)
			{
				return Is64BitProcess ? ConfigurePXIChassisClk1064(Instrument_Handle, PXI_Clk_10_Source) : ConfigurePXIChassisClk1032(Instrument_Handle, PXI_Clk_10_Source);
			}

			public static int ExportSignal(HandleRef Instrument_Handle, int Signal, string Signal_Identifier, string Output_Terminal)
			{
				return Is64BitProcess ? ExportSignal64(Instrument_Handle, Signal, Signal_Identifier, Output_Terminal) : ExportSignal32(Instrument_Handle, Signal, Signal_Identifier, Output_Terminal);
			}

			public static int GetStreamEndpointHandle(HandleRef Instrument_Handle, string Stream_Endpoint, out uint Reader_Handle)
			{
				return Is64BitProcess ? GetStreamEndpointHandle64(Instrument_Handle, Stream_Endpoint, out Reader_Handle) : GetStreamEndpointHandle32(Instrument_Handle, Stream_Endpoint, out Reader_Handle);
			}

			public static int WriteP2PEndpointI16(HandleRef Instrument_Handle, string Stream_Endpoint, int Number_Of_Samples, short[] Endpoint_Data)
			{
				return Is64BitProcess ? WriteP2PEndpointI1664(Instrument_Handle, Stream_Endpoint, Number_Of_Samples, Endpoint_Data) : WriteP2PEndpointI1632(Instrument_Handle, Stream_Endpoint, Number_Of_Samples, Endpoint_Data);
			}

			public static int WriteScript(HandleRef Instrument_Handle, string Script)
			{
				return Is64BitProcess ? WriteScript64(Instrument_Handle, Script) : WriteScript32(Instrument_Handle, Script);
			}

			public static int ConfigureOutputEnabled(HandleRef Instrument_Handle, ushort Output_Enabled)
			{
				return Is64BitProcess ? ConfigureOutputEnabled64(Instrument_Handle, Output_Enabled) : ConfigureOutputEnabled32(Instrument_Handle, Output_Enabled);
			}

			public static int ConfigureIQEnabled(HandleRef Instrument_Handle, ushort IQ_Enabled)
			{
				return Is64BitProcess ? ConfigureIQEnabled64(Instrument_Handle, IQ_Enabled) : ConfigureIQEnabled32(Instrument_Handle, IQ_Enabled);
			}

			public static int ResetAttribute(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID)
			{
				return Is64BitProcess ? ResetAttribute64(Instrument_Handle, Channel_Name, Attribute_ID) : ResetAttribute32(Instrument_Handle, Channel_Name, Attribute_ID);
			}

			public static int Initiate(HandleRef Instrument_Handle)
			{
				return Is64BitProcess ? Initiate64(Instrument_Handle) : Initiate32(Instrument_Handle);
			}

			public static int CheckGenerationStatus(HandleRef Instrument_Handle, out ushort Is_Done)
			{
				return Is64BitProcess ? CheckGenerationStatus64(Instrument_Handle, out Is_Done) : CheckGenerationStatus32(Instrument_Handle, out Is_Done);
			}

			public static int Abort(HandleRef Instrument_Handle)
			{
				return Is64BitProcess ? Abort64(Instrument_Handle) : Abort32(Instrument_Handle);
			}

			public static int Commit(HandleRef Instrument_Handle)
			{
				return Is64BitProcess ? Commit64(Instrument_Handle) : Commit32(Instrument_Handle);
			}

			public static int PerformThermalCorrection(HandleRef Instrument_Handle)
			{
				return Is64BitProcess ? PerformThermalCorrection64(Instrument_Handle) : PerformThermalCorrection32(Instrument_Handle);
			}

			public static int WaitUntilSettled(HandleRef Instrument_Handle, int Max_Time_Milliseconds)
			{
				return Is64BitProcess ? WaitUntilSettled64(Instrument_Handle, Max_Time_Milliseconds) : WaitUntilSettled32(Instrument_Handle, Max_Time_Milliseconds);
			}

			public static int reset(HandleRef Instrument_Handle)
			{
				return Is64BitProcess ? reset64(Instrument_Handle) : reset32(Instrument_Handle);
			}

			public static int ResetDevice(HandleRef Instrument_Handle)
			{
				return Is64BitProcess ? ResetDevice64(Instrument_Handle) : ResetDevice32(Instrument_Handle);
			}

			public static int ResetWithDefaults(HandleRef Instrument_Handle)
			{
				return Is64BitProcess ? ResetWithDefaults64(Instrument_Handle) : ResetWithDefaults32(Instrument_Handle);
			}

			public static int GetChannelName(HandleRef Instrument_Handle, int Index, int BufferSize, StringBuilder Channel_Name)
			{
				return Is64BitProcess ? GetChannelName64(Instrument_Handle, Index, BufferSize, Channel_Name) : GetChannelName32(Instrument_Handle, Index, BufferSize, Channel_Name);
			}

			public static int Disable(HandleRef Instrument_Handle)
			{
				return Is64BitProcess ? Disable64(Instrument_Handle) : Disable32(Instrument_Handle);
			}

			public static int self_test(HandleRef Instrument_Handle, out short Self_Test_Result, StringBuilder Self_Test_Message)
			{
				return Is64BitProcess ? self_test64(Instrument_Handle, out Self_Test_Result, Self_Test_Message) : self_test32(Instrument_Handle, out Self_Test_Result, Self_Test_Message);
			}

			public static int error_message(HandleRef instrumentHandle, int errorCode, StringBuilder errorMessage)
			{
				return Is64BitProcess ? error_message64(instrumentHandle, errorCode, errorMessage) : error_message32(instrumentHandle, errorCode, errorMessage);
			}

			public static int error_query(HandleRef Instrument_Handle, out int Error_Code, StringBuilder Error_Message)
			{
				return Is64BitProcess ? error_query64(Instrument_Handle, out Error_Code, Error_Message) : error_query32(Instrument_Handle, out Error_Code, Error_Message);
			}

			public static int revision_query(HandleRef Instrument_Handle, StringBuilder Instrument_Driver_Revision, StringBuilder Firmware_Revision)
			{
				return Is64BitProcess ? revision_query64(Instrument_Handle, Instrument_Driver_Revision, Firmware_Revision) : revision_query32(Instrument_Handle, Instrument_Driver_Revision, Firmware_Revision);
			}

			public static int QueryArbWaveformCapabilities(HandleRef Instrument_Handle, out int Max_Number_Waveforms, out int Waveform_Quantum, out int Min_Waveform_Size, out int Max_Waveform_Size)
			{
				return Is64BitProcess ? QueryArbWaveformCapabilities64(Instrument_Handle, out Max_Number_Waveforms, out Waveform_Quantum, out Min_Waveform_Size, out Max_Waveform_Size) : QueryArbWaveformCapabilities32(Instrument_Handle, out Max_Number_Waveforms, out Waveform_Quantum, out Min_Waveform_Size, out Max_Waveform_Size);
			}

			public static int SelfCal(HandleRef Instrument_Handle)
			{
				return Is64BitProcess ? SelfCal64(Instrument_Handle) : SelfCal32(Instrument_Handle);
			}

			public static int SelfCalibrateRange(HandleRef instrumentHandle, long stepsToOmit, double minFrequency, double maxFrequency, double minPowerLevel, double maxPowerLevel)
			{
				return Is64BitProcess ? SelfCalibrateRange64(instrumentHandle, stepsToOmit, minFrequency, maxFrequency, minPowerLevel, maxPowerLevel) : SelfCalibrateRange32(instrumentHandle, stepsToOmit, minFrequency, maxFrequency, minPowerLevel, maxPowerLevel);
			}

			public static int GetSelfCalibrationDateAndTime(HandleRef Instrument_Handle, int Module, out int Year, out int Month, out int Day, out int Hour, out int Minute, out int Second)
			{
				return Is64BitProcess ? GetSelfCalibrationDateAndTime64(Instrument_Handle, Module, out Year, out Month, out Day, out Hour, out Minute, out Second) : GetSelfCalibrationDateAndTime32(Instrument_Handle, Module, out Year, out Month, out Day, out Hour, out Minute, out Second);
			}

			public static int GetExternalCalibrationLastDateAndTime(HandleRef Instrument_Handle, out int Year, out int Month, out int Day, out int Hour, out int Minute, out int Second)
			{
				return Is64BitProcess ? GetExternalCalibrationLastDateAndTime64(Instrument_Handle, out Year, out Month, out Day, out Hour, out Minute, out Second) : GetExternalCalibrationLastDateAndTime32(Instrument_Handle, out Year, out Month, out Day, out Hour, out Minute, out Second);
			}

			public static int ChangeExternalCalibrationPassword(HandleRef Instrument_Handle, string Old_Password, string New_Password)
			{
				return Is64BitProcess ? ChangeExternalCalibrationPassword64(Instrument_Handle, Old_Password, New_Password) : ChangeExternalCalibrationPassword32(Instrument_Handle, Old_Password, New_Password);
			}

			public static int close(HandleRef Instrument_Handle)
			{
				return Is64BitProcess ? close64(Instrument_Handle) : close32(Instrument_Handle);
			}

			public static int GetAttributeViInt32(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, out int Attribute_Value)
			{
				return Is64BitProcess ? GetAttributeViInt3264(Instrument_Handle, Channel_Name, Attribute_ID, out Attribute_Value) : GetAttributeViInt3232(Instrument_Handle, Channel_Name, Attribute_ID, out Attribute_Value);
			}

			public static int GetAttributeViInt64(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, out long Attribute_Value)
			{
				return Is64BitProcess ? GetAttributeViInt6464(Instrument_Handle, Channel_Name, Attribute_ID, out Attribute_Value) : GetAttributeViInt6432(Instrument_Handle, Channel_Name, Attribute_ID, out Attribute_Value);
			}

			public static int GetAttributeViReal64(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, out double Attribute_Value)
			{
				return Is64BitProcess ? GetAttributeViReal6464(Instrument_Handle, Channel_Name, Attribute_ID, out Attribute_Value) : GetAttributeViReal6432(Instrument_Handle, Channel_Name, Attribute_ID, out Attribute_Value);
			}

			public static int GetAttributeViString(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, int Buffer_Size, StringBuilder Attribute_Value)
			{
				return Is64BitProcess ? GetAttributeViString64(Instrument_Handle, Channel_Name, Attribute_ID, Buffer_Size, Attribute_Value) : GetAttributeViString32(Instrument_Handle, Channel_Name, Attribute_ID, Buffer_Size, Attribute_Value);
			}

			public static int GetAttributeViBoolean(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, out ushort Attribute_Value)
			{
				return Is64BitProcess ? GetAttributeViBoolean64(Instrument_Handle, Channel_Name, Attribute_ID, out Attribute_Value) : GetAttributeViBoolean32(Instrument_Handle, Channel_Name, Attribute_ID, out Attribute_Value);
			}

			public static int GetAttributeViSession(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, out HandleRef Attribute_Value)
			{
				return Is64BitProcess ? GetAttributeViSession64(Instrument_Handle, Channel_Name, Attribute_ID, out Attribute_Value) : GetAttributeViSession32(Instrument_Handle, Channel_Name, Attribute_ID, out Attribute_Value);
			}

			public static int SetAttributeViInt32(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, int Attribute_Value)
			{
				return Is64BitProcess ? SetAttributeViInt3264(Instrument_Handle, Channel_Name, Attribute_ID, Attribute_Value) : SetAttributeViInt3232(Instrument_Handle, Channel_Name, Attribute_ID, Attribute_Value);
			}

			public static int SetAttributeViInt64(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, long Attribute_Value)
			{
				return Is64BitProcess ? SetAttributeViInt6464(Instrument_Handle, Channel_Name, Attribute_ID, Attribute_Value) : SetAttributeViInt6432(Instrument_Handle, Channel_Name, Attribute_ID, Attribute_Value);
			}

			public static int SetAttributeViReal64(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, double Attribute_Value)
			{
				return Is64BitProcess ? SetAttributeViReal6464(Instrument_Handle, Channel_Name, Attribute_ID, Attribute_Value) : SetAttributeViReal6432(Instrument_Handle, Channel_Name, Attribute_ID, Attribute_Value);
			}

			public static int SetAttributeViString(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, string Attribute_Value)
			{
				return Is64BitProcess ? SetAttributeViString64(Instrument_Handle, Channel_Name, Attribute_ID, Attribute_Value) : SetAttributeViString32(Instrument_Handle, Channel_Name, Attribute_ID, Attribute_Value);
			}

			public static int SetAttributeViBoolean(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, ushort Attribute_Value)
			{
				return Is64BitProcess ? SetAttributeViBoolean64(Instrument_Handle, Channel_Name, Attribute_ID, Attribute_Value) : SetAttributeViBoolean32(Instrument_Handle, Channel_Name, Attribute_ID, Attribute_Value);
			}

			public static int SetAttributeViSession(HandleRef Instrument_Handle, string Channel_Name, int Attribute_ID, HandleRef Attribute_Value)
			{
				return Is64BitProcess ? SetAttributeViSession64(Instrument_Handle, Channel_Name, Attribute_ID, Attribute_Value) : SetAttributeViSession32(Instrument_Handle, Channel_Name, Attribute_ID, Attribute_Value);
			}

			/// <summary>
			/// The out array comes from the marshaller on either path, and actualDataSize is
			/// whatever the native call writes.
			/// </summary>
			public static int GetUserData(HandleRef Instrument_Handle, string Channel_Name, int bufferSize, out char[] data, out int actualDataSize)
			{
				return Is64BitProcess ? GetUserData64(Instrument_Handle, Channel_Name, bufferSize, out data, out actualDataSize) : GetUserData32(Instrument_Handle, Channel_Name, bufferSize, out data, out actualDataSize);
			}

			public static int SetUserData(HandleRef Instrument_Handle, string Channel_Name, int bufferSize, char[] data)
			{
				return Is64BitProcess ? SetUserData64(Instrument_Handle, Channel_Name, bufferSize, data) : SetUserData32(Instrument_Handle, Channel_Name, bufferSize, data);
			}

			public static int GetError(HandleRef Instrument_Handle, out int errorCode, int BufferSize, StringBuilder Description)
			{
				return Is64BitProcess ? GetError64(Instrument_Handle, out errorCode, BufferSize, Description) : GetError32(Instrument_Handle, out errorCode, BufferSize, Description);
			}

			/// <summary>
			/// The single place where a status becomes an exception: any negative value goes to
			/// ThrowError, and zero or positive values come back unchanged. For example, 0 and 3
			/// are returned as they are, and -1 throws.
			/// </summary>
			public static int TestForError(HandleRef handle, int status)
			{
				if (status < 0)
				{
					ThrowError(handle, status);
				}
				return status;
			}

			/// <summary>
			/// Builds the exception text from the driver and throws; it never returns normally,
			/// despite its int return type.
			/// </summary>
			public static int ThrowError(HandleRef handle, int code)
			{
				int errorCode;
				// A length probe with size 0 and a null builder; its return value sizes the real
				// call.
				int size = GetError(handle, out errorCode, 0, null);
				StringBuilder message = new StringBuilder();
				// A negative probe result skips the second call, so the exception is thrown with
				// an empty message.
				if (size >= 0)
				{
					message.Capacity = size;
					GetError(handle, out errorCode, size, message);
				}
				// The ExternalException carries the status passed in as its ErrorCode, together
				// with the text GetError produced.
				throw new ExternalException(message.ToString(), code);
			}
		}
	}
}
