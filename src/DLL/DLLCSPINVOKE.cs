/*
 * Declares the managed entry points into the native camera library. Status-returning Fi calls open
 * cameras, read and write registers, drive isochronous reception and display frames, and every
 * native struct has per-field get and set calls plus new_ and delete_ entries. Callers hand native
 * structs across as HandleRef and receive bare addresses back. No call in this class checks a
 * result, turns a status into an exception or frees memory by itself. Each new_ entry hands back
 * an address that nothing here releases, and the same-named delete_ entry is the release call
 * declared for it.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace Solmedor.net.DLL {

/// <summary>
/// With no access modifier the class is internal, so only this assembly can reach these raw
/// entries. It has no fields and every member is static, so concurrent callers share no managed
/// state here.
/// </summary>
class DLLCSPINVOKE {

  /// <summary>
  /// Every entry binds to the native library "DLLCS" (libDLLCS.so next to the assembly under Mono),
  /// loaded on the first call. Wrapper objects cross as HandleRef, so their owner stays reachable
  /// until the call returns; struct and pointer results come back as IntPtr.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_SUPPORTED_MODE_ARRAY_getitem")]
  public static extern IntPtr SolmeDor_CAMERA_SUPPORTED_MODE_ARRAY_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Indexed access to native arrays takes an int index that is not range-checked on this side. No
  /// array length travels with jarg1, so callers must keep jarg2 between 0 and the array's length
  /// minus one themselves.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_VIDEO_MODE_INFO_ARRAY_getitem")]
  public static extern IntPtr SolmeDor_VIDEO_MODE_INFO_ARRAY_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// setitem takes the new element as a wrapped native struct rather than a managed value. Whether
  /// the native side copies it into slot jarg2 or keeps the reference is decided there, not in this
  /// declaration.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_VIDEO_MODE_INFO_ARRAY_setitem")]
  public static extern void SolmeDor_VIDEO_MODE_INFO_ARRAY_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// The FPS_INFO array uses the same index rule as the video-mode array. The supported-mode array
  /// declared above has a getitem but no setitem.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_FPS_INFO_ARRAY_getitem")]
  public static extern IntPtr SolmeDor_FPS_INFO_ARRAY_getitem(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_FPS_INFO_ARRAY_setitem")]
  public static extern void SolmeDor_FPS_INFO_ARRAY_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// UCHAR_ARRAY has only a getter, and it returns one byte by value per call. Reading 16 bytes
  /// therefore takes 16 separate native calls.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_UCHAR_ARRAY_getitem")]
  public static extern byte UCHAR_ARRAY_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The parameterless _get entries read int constants that exist only in the native library, so
  /// their values must not be hard-coded. Each read is a full native call, so a caller needing one
  /// repeatedly can keep it in a local.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_STARTUP_INFO_TAG_get")]
  public static extern int SolmeDor_CAMERA_STARTUP_INFO_TAG_get();

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_TAG_get")]
  public static extern int SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_TAG_get();

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_SEARCH_FOR_CHANNEL_get")]
  public static extern int SolmeDor_SEARCH_FOR_CHANNEL_get();

  /// <summary>
  /// The OID_ values come back as plain int, not an enum type. The compiler therefore cannot stop
  /// an unrelated int from being passed wherever a caller uses one of them.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_OID_CAMERA_CUR_SPEED_get")]
  public static extern int OID_CAMERA_CUR_SPEED_get();

  [DllImport("DLLCS", EntryPoint="CSharp_OID_CAMERA_VIDEO_FORMATS_get")]
  public static extern int OID_CAMERA_VIDEO_FORMATS_get();

  [DllImport("DLLCS", EntryPoint="CSharp_OID_FORMAT_7_OFFSETS_get")]
  public static extern int OID_FORMAT_7_OFFSETS_get();

  [DllImport("DLLCS", EntryPoint="CSharp_OID_VENDOR_NAME_get")]
  public static extern int OID_VENDOR_NAME_get();

  [DllImport("DLLCS", EntryPoint="CSharp_OID_MODEL_NAME_get")]
  public static extern int OID_MODEL_NAME_get();

  [DllImport("DLLCS", EntryPoint="CSharp_OID_CAMERA_SERIAL_NUMBER_get")]
  public static extern int OID_CAMERA_SERIAL_NUMBER_get();

  [DllImport("DLLCS", EntryPoint="CSharp_OID_CSR_BASE_OFFSET_get")]
  public static extern int OID_CSR_BASE_OFFSET_get();

  [DllImport("DLLCS", EntryPoint="CSharp_OID_MAX_MEMORY_CHANNEL_NUMBER_get")]
  public static extern int OID_MAX_MEMORY_CHANNEL_NUMBER_get();

  [DllImport("DLLCS", EntryPoint="CSharp_OID_EXTRA_PACKETS_PER_CYCLE_get")]
  public static extern int OID_EXTRA_PACKETS_PER_CYCLE_get();

  /// <summary>
  /// The count arrives through the out parameter while the int return is a separate status. The
  /// count is meaningful only after that status has been checked.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_FiGetNumberOfAdapters")]
  public static extern int FiGetNumberOfAdapters(out uint jarg1);

  /// <summary>
  /// The two uint arguments go by value. The result is written into the native struct behind jarg3,
  /// which the caller must have allocated before the call.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_FiGetCameraGuid")]
  public static extern int FiGetCameraGuid(uint jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// The delegate is turned into a native function pointer that the marshaller keeps alive only
  /// until this call returns. If the native side stores it for later calls, the caller must hold
  /// the delegate in a field for as long as it stays registered. Otherwise the garbage collector
  /// can reclaim it and a later call would run into collected code. jarg2 is passed through as a
  /// bare value.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_FiSetBusResetCallback")]
  public static extern int FiSetBusResetCallback(BUSRESETCALLBACK jarg1, IntPtr jarg2);

  /// <summary>
  /// Both struct arguments go by address, so the native code can read or fill them in place.
  /// HandleRef passes only the pointer, so nothing is copied back by the marshaller.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_FiOpenCameraHandleEx")]
  public static extern int FiOpenCameraHandleEx(uint jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// A HandleRef carries no open or closed state. Tracking that this camera handle was closed, and
  /// not passing it again, is left to the caller.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_FiCloseCameraHandle")]
  public static extern int FiCloseCameraHandle(HandleRef jarg1);

  /// <summary>
  /// Reports its answer through the int result alone, with no out parameter. FiIsCameraRunning, by
  /// contrast, answers through an out bool and keeps the int for status.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_FiIsCameraConnected")]
  public static extern int FiIsCameraConnected(HandleRef jarg1);

  /// <summary>
  /// jarg3 is a raw IntPtr, so the marshaller neither copies nor pins anything behind it. The
  /// caller must supply memory that is pinned or natively allocated, is large enough for what the
  /// native side writes, and stays valid until the call returns.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_FiQueryCameraRegister")]
  public static extern int FiQueryCameraRegister(HandleRef jarg1, uint jarg2, IntPtr jarg3, uint jarg4);

  /// <summary>
  /// bool crosses as a 4-byte BOOL (int32 on the native side).
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_FiGetSpecialFeaturePresence")]
  public static extern int FiGetSpecialFeaturePresence(HandleRef jarg1, uint jarg2, out bool jarg3);

  /// <summary>
  /// jarg3 follows the same raw-pointer rule as in FiQueryCameraRegister. The memory must be pinned
  /// or native and valid for the whole call.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_FiGetSpecialFeatureCaps")]
  public static extern int FiGetSpecialFeatureCaps(HandleRef jarg1, uint jarg2, IntPtr jarg3);

  /// <summary>
  /// The quadlet crosses as a 32-bit uint. A value with the top bit set, such as 0x80000000, reads
  /// here as 2147483648 and turns negative only if a caller casts it to int.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_FiReadQuad")]
  public static extern int FiReadQuad(HandleRef jarg1, uint jarg2, out uint jarg3);

  /// <summary>
  /// The value goes by copy. DllImport keeps its default PreserveSig behaviour, so a failure shows
  /// up only in the returned int and never as an exception.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_FiWriteQuad")]
  public static extern int FiWriteQuad(HandleRef jarg1, uint jarg2, uint jarg3);

  /// <summary>
  /// Float reads and writes use a 32-bit single on the managed side, and jarg2 is a uint as in the
  /// quadlet calls.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_FiReadFloat")]
  public static extern int FiReadFloat(HandleRef jarg1, uint jarg2, out float jarg3);

  [DllImport("DLLCS", EntryPoint="CSharp_FiWriteFloat")]
  public static extern int FiWriteFloat(HandleRef jarg1, uint jarg2, float jarg3);

  /// <summary>
  /// The buffer argument is a HandleRef to a native object rather than a managed array. The
  /// marshaller therefore copies no bytes in either direction, and jarg4 goes by value.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_FiReadBlock")]
  public static extern int FiReadBlock(HandleRef jarg1, uint jarg2, HandleRef jarg3, uint jarg4);

  /// <summary>
  /// Takes the same argument shapes as FiReadBlock: a HandleRef buffer and a by-value jarg4.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_FiWriteBlock")]
  public static extern int FiWriteBlock(HandleRef jarg1, uint jarg2, HandleRef jarg3, uint jarg4);

  /// <summary>
  /// The int argument is a plain value, so any enum a caller holds has to be cast to int before it
  /// is passed.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_FiInitFormatInfo")]
  public static extern int FiInitFormatInfo(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Get and Set take identical argument lists of two HandleRefs. The direction of the transfer is
  /// therefore fixed inside the native functions, and the types here cannot catch swapped
  /// arguments.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_FiGetCameraStartupInfo")]
  public static extern int FiGetCameraStartupInfo(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_FiSetCameraStartupInfo")]
  public static extern int FiSetCameraStartupInfo(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// HandleRef is untyped, so any wrapped struct compiles in either position. The caller alone must
  /// make sure each argument wraps the kind of native object the function expects.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_FiSelectVideoFormat")]
  public static extern int FiSelectVideoFormat(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_FiOpenCameraSettings")]
  public static extern int FiOpenCameraSettings(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The number goes by value as uint. Any range check on it happens only on the native side.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_FiSaveToCameraMemoryChannel")]
  public static extern int FiSaveToCameraMemoryChannel(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_FiLoadFromCameraMemoryChannel")]
  public static extern int FiLoadFromCameraMemoryChannel(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// ref byte makes jarg2 an in/out value: the caller's current content goes in, and whatever the
  /// native code stores comes back into the same variable. The value is limited to 0–255.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_FiGetAvailableIsoChannel")]
  public static extern int FiGetAvailableIsoChannel(HandleRef jarg1, ref byte jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_FiStartCamera")]
  public static extern int FiStartCamera(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_FiStopCamera")]
  public static extern int FiStopCamera(HandleRef jarg1);

  /// <summary>
  /// out bool also crosses as a 4-byte BOOL, so any nonzero value the native side writes reads as
  /// true.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_FiIsCameraRunning")]
  public static extern int FiIsCameraRunning(HandleRef jarg1, out bool jarg2);

  /// <summary>
  /// The receive engine has six entries: create, set option, start, stop, clean up and delete. Each
  /// takes a HandleRef first, and this class enforces no order among them, so the caller's sequence
  /// is the only thing keeping them in step.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_FiCreateIsochReceiveEngine")]
  public static extern int FiCreateIsochReceiveEngine(HandleRef jarg1);

  /// <summary>
  /// jarg3 is passed as exactly the pointer-sized value the caller gives. What it must point to, if
  /// anything, is not expressed in this signature, and any memory behind it must stay valid until
  /// the call returns.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_FiSetIsochEngineOption")]
  public static extern int FiSetIsochEngineOption(HandleRef jarg1, uint jarg2, IntPtr jarg3);

  /// <summary>
  /// The second HandleRef and the uint reach the native side unchanged. A HandleRef over a zero or
  /// already deleted address is not detected before the call.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_FiStartIsochReceiveEngine")]
  public static extern int FiStartIsochReceiveEngine(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  [DllImport("DLLCS", EntryPoint="CSharp_FiStopIsochReceiveEngine")]
  public static extern int FiStopIsochReceiveEngine(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_FiCleanupIsochReceiveEngine")]
  public static extern int FiCleanupIsochReceiveEngine(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_FiDeleteIsochReceiveEngine")]
  public static extern int FiDeleteIsochReceiveEngine(HandleRef jarg1);

  /// <summary>
  /// jarg3 goes by value. For as long as the native side keeps this call running, both wrapped
  /// objects stay reachable, so a waiting call cannot have its target struct collected underneath
  /// it.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_FiGetNextCompleteFrame")]
  public static extern int FiGetNextCompleteFrame(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  /// <summary>
  /// Unlike the other calls this one has no Fi prefix, but it uses the same argument shapes. jarg1
  /// is a wrapped source and jarg2 a raw address the caller must keep pinned and large enough. The
  /// ref uint is in/out, so the native side can read the caller's value and write a different one
  /// back.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_Yuv2Rgb")]
  public static extern int Yuv2Rgb(HandleRef jarg1, IntPtr jarg2, ref uint jarg3);

  /// <summary>
  /// The clip point crosses by value as two 32-bit ints.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_FiCreateDisplayWindow")]
  public static extern int FiCreateDisplayWindow(ref IntPtr jarg1, HandleRef jarg2, HandleRef jarg3, System.Drawing.Point jarg4, ref bool jarg5);

  [DllImport("DLLCS", EntryPoint="CSharp_FiShowDisplayWindow")]
  public static extern int FiShowDisplayWindow(HandleRef jarg1);

  /// <summary>
  /// The delegate has the same lifetime rule as the bus-reset callback. The caller must keep it
  /// referenced for as long as the native side may call it, because the marshaller's own hold ends
  /// when this call returns.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_FiSetConversionCallback")]
  public static extern int FiSetConversionCallback(HandleRef jarg1, CONVERSIONCALLBACK jarg2, IntPtr jarg3);

  [DllImport("DLLCS", EntryPoint="CSharp_FiDisplayCameraFrame")]
  public static extern int FiDisplayCameraFrame(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_FiCloseDisplayWindow")]
  public static extern int FiCloseDisplayWindow(HandleRef jarg1);

  /// <summary>
  /// The byte array goes in as a HandleRef to native memory and comes out only as an address, never
  /// as a managed byte[]. Neither call carries a length.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_C1394_GUID_Bytes_set")]
  public static extern void C1394_GUID_Bytes_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_C1394_GUID_Bytes_get")]
  public static extern IntPtr C1394_GUID_Bytes_get(HandleRef jarg1);

  /// <summary>
  /// Returns a fresh native struct as a bare address. No SafeHandle or finalizer is attached by
  /// this declaration, so the memory stays allocated until a caller passes it to delete_C1394_GUID.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_new_C1394_GUID")]
  public static extern IntPtr new_C1394_GUID();

  /// <summary>
  /// Call it at most once per address obtained from new_C1394_GUID, and only after the last use of
  /// that struct.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_delete_C1394_GUID")]
  public static extern void delete_C1394_GUID(HandleRef jarg1);

  /// <summary>
  /// The native POINT is an allocated struct reached through accessors, with int fields on both
  /// sides. The System.Drawing.Point that FiCreateDisplayWindow takes is a different thing, copied
  /// by value.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_POINT_x_set")]
  public static extern void POINT_x_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_POINT_x_get")]
  public static extern int POINT_x_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_POINT_y_set")]
  public static extern void POINT_y_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_POINT_y_get")]
  public static extern int POINT_y_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_new_POINT")]
  public static extern IntPtr new_POINT();

  [DllImport("DLLCS", EntryPoint="CSharp_delete_POINT")]
  public static extern void delete_POINT(HandleRef jarg1);

  /// <summary>
  /// Each register struct carries a uint Tag with its own get/set pair. Nothing on this side checks
  /// the value written to it.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_Tag_set")]
  public static extern void SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_Tag_set(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_Tag_get")]
  public static extern uint SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_Tag_get(HandleRef jarg1);

  /// <summary>
  /// Flags with a b prefix cross as int, not bool. Setters take 0 or 1, and a getter's result
  /// should be tested against zero rather than compared with 1, in case the native side holds
  /// another nonzero value.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bSetOnePush_set")]
  public static extern void SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bSetOnePush_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bSetOnePush_get")]
  public static extern int SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bSetOnePush_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bSetOn_set")]
  public static extern void SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bSetOn_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bSetOn_get")]
  public static extern int SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bSetOn_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bSetAuto_set")]
  public static extern void SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bSetAuto_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bSetAuto_get")]
  public static extern int SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bSetAuto_get(HandleRef jarg1);

  /// <summary>
  /// The current value is a 16-bit ushort spanning 0–65535. A caller converting from int must cast,
  /// and an unchecked cast wraps, so 65536 becomes 0.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_ushCurValue_set")]
  public static extern void SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_ushCurValue_set(HandleRef jarg1, ushort jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_ushCurValue_get")]
  public static extern ushort SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_ushCurValue_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bAbsControl_set")]
  public static extern void SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bAbsControl_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bAbsControl_get")]
  public static extern int SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bAbsControl_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bPresenceInq_set")]
  public static extern void SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bPresenceInq_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bPresenceInq_get")]
  public static extern int SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER_bPresenceInq_get(HandleRef jarg1);

  /// <summary>
  /// This and every later new_/delete_ pair has the same shape as the GUID pair. A parameterless
  /// call returns an address, and a void call takes it back as HandleRef.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_new_SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER")]
  public static extern IntPtr new_SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER();

  [DllImport("DLLCS", EntryPoint="CSharp_delete_SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER")]
  public static extern void delete_SolmeDor_CAMERA_FEATURE_CONTROL_REGISTER(HandleRef jarg1);

  /// <summary>
  /// The inquiry struct uses the same Tag and int-flag pattern as the control struct, plus separate
  /// ushMinValue and ushMaxValue fields.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_Tag_set")]
  public static extern void SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_Tag_set(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_Tag_get")]
  public static extern uint SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_Tag_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bIsPresent_set")]
  public static extern void SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bIsPresent_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bIsPresent_get")]
  public static extern int SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bIsPresent_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bHasOnePush_set")]
  public static extern void SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bHasOnePush_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bHasOnePush_get")]
  public static extern int SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bHasOnePush_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bIsReadable_set")]
  public static extern void SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bIsReadable_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bIsReadable_get")]
  public static extern int SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bIsReadable_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bHasOnOff_set")]
  public static extern void SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bHasOnOff_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bHasOnOff_get")]
  public static extern int SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bHasOnOff_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bHasAuto_set")]
  public static extern void SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bHasAuto_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bHasAuto_get")]
  public static extern int SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bHasAuto_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bHasManual_set")]
  public static extern void SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bHasManual_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bHasManual_get")]
  public static extern int SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bHasManual_get(HandleRef jarg1);

  /// <summary>
  /// Min and max are independent ushort fields, and nothing here keeps min at or below max. A
  /// caller clamping 300 into 16–255 gets 255 only by comparing against both values itself.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_ushMinValue_set")]
  public static extern void SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_ushMinValue_set(HandleRef jarg1, ushort jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_ushMinValue_get")]
  public static extern ushort SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_ushMinValue_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_ushMaxValue_set")]
  public static extern void SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_ushMaxValue_set(HandleRef jarg1, ushort jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_ushMaxValue_get")]
  public static extern ushort SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_ushMaxValue_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bAbsControlInq_set")]
  public static extern void SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bAbsControlInq_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bAbsControlInq_get")]
  public static extern int SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER_bAbsControlInq_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_new_SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER")]
  public static extern IntPtr new_SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER();

  [DllImport("DLLCS", EntryPoint="CSharp_delete_SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER")]
  public static extern void delete_SolmeDor_CAMERA_FEATURE_INQUIRY_REGISTER(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_REGISTERS_Tag_set")]
  public static extern void SolmeDor_CAMERA_FORMAT_7_REGISTERS_Tag_set(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_REGISTERS_Tag_get")]
  public static extern uint SolmeDor_CAMERA_FORMAT_7_REGISTERS_Tag_get(HandleRef jarg1);

  /// <summary>
  /// Mode crosses as int and TransmitSpeed as byte, so enum values are cast in both directions, and
  /// a speed outside 0–255 cannot be represented.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_REGISTERS_Mode_set")]
  public static extern void SolmeDor_CAMERA_FORMAT_7_REGISTERS_Mode_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_REGISTERS_Mode_get")]
  public static extern int SolmeDor_CAMERA_FORMAT_7_REGISTERS_Mode_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_REGISTERS_TransmitSpeed_set")]
  public static extern void SolmeDor_CAMERA_FORMAT_7_REGISTERS_TransmitSpeed_set(HandleRef jarg1, byte jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_REGISTERS_TransmitSpeed_get")]
  public static extern byte SolmeDor_CAMERA_FORMAT_7_REGISTERS_TransmitSpeed_get(HandleRef jarg1);

  /// <summary>
  /// Maximum sizes, unit sizes and unit positions are 16-bit values stored in separate fields, and
  /// no arithmetic between them happens on this side. Checking, say, that a width of 640 is a
  /// multiple of a unit of 8 is left to the caller.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushMaxImageHSize_set")]
  public static extern void SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushMaxImageHSize_set(HandleRef jarg1, ushort jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushMaxImageHSize_get")]
  public static extern ushort SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushMaxImageHSize_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushMaxImageVSize_set")]
  public static extern void SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushMaxImageVSize_set(HandleRef jarg1, ushort jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushMaxImageVSize_get")]
  public static extern ushort SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushMaxImageVSize_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitHSize_set")]
  public static extern void SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitHSize_set(HandleRef jarg1, ushort jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitHSize_get")]
  public static extern ushort SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitHSize_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitVSize_set")]
  public static extern void SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitVSize_set(HandleRef jarg1, ushort jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitVSize_get")]
  public static extern ushort SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitVSize_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitHPosition_set")]
  public static extern void SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitHPosition_set(HandleRef jarg1, ushort jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitHPosition_get")]
  public static extern ushort SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitHPosition_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitVPosition_set")]
  public static extern void SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitVPosition_set(HandleRef jarg1, ushort jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitVPosition_get")]
  public static extern ushort SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitVPosition_get(HandleRef jarg1);

  /// <summary>
  /// Unlike the int PixelFormat fields elsewhere, this field is a uint, so a value with the top bit
  /// set stays positive here.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_REGISTERS_SupportedPixelFormat_set")]
  public static extern void SolmeDor_CAMERA_FORMAT_7_REGISTERS_SupportedPixelFormat_set(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_REGISTERS_SupportedPixelFormat_get")]
  public static extern uint SolmeDor_CAMERA_FORMAT_7_REGISTERS_SupportedPixelFormat_get(HandleRef jarg1);

  /// <summary>
  /// The three packet-byte fields are ushort, so each holds at most 65535.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitPacketBytes_set")]
  public static extern void SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitPacketBytes_set(HandleRef jarg1, ushort jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitPacketBytes_get")]
  public static extern ushort SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushUnitPacketBytes_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushMaxPacketBytes_set")]
  public static extern void SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushMaxPacketBytes_set(HandleRef jarg1, ushort jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushMaxPacketBytes_get")]
  public static extern ushort SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushMaxPacketBytes_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushRecPacketBytes_set")]
  public static extern void SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushRecPacketBytes_set(HandleRef jarg1, ushort jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushRecPacketBytes_get")]
  public static extern ushort SolmeDor_CAMERA_FORMAT_7_REGISTERS_ushRecPacketBytes_get(HandleRef jarg1);

  /// <summary>
  /// The setter takes a wrapped struct and the getter returns only an address. Turning that address
  /// back into a managed wrapper, and deciding whether the wrapper owns it, happens outside this
  /// class.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_REGISTERS_pFiFormat7StartupInfo_set")]
  public static extern void SolmeDor_CAMERA_FORMAT_7_REGISTERS_pFiFormat7StartupInfo_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_REGISTERS_pFiFormat7StartupInfo_get")]
  public static extern IntPtr SolmeDor_CAMERA_FORMAT_7_REGISTERS_pFiFormat7StartupInfo_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_new_SolmeDor_CAMERA_FORMAT_7_REGISTERS")]
  public static extern IntPtr new_SolmeDor_CAMERA_FORMAT_7_REGISTERS();

  [DllImport("DLLCS", EntryPoint="CSharp_delete_SolmeDor_CAMERA_FORMAT_7_REGISTERS")]
  public static extern void delete_SolmeDor_CAMERA_FORMAT_7_REGISTERS(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_Tag_set")]
  public static extern void SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_Tag_set(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_Tag_get")]
  public static extern uint SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_Tag_get(HandleRef jarg1);

  /// <summary>
  /// PixelsPerFrame is a 32-bit uint, while BytesPerFrame is declared as ulong, so callers get a
  /// 64-bit value for the byte count.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_PixelsPerFrame_set")]
  public static extern void SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_PixelsPerFrame_set(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_PixelsPerFrame_get")]
  public static extern uint SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_PixelsPerFrame_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_BytesPerFrame_set")]
  public static extern void SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_BytesPerFrame_set(HandleRef jarg1, ulong jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_BytesPerFrame_get")]
  public static extern ulong SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_BytesPerFrame_get(HandleRef jarg1);

  /// <summary>
  /// Width, height and the left and top positions are ushort, so callers cast from int. 1024 stays
  /// 1024, but 70000 wraps to 4464 in an unchecked cast.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushImageWidth_set")]
  public static extern void SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushImageWidth_set(HandleRef jarg1, ushort jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushImageWidth_get")]
  public static extern ushort SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushImageWidth_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushImageHeight_set")]
  public static extern void SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushImageHeight_set(HandleRef jarg1, ushort jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushImageHeight_get")]
  public static extern ushort SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushImageHeight_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushLeftImagePosition_set")]
  public static extern void SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushLeftImagePosition_set(HandleRef jarg1, ushort jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushLeftImagePosition_get")]
  public static extern ushort SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushLeftImagePosition_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushTopImagePosition_set")]
  public static extern void SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushTopImagePosition_set(HandleRef jarg1, ushort jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushTopImagePosition_get")]
  public static extern ushort SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushTopImagePosition_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_PixelFormat_set")]
  public static extern void SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_PixelFormat_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_PixelFormat_get")]
  public static extern int SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_PixelFormat_get(HandleRef jarg1);

  /// <summary>
  /// Packet size and packet count are separate ushort fields. Nothing on this side recomputes one
  /// when the other is set.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushPacketSize_set")]
  public static extern void SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushPacketSize_set(HandleRef jarg1, ushort jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushPacketSize_get")]
  public static extern ushort SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushPacketSize_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushNumberOfPackets_set")]
  public static extern void SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushNumberOfPackets_set(HandleRef jarg1, ushort jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushNumberOfPackets_get")]
  public static extern ushort SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_ushNumberOfPackets_get(HandleRef jarg1);

  /// <summary>
  /// RawMode and RawConversion are single bytes limited to 0–255. The frame struct below has the
  /// same pair with the same types.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_RawMode_set")]
  public static extern void SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_RawMode_set(HandleRef jarg1, byte jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_RawMode_get")]
  public static extern byte SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_RawMode_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_RawConversion_set")]
  public static extern void SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_RawConversion_set(HandleRef jarg1, byte jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_RawConversion_get")]
  public static extern byte SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_RawConversion_get(HandleRef jarg1);

  /// <summary>
  /// Both arguments are untyped HandleRefs, so swapping them still compiles. Which one is read and
  /// which written is fixed only in native code.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_Copy")]
  public static extern void SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO_Copy(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_new_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO")]
  public static extern IntPtr new_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO();

  [DllImport("DLLCS", EntryPoint="CSharp_delete_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO")]
  public static extern void delete_SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO(HandleRef jarg1);

  /// <summary>
  /// The frame buffer crosses as a bare IntPtr in both directions, and setting it passes only the
  /// address. Memory the caller points it at must stay allocated, and pinned if managed, for as
  /// long as the native side may use it.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_pCameraFrameBuffer_set")]
  public static extern void SolmeDor_CAMERA_FRAME_pCameraFrameBuffer_set(HandleRef jarg1, IntPtr jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_pCameraFrameBuffer_get")]
  public static extern IntPtr SolmeDor_CAMERA_FRAME_pCameraFrameBuffer_get(HandleRef jarg1);

  /// <summary>
  /// The buffer size is a separate uint field. A reader copying out of pCameraFrameBuffer has to
  /// bound the copy by this count, and Marshal.Copy needs it cast to int.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_uFrameBufferBytes_set")]
  public static extern void SolmeDor_CAMERA_FRAME_uFrameBufferBytes_set(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_uFrameBufferBytes_get")]
  public static extern uint SolmeDor_CAMERA_FRAME_uFrameBufferBytes_get(HandleRef jarg1);

  /// <summary>
  /// Width and height are uint, so their product needs care. 65536 by 65536 is 4294967296, which
  /// overflows both int and uint.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_uFrameWidth_set")]
  public static extern void SolmeDor_CAMERA_FRAME_uFrameWidth_set(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_uFrameWidth_get")]
  public static extern uint SolmeDor_CAMERA_FRAME_uFrameWidth_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_uFrameHeight_set")]
  public static extern void SolmeDor_CAMERA_FRAME_uFrameHeight_set(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_uFrameHeight_get")]
  public static extern uint SolmeDor_CAMERA_FRAME_uFrameHeight_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_uPackets_set")]
  public static extern void SolmeDor_CAMERA_FRAME_uPackets_set(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_uPackets_get")]
  public static extern uint SolmeDor_CAMERA_FRAME_uPackets_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_PixelFormat_set")]
  public static extern void SolmeDor_CAMERA_FRAME_PixelFormat_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_PixelFormat_get")]
  public static extern int SolmeDor_CAMERA_FRAME_PixelFormat_get(HandleRef jarg1);

  /// <summary>
  /// hFrameRequest uses the nested-struct shape: a wrapped object goes in and only an address comes
  /// out.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_hFrameRequest_set")]
  public static extern void SolmeDor_CAMERA_FRAME_hFrameRequest_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_hFrameRequest_get")]
  public static extern IntPtr SolmeDor_CAMERA_FRAME_hFrameRequest_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_ChannelNumber_set")]
  public static extern void SolmeDor_CAMERA_FRAME_ChannelNumber_set(HandleRef jarg1, byte jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_ChannelNumber_get")]
  public static extern byte SolmeDor_CAMERA_FRAME_ChannelNumber_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_RawMode_set")]
  public static extern void SolmeDor_CAMERA_FRAME_RawMode_set(HandleRef jarg1, byte jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_RawMode_get")]
  public static extern byte SolmeDor_CAMERA_FRAME_RawMode_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_RawConversion_set")]
  public static extern void SolmeDor_CAMERA_FRAME_RawConversion_set(HandleRef jarg1, byte jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_RawConversion_get")]
  public static extern byte SolmeDor_CAMERA_FRAME_RawConversion_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_uchReserved_set")]
  public static extern void SolmeDor_CAMERA_FRAME_uchReserved_set(HandleRef jarg1, byte jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_uchReserved_get")]
  public static extern byte SolmeDor_CAMERA_FRAME_uchReserved_get(HandleRef jarg1);

  /// <summary>
  /// The timestamp is unsigned 32-bit. Subtracting two of them in uint arithmetic still gives the
  /// right gap across a wrap: 5 minus 4294967291 yields 10.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_dwTimeStamp_set")]
  public static extern void SolmeDor_CAMERA_FRAME_dwTimeStamp_set(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_dwTimeStamp_get")]
  public static extern uint SolmeDor_CAMERA_FRAME_dwTimeStamp_get(HandleRef jarg1);

  /// <summary>
  /// This status is an int field stored inside the frame struct, separate from the int that each Fi
  /// call returns.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_SolmedorStatus_set")]
  public static extern void SolmeDor_CAMERA_FRAME_SolmedorStatus_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_SolmedorStatus_get")]
  public static extern int SolmeDor_CAMERA_FRAME_SolmedorStatus_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_new_SolmeDor_CAMERA_FRAME")]
  public static extern IntPtr new_SolmeDor_CAMERA_FRAME();

  [DllImport("DLLCS", EntryPoint="CSharp_delete_SolmeDor_CAMERA_FRAME")]
  public static extern void delete_SolmeDor_CAMERA_FRAME(HandleRef jarg1);

  /// <summary>
  /// The camera GUID struct has the same Bytes accessor shape as C1394_GUID but is a distinct
  /// native type with its own new_ and delete_. A HandleRef to one is not checked against the
  /// other.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_GUID_Bytes_set")]
  public static extern void SolmeDor_CAMERA_GUID_Bytes_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_GUID_Bytes_get")]
  public static extern IntPtr SolmeDor_CAMERA_GUID_Bytes_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_new_SolmeDor_CAMERA_GUID")]
  public static extern IntPtr new_SolmeDor_CAMERA_GUID();

  [DllImport("DLLCS", EntryPoint="CSharp_delete_SolmeDor_CAMERA_GUID")]
  public static extern void delete_SolmeDor_CAMERA_GUID(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_STARTUP_INFO_Tag_set")]
  public static extern void SolmeDor_CAMERA_STARTUP_INFO_Tag_set(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_STARTUP_INFO_Tag_get")]
  public static extern uint SolmeDor_CAMERA_STARTUP_INFO_Tag_get(HandleRef jarg1);

  /// <summary>
  /// VideoFormat, VideoMode and FrameRate each cross as int. Enum values are cast in both
  /// directions, and an int with no matching member passes through unchanged.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_STARTUP_INFO_VideoFormat_set")]
  public static extern void SolmeDor_CAMERA_STARTUP_INFO_VideoFormat_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_STARTUP_INFO_VideoFormat_get")]
  public static extern int SolmeDor_CAMERA_STARTUP_INFO_VideoFormat_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_STARTUP_INFO_VideoMode_set")]
  public static extern void SolmeDor_CAMERA_STARTUP_INFO_VideoMode_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_STARTUP_INFO_VideoMode_get")]
  public static extern int SolmeDor_CAMERA_STARTUP_INFO_VideoMode_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_STARTUP_INFO_FrameRate_set")]
  public static extern void SolmeDor_CAMERA_STARTUP_INFO_FrameRate_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_STARTUP_INFO_FrameRate_get")]
  public static extern int SolmeDor_CAMERA_STARTUP_INFO_FrameRate_get(HandleRef jarg1);

  /// <summary>
  /// ChannelNumber, IsochSyCode and TransmitSpeed are bytes, each limited to 0–255.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_STARTUP_INFO_ChannelNumber_set")]
  public static extern void SolmeDor_CAMERA_STARTUP_INFO_ChannelNumber_set(HandleRef jarg1, byte jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_STARTUP_INFO_ChannelNumber_get")]
  public static extern byte SolmeDor_CAMERA_STARTUP_INFO_ChannelNumber_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_STARTUP_INFO_IsochSyCode_set")]
  public static extern void SolmeDor_CAMERA_STARTUP_INFO_IsochSyCode_set(HandleRef jarg1, byte jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_STARTUP_INFO_IsochSyCode_get")]
  public static extern byte SolmeDor_CAMERA_STARTUP_INFO_IsochSyCode_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_STARTUP_INFO_TransmitSpeed_set")]
  public static extern void SolmeDor_CAMERA_STARTUP_INFO_TransmitSpeed_set(HandleRef jarg1, byte jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_STARTUP_INFO_TransmitSpeed_get")]
  public static extern byte SolmeDor_CAMERA_STARTUP_INFO_TransmitSpeed_get(HandleRef jarg1);

  /// <summary>
  /// This nested pointer has the same set/get shape as the one in FORMAT_7_REGISTERS. Nothing here
  /// states whether deleting the outer struct also releases the nested one.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_STARTUP_INFO_pFiFormat7StartupInfo_set")]
  public static extern void SolmeDor_CAMERA_STARTUP_INFO_pFiFormat7StartupInfo_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_STARTUP_INFO_pFiFormat7StartupInfo_get")]
  public static extern IntPtr SolmeDor_CAMERA_STARTUP_INFO_pFiFormat7StartupInfo_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_STARTUP_INFO_Copy")]
  public static extern void SolmeDor_CAMERA_STARTUP_INFO_Copy(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_new_SolmeDor_CAMERA_STARTUP_INFO")]
  public static extern IntPtr new_SolmeDor_CAMERA_STARTUP_INFO();

  [DllImport("DLLCS", EntryPoint="CSharp_delete_SolmeDor_CAMERA_STARTUP_INFO")]
  public static extern void delete_SolmeDor_CAMERA_STARTUP_INFO(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_SUPPORTED_FORMAT_uFormat_set")]
  public static extern void SolmeDor_CAMERA_SUPPORTED_FORMAT_uFormat_set(HandleRef jarg1, byte jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_SUPPORTED_FORMAT_uFormat_get")]
  public static extern byte SolmeDor_CAMERA_SUPPORTED_FORMAT_uFormat_get(HandleRef jarg1);

  /// <summary>
  /// SupportedMode is array-valued: it goes in as HandleRef and comes out as IntPtr, with no
  /// element count on either call.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_SUPPORTED_FORMAT_SupportedMode_set")]
  public static extern void SolmeDor_CAMERA_SUPPORTED_FORMAT_SupportedMode_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_SUPPORTED_FORMAT_SupportedMode_get")]
  public static extern IntPtr SolmeDor_CAMERA_SUPPORTED_FORMAT_SupportedMode_get(HandleRef jarg1);

  /// <summary>
  /// SizeOf takes no argument, so the uint it returns is fixed by the native library, not by any
  /// managed layout.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_SUPPORTED_FORMAT_SizeOf")]
  public static extern uint SolmeDor_CAMERA_SUPPORTED_FORMAT_SizeOf();

  [DllImport("DLLCS", EntryPoint="CSharp_new_SolmeDor_CAMERA_SUPPORTED_FORMAT")]
  public static extern IntPtr new_SolmeDor_CAMERA_SUPPORTED_FORMAT();

  [DllImport("DLLCS", EntryPoint="CSharp_delete_SolmeDor_CAMERA_SUPPORTED_FORMAT")]
  public static extern void delete_SolmeDor_CAMERA_SUPPORTED_FORMAT(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_SUPPORTED_MODE_uMode_set")]
  public static extern void SolmeDor_CAMERA_SUPPORTED_MODE_uMode_set(HandleRef jarg1, byte jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_SUPPORTED_MODE_uMode_get")]
  public static extern byte SolmeDor_CAMERA_SUPPORTED_MODE_uMode_get(HandleRef jarg1);

  /// <summary>
  /// FrameRate here is an array-valued field, unlike the int FrameRate on the startup info struct.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_SUPPORTED_MODE_FrameRate_set")]
  public static extern void SolmeDor_CAMERA_SUPPORTED_MODE_FrameRate_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_SUPPORTED_MODE_FrameRate_get")]
  public static extern IntPtr SolmeDor_CAMERA_SUPPORTED_MODE_FrameRate_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_new_SolmeDor_CAMERA_SUPPORTED_MODE")]
  public static extern IntPtr new_SolmeDor_CAMERA_SUPPORTED_MODE();

  [DllImport("DLLCS", EntryPoint="CSharp_delete_SolmeDor_CAMERA_SUPPORTED_MODE")]
  public static extern void delete_SolmeDor_CAMERA_SUPPORTED_MODE(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_Tag_set")]
  public static extern void SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_Tag_set(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_Tag_get")]
  public static extern uint SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_Tag_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_bSetOn_set")]
  public static extern void SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_bSetOn_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_bSetOn_get")]
  public static extern int SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_bSetOn_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_bSetHighPolarity_set")]
  public static extern void SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_bSetHighPolarity_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_bSetHighPolarity_get")]
  public static extern int SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_bSetHighPolarity_get(HandleRef jarg1);

  /// <summary>
  /// Despite its b prefix, bTriggerModeArray is array-valued, with a HandleRef setter and an IntPtr
  /// getter. It is not an int flag like bSetOn and bSetHighPolarity.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_bTriggerModeArray_set")]
  public static extern void SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_bTriggerModeArray_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_bTriggerModeArray_get")]
  public static extern IntPtr SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_bTriggerModeArray_get(HandleRef jarg1);

  /// <summary>
  /// The trigger parameter is a ushort in the range 0–65535.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_ushParameter_set")]
  public static extern void SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_ushParameter_set(HandleRef jarg1, ushort jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_ushParameter_get")]
  public static extern ushort SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER_ushParameter_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_new_SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER")]
  public static extern IntPtr new_SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER();

  [DllImport("DLLCS", EntryPoint="CSharp_delete_SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER")]
  public static extern void delete_SolmeDor_CAMERA_TRIGGER_FEATURE_CONTROL_REGISTER(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_Tag_set")]
  public static extern void SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_Tag_set(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_Tag_get")]
  public static extern uint SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_Tag_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bIsPresent_set")]
  public static extern void SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bIsPresent_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bIsPresent_get")]
  public static extern int SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bIsPresent_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bIsReadable_set")]
  public static extern void SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bIsReadable_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bIsReadable_get")]
  public static extern int SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bIsReadable_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bHasOnOff_set")]
  public static extern void SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bHasOnOff_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bHasOnOff_get")]
  public static extern int SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bHasOnOff_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bCanChangePolarity_set")]
  public static extern void SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bCanChangePolarity_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bCanChangePolarity_get")]
  public static extern int SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bCanChangePolarity_get(HandleRef jarg1);

  /// <summary>
  /// The inquiry side's bTriggerModeArray has the same array-valued shape as the control side's.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bTriggerModeArray_set")]
  public static extern void SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bTriggerModeArray_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bTriggerModeArray_get")]
  public static extern IntPtr SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER_bTriggerModeArray_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_new_SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER")]
  public static extern IntPtr new_SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER();

  [DllImport("DLLCS", EntryPoint="CSharp_delete_SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER")]
  public static extern void delete_SolmeDor_CAMERA_TRIGGER_FEATURE_INQUIRY_REGISTER(HandleRef jarg1);

  /// <summary>
  /// A configuration entry is two independent uint fields, uOffset and uValue, each 32 bits wide.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CONFIGURATION_ENTRY_uOffset_set")]
  public static extern void SolmeDor_CONFIGURATION_ENTRY_uOffset_set(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CONFIGURATION_ENTRY_uOffset_get")]
  public static extern uint SolmeDor_CONFIGURATION_ENTRY_uOffset_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CONFIGURATION_ENTRY_uValue_set")]
  public static extern void SolmeDor_CONFIGURATION_ENTRY_uValue_set(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_CONFIGURATION_ENTRY_uValue_get")]
  public static extern uint SolmeDor_CONFIGURATION_ENTRY_uValue_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_new_SolmeDor_CONFIGURATION_ENTRY")]
  public static extern IntPtr new_SolmeDor_CONFIGURATION_ENTRY();

  [DllImport("DLLCS", EntryPoint="CSharp_delete_SolmeDor_CONFIGURATION_ENTRY")]
  public static extern void delete_SolmeDor_CONFIGURATION_ENTRY(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_ISOCH_ENGINE_STATS_Tag_set")]
  public static extern void SolmeDor_ISOCH_ENGINE_STATS_Tag_set(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_ISOCH_ENGINE_STATS_Tag_get")]
  public static extern uint SolmeDor_ISOCH_ENGINE_STATS_Tag_get(HandleRef jarg1);

  /// <summary>
  /// The statistics counters are uint. A count of 3000000000 reads correctly here but becomes
  /// -1294967296 if cast to int.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_ISOCH_ENGINE_STATS_uTotalFramesReceived_set")]
  public static extern void SolmeDor_ISOCH_ENGINE_STATS_uTotalFramesReceived_set(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_ISOCH_ENGINE_STATS_uTotalFramesReceived_get")]
  public static extern uint SolmeDor_ISOCH_ENGINE_STATS_uTotalFramesReceived_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_ISOCH_ENGINE_STATS_uDroppedFrames_set")]
  public static extern void SolmeDor_ISOCH_ENGINE_STATS_uDroppedFrames_set(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_ISOCH_ENGINE_STATS_uDroppedFrames_get")]
  public static extern uint SolmeDor_ISOCH_ENGINE_STATS_uDroppedFrames_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_ISOCH_ENGINE_STATS_uFIFOOverruns_set")]
  public static extern void SolmeDor_ISOCH_ENGINE_STATS_uFIFOOverruns_set(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_ISOCH_ENGINE_STATS_uFIFOOverruns_get")]
  public static extern uint SolmeDor_ISOCH_ENGINE_STATS_uFIFOOverruns_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_ISOCH_ENGINE_STATS_uFIFOUnderruns_set")]
  public static extern void SolmeDor_ISOCH_ENGINE_STATS_uFIFOUnderruns_set(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_ISOCH_ENGINE_STATS_uFIFOUnderruns_get")]
  public static extern uint SolmeDor_ISOCH_ENGINE_STATS_uFIFOUnderruns_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_ISOCH_ENGINE_STATS_uLongPackets_set")]
  public static extern void SolmeDor_ISOCH_ENGINE_STATS_uLongPackets_set(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_ISOCH_ENGINE_STATS_uLongPackets_get")]
  public static extern uint SolmeDor_ISOCH_ENGINE_STATS_uLongPackets_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_ISOCH_ENGINE_STATS_uBusResets_set")]
  public static extern void SolmeDor_ISOCH_ENGINE_STATS_uBusResets_set(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_ISOCH_ENGINE_STATS_uBusResets_get")]
  public static extern uint SolmeDor_ISOCH_ENGINE_STATS_uBusResets_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_ISOCH_ENGINE_STATS_uDMAErrors_set")]
  public static extern void SolmeDor_ISOCH_ENGINE_STATS_uDMAErrors_set(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_ISOCH_ENGINE_STATS_uDMAErrors_get")]
  public static extern uint SolmeDor_ISOCH_ENGINE_STATS_uDMAErrors_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_ISOCH_ENGINE_STATS_uOtherErrors_set")]
  public static extern void SolmeDor_ISOCH_ENGINE_STATS_uOtherErrors_set(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_ISOCH_ENGINE_STATS_uOtherErrors_get")]
  public static extern uint SolmeDor_ISOCH_ENGINE_STATS_uOtherErrors_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_new_SolmeDor_ISOCH_ENGINE_STATS")]
  public static extern IntPtr new_SolmeDor_ISOCH_ENGINE_STATS();

  [DllImport("DLLCS", EntryPoint="CSharp_delete_SolmeDor_ISOCH_ENGINE_STATS")]
  public static extern void delete_SolmeDor_ISOCH_ENGINE_STATS(HandleRef jarg1);

  /// <summary>
  /// The node id is a single ushort in the range 0–65535.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_NODE_ID_Value_set")]
  public static extern void SolmeDor_NODE_ID_Value_set(HandleRef jarg1, ushort jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_NODE_ID_Value_get")]
  public static extern ushort SolmeDor_NODE_ID_Value_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_new_SolmeDor_NODE_ID")]
  public static extern IntPtr new_SolmeDor_NODE_ID();

  [DllImport("DLLCS", EntryPoint="CSharp_delete_SolmeDor_NODE_ID")]
  public static extern void delete_SolmeDor_NODE_ID(HandleRef jarg1);

  /// <summary>
  /// NodeID is a nested struct, so setting it takes a wrapped struct and reading it gives an
  /// address rather than a ushort value.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_PARENT_PHYSICAL_PORT_NodeID_set")]
  public static extern void SolmeDor_PARENT_PHYSICAL_PORT_NodeID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_PARENT_PHYSICAL_PORT_NodeID_get")]
  public static extern IntPtr SolmeDor_PARENT_PHYSICAL_PORT_NodeID_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_PARENT_PHYSICAL_PORT_PhysicalPort_set")]
  public static extern void SolmeDor_PARENT_PHYSICAL_PORT_PhysicalPort_set(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_PARENT_PHYSICAL_PORT_PhysicalPort_get")]
  public static extern uint SolmeDor_PARENT_PHYSICAL_PORT_PhysicalPort_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_new_SolmeDor_PARENT_PHYSICAL_PORT")]
  public static extern IntPtr new_SolmeDor_PARENT_PHYSICAL_PORT();

  [DllImport("DLLCS", EntryPoint="CSharp_delete_SolmeDor_PARENT_PHYSICAL_PORT")]
  public static extern void delete_SolmeDor_PARENT_PHYSICAL_PORT(HandleRef jarg1);

  /// <summary>
  /// bSupported follows the int-flag convention, while VideoMode and PixelFormat cross as int and
  /// the width and height as uint.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_VIDEO_MODE_INFO_bSupported_set")]
  public static extern void SolmeDor_VIDEO_MODE_INFO_bSupported_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_VIDEO_MODE_INFO_bSupported_get")]
  public static extern int SolmeDor_VIDEO_MODE_INFO_bSupported_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_VIDEO_MODE_INFO_VideoMode_set")]
  public static extern void SolmeDor_VIDEO_MODE_INFO_VideoMode_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_VIDEO_MODE_INFO_VideoMode_get")]
  public static extern int SolmeDor_VIDEO_MODE_INFO_VideoMode_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_VIDEO_MODE_INFO_PixelFormat_set")]
  public static extern void SolmeDor_VIDEO_MODE_INFO_PixelFormat_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_VIDEO_MODE_INFO_PixelFormat_get")]
  public static extern int SolmeDor_VIDEO_MODE_INFO_PixelFormat_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_VIDEO_MODE_INFO_uWidth_set")]
  public static extern void SolmeDor_VIDEO_MODE_INFO_uWidth_set(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_VIDEO_MODE_INFO_uWidth_get")]
  public static extern uint SolmeDor_VIDEO_MODE_INFO_uWidth_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_VIDEO_MODE_INFO_uHeight_set")]
  public static extern void SolmeDor_VIDEO_MODE_INFO_uHeight_set(HandleRef jarg1, uint jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_VIDEO_MODE_INFO_uHeight_get")]
  public static extern uint SolmeDor_VIDEO_MODE_INFO_uHeight_get(HandleRef jarg1);

  /// <summary>
  /// FpsInfo is array-valued, crossing as HandleRef in and IntPtr out with no element count on
  /// either call.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_VIDEO_MODE_INFO_FpsInfo_set")]
  public static extern void SolmeDor_VIDEO_MODE_INFO_FpsInfo_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_VIDEO_MODE_INFO_FpsInfo_get")]
  public static extern IntPtr SolmeDor_VIDEO_MODE_INFO_FpsInfo_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_new_SolmeDor_VIDEO_MODE_INFO")]
  public static extern IntPtr new_SolmeDor_VIDEO_MODE_INFO();

  [DllImport("DLLCS", EntryPoint="CSharp_delete_SolmeDor_VIDEO_MODE_INFO")]
  public static extern void delete_SolmeDor_VIDEO_MODE_INFO(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_VIDEO_FORMAT_INFO_bSupported_set")]
  public static extern void SolmeDor_VIDEO_FORMAT_INFO_bSupported_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_VIDEO_FORMAT_INFO_bSupported_get")]
  public static extern int SolmeDor_VIDEO_FORMAT_INFO_bSupported_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_VIDEO_FORMAT_INFO_VideoFormat_set")]
  public static extern void SolmeDor_VIDEO_FORMAT_INFO_VideoFormat_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_VIDEO_FORMAT_INFO_VideoFormat_get")]
  public static extern int SolmeDor_VIDEO_FORMAT_INFO_VideoFormat_get(HandleRef jarg1);

  /// <summary>
  /// Mode here is array-valued, unlike the int VideoMode on VIDEO_MODE_INFO, and neither call
  /// carries its length.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_VIDEO_FORMAT_INFO_Mode_set")]
  public static extern void SolmeDor_VIDEO_FORMAT_INFO_Mode_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_SolmeDor_VIDEO_FORMAT_INFO_Mode_get")]
  public static extern IntPtr SolmeDor_VIDEO_FORMAT_INFO_Mode_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_new_SolmeDor_VIDEO_FORMAT_INFO")]
  public static extern IntPtr new_SolmeDor_VIDEO_FORMAT_INFO();

  [DllImport("DLLCS", EntryPoint="CSharp_delete_SolmeDor_VIDEO_FORMAT_INFO")]
  public static extern void delete_SolmeDor_VIDEO_FORMAT_INFO(HandleRef jarg1);

  /// <summary>
  /// Each tag handle struct exposes a single int field named Unused through a get/set pair. Apart
  /// from new_ and delete_, that is the only accessor declared for it.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_tagSolmeDor_CAMERA_HANDLE_Unused_set")]
  public static extern void tagSolmeDor_CAMERA_HANDLE_Unused_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_tagSolmeDor_CAMERA_HANDLE_Unused_get")]
  public static extern int tagSolmeDor_CAMERA_HANDLE_Unused_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_new_tagSolmeDor_CAMERA_HANDLE")]
  public static extern IntPtr new_tagSolmeDor_CAMERA_HANDLE();

  [DllImport("DLLCS", EntryPoint="CSharp_delete_tagSolmeDor_CAMERA_HANDLE")]
  public static extern void delete_tagSolmeDor_CAMERA_HANDLE(HandleRef jarg1);

  /// <summary>
  /// Same shape as the camera handle struct: one int Unused field and a new_/delete_ pair.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_tagSolmeDor_DISPLAY_HANDLE_Unused_set")]
  public static extern void tagSolmeDor_DISPLAY_HANDLE_Unused_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_tagSolmeDor_DISPLAY_HANDLE_Unused_get")]
  public static extern int tagSolmeDor_DISPLAY_HANDLE_Unused_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_new_tagSolmeDor_DISPLAY_HANDLE")]
  public static extern IntPtr new_tagSolmeDor_DISPLAY_HANDLE();

  [DllImport("DLLCS", EntryPoint="CSharp_delete_tagSolmeDor_DISPLAY_HANDLE")]
  public static extern void delete_tagSolmeDor_DISPLAY_HANDLE(HandleRef jarg1);

  /// <summary>
  /// The ISOCH_ENGINE_EX handle struct has the same single-field shape.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_tagSolmeDor_ISOCH_ENGINE_EX_HANDLE_Unused_set")]
  public static extern void tagSolmeDor_ISOCH_ENGINE_EX_HANDLE_Unused_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_tagSolmeDor_ISOCH_ENGINE_EX_HANDLE_Unused_get")]
  public static extern int tagSolmeDor_ISOCH_ENGINE_EX_HANDLE_Unused_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_new_tagSolmeDor_ISOCH_ENGINE_EX_HANDLE")]
  public static extern IntPtr new_tagSolmeDor_ISOCH_ENGINE_EX_HANDLE();

  [DllImport("DLLCS", EntryPoint="CSharp_delete_tagSolmeDor_ISOCH_ENGINE_EX_HANDLE")]
  public static extern void delete_tagSolmeDor_ISOCH_ENGINE_EX_HANDLE(HandleRef jarg1);

  /// <summary>
  /// The ISOCH_ENGINE handle struct is declared separately from the EX one, with its own new_ and
  /// delete_, though the accessors look alike.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_tagSolmeDor_ISOCH_ENGINE_HANDLE_Unused_set")]
  public static extern void tagSolmeDor_ISOCH_ENGINE_HANDLE_Unused_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_tagSolmeDor_ISOCH_ENGINE_HANDLE_Unused_get")]
  public static extern int tagSolmeDor_ISOCH_ENGINE_HANDLE_Unused_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_new_tagSolmeDor_ISOCH_ENGINE_HANDLE")]
  public static extern IntPtr new_tagSolmeDor_ISOCH_ENGINE_HANDLE();

  [DllImport("DLLCS", EntryPoint="CSharp_delete_tagSolmeDor_ISOCH_ENGINE_HANDLE")]
  public static extern void delete_tagSolmeDor_ISOCH_ENGINE_HANDLE(HandleRef jarg1);

  /// <summary>
  /// The request handle struct repeats the Unused-field pattern.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_tagSolmeDor_REQUEST_HANDLE_Unused_set")]
  public static extern void tagSolmeDor_REQUEST_HANDLE_Unused_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_tagSolmeDor_REQUEST_HANDLE_Unused_get")]
  public static extern int tagSolmeDor_REQUEST_HANDLE_Unused_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_new_tagSolmeDor_REQUEST_HANDLE")]
  public static extern IntPtr new_tagSolmeDor_REQUEST_HANDLE();

  [DllImport("DLLCS", EntryPoint="CSharp_delete_tagSolmeDor_REQUEST_HANDLE")]
  public static extern void delete_tagSolmeDor_REQUEST_HANDLE(HandleRef jarg1);

  /// <summary>
  /// tagUBUI_SETTINGS_HANDLE repeats the Unused-field pattern as well.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_tagUBUI_SETTINGS_HANDLE_Unused_set")]
  public static extern void tagUBUI_SETTINGS_HANDLE_Unused_set(HandleRef jarg1, int jarg2);

  [DllImport("DLLCS", EntryPoint="CSharp_tagUBUI_SETTINGS_HANDLE_Unused_get")]
  public static extern int tagUBUI_SETTINGS_HANDLE_Unused_get(HandleRef jarg1);

  [DllImport("DLLCS", EntryPoint="CSharp_new_tagUBUI_SETTINGS_HANDLE")]
  public static extern IntPtr new_tagUBUI_SETTINGS_HANDLE();

  /// <summary>
  /// Like every delete_ entry, call it at most once per address from the matching new_ call, and
  /// only after the last use.
  /// </summary>
  [DllImport("DLLCS", EntryPoint="CSharp_delete_tagUBUI_SETTINGS_HANDLE")]
  public static extern void delete_tagUBUI_SETTINGS_HANDLE(HandleRef jarg1);
}

}
