/*
 * Declares the managed entry points into the native DShowCS library; each static extern method
 * forwards one call to the export named in its EntryPoint and has no managed body. Most native
 * structures follow one lifecycle: a new_X call returns a bare IntPtr to a native object,
 * X_field_get and X_field_set read or write one field through a HandleRef, and delete_X releases
 * the object. Fields that are themselves structures cross as handles on set and as IntPtr on get,
 * so composite objects are built from several separately created pieces. Further groups cover a
 * camera object and its many overloads, free helpers that take a handle first, image lists, and
 * raw pixel buffers. Many calls report success through an int result.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace Solmedor.net.DShow {

partial class DShowCSPINVOKE {

  /// <summary>
  /// The status constants are fetched from the native library on each call instead of being fixed
  /// as managed literals, so comparisons against native results use the values the loaded library
  /// defines. A caller that checks many results can read each constant once and keep it.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_S_OK_get")]
  public static extern int S_OK_get();

  /// <summary>
  /// A result equal to this value differs from S_OK_get, so a check that accepts only S_OK_get
  /// treats it as a different outcome; decide per call whether both count as success.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_S_FALSE_get")]
  public static extern int S_FALSE_get();

  /// <summary>
  /// Only this one failure value is exposed here; an int result that matches neither S_OK_get nor
  /// S_FALSE_get may still be a failure, so testing equality with E_FAIL_get alone does not catch
  /// every error.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_E_FAIL_get")]
  public static extern int E_FAIL_get();

  /// <summary>
  /// ImageList_Draw takes its draw style as a uint, so the int read here has to be cast before it
  /// is passed; the Win32 ILD_ flags can be combined with bitwise OR.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_ILD_TRANSPARENT_get")]
  public static extern int ILD_TRANSPARENT_get();

  /// <summary>
  /// Same source and cast rule as ILD_TRANSPARENT_get; combining it with that flag uses the OR of
  /// the two casts.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_ILD_PRESERVEALPHA_get")]
  public static extern int ILD_PRESERVEALPHA_get();

  /// <summary>
  /// Each RECT field has a setter taking the object handle and an int and a getter returning that
  /// int. jarg1 is a HandleRef built around the IntPtr from new_RECT; the HandleRef keeps its
  /// wrapper object reachable until the native call returns.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_RECT_left_set")]
  public static extern void RECT_left_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the int stored in the native object; nothing on the managed side caches it, so two
  /// reads with a set between them see the new value.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_RECT_left_get")]
  public static extern int RECT_left_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_RECT_top_set")]
  public static extern void RECT_top_set(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_RECT_top_get")]
  public static extern int RECT_top_get(HandleRef jarg1);

  /// <summary>
  /// Coordinates are signed ints, so right smaller than left is representable; a width computed as
  /// right - left comes out negative in that case, e.g. left 10 and right 4 give -6.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_RECT_right_set")]
  public static extern void RECT_right_set(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_RECT_right_get")]
  public static extern int RECT_right_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_RECT_bottom_set")]
  public static extern void RECT_bottom_set(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_RECT_bottom_get")]
  public static extern int RECT_bottom_get(HandleRef jarg1);

  /// <summary>
  /// Allocates a native RECT and returns its address as a bare IntPtr that carries no ownership
  /// tracking of its own; the address must reach delete_RECT once, and no accessor may use it
  /// afterwards.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_RECT")]
  public static extern IntPtr new_RECT();

  /// <summary>
  /// Frees the object from new_RECT. The HandleRef only keeps the managed wrapper alive during this
  /// call; it does not mark the IntPtr as freed, so the caller has to stop using that address.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_delete_RECT")]
  public static extern void delete_RECT(HandleRef jarg1);

  /// <summary>
  /// SIZE uses the same new, get, set and delete lifecycle as RECT, with cx and cy as signed int
  /// fields.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SIZE_cx_set")]
  public static extern void SIZE_cx_set(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SIZE_cx_get")]
  public static extern int SIZE_cx_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_SIZE_cy_set")]
  public static extern void SIZE_cy_set(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SIZE_cy_get")]
  public static extern int SIZE_cy_get(HandleRef jarg1);

  /// <summary>
  /// Each new_SIZE call yields a separate native object, so two SIZE wrappers never share storage
  /// unless they hold the same IntPtr.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_SIZE")]
  public static extern IntPtr new_SIZE();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_SIZE")]
  public static extern void delete_SIZE(HandleRef jarg1);

  /// <summary>
  /// POINT repeats the lifecycle with x and y as signed int fields.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_POINT_x_set")]
  public static extern void POINT_x_set(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_POINT_x_get")]
  public static extern int POINT_x_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_POINT_y_set")]
  public static extern void POINT_y_set(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_POINT_y_get")]
  public static extern int POINT_y_get(HandleRef jarg1);

  /// <summary>
  /// Like new_RECT, the result is a bare address that only delete_POINT should release.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_POINT")]
  public static extern IntPtr new_POINT();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_POINT")]
  public static extern void delete_POINT(HandleRef jarg1);

  /// <summary>
  /// The Bytes field is passed in as a HandleRef and read back as an IntPtr, so a managed byte[]
  /// cannot be handed over directly; the setter needs a native object, and a byte buffer from
  /// new_UCHAR_ARRAY fits that signature.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_1394_GUID_Bytes_set")]
  public static extern void SolmeDor_1394_GUID_Bytes_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The returned IntPtr names native storage rather than a managed array, so individual bytes are
  /// read through native accessors or Marshal.Copy, not by indexing in C#.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_1394_GUID_Bytes_get")]
  public static extern IntPtr SolmeDor_1394_GUID_Bytes_get(HandleRef jarg1);

  /// <summary>
  /// Allocated and freed as a pair with delete_SolmeDor_1394_GUID, like every other new_ and
  /// delete_ pair in this class.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_SolmeDor_1394_GUID")]
  public static extern IntPtr new_SolmeDor_1394_GUID();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_SolmeDor_1394_GUID")]
  public static extern void delete_SolmeDor_1394_GUID(HandleRef jarg1);

  /// <summary>
  /// CAMERA_GUID has the same Bytes field shape as SolmeDor_1394_GUID: a handle in, an IntPtr out.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CAMERA_GUID_Bytes_set")]
  public static extern void CAMERA_GUID_Bytes_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CAMERA_GUID_Bytes_get")]
  public static extern IntPtr CAMERA_GUID_Bytes_get(HandleRef jarg1);

  /// <summary>
  /// A separate native type from SolmeDor_1394_GUID even though the field signatures match, so an
  /// object from one new_ call is released with its own delete_ call.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_CAMERA_GUID")]
  public static extern IntPtr new_CAMERA_GUID();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_CAMERA_GUID")]
  public static extern void delete_CAMERA_GUID(HandleRef jarg1);

  /// <summary>
  /// The vendor record holds a nested CameraGuid object, set by handle and read back as IntPtr,
  /// next to plain numeric and text fields.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_Fi_VENDOR_INFO_CameraGuid_set")]
  public static extern void Fi_VENDOR_INFO_CameraGuid_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_Fi_VENDOR_INFO_CameraGuid_get")]
  public static extern IntPtr Fi_VENDOR_INFO_CameraGuid_get(HandleRef jarg1);

  /// <summary>
  /// The node id crosses as a signed 32-bit int; reading it as an unsigned quantity needs
  /// unchecked((uint)value), since a native value with the top bit set arrives negative.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_Fi_VENDOR_INFO_uCameraNodeID_set")]
  public static extern void Fi_VENDOR_INFO_uCameraNodeID_set(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_Fi_VENDOR_INFO_uCameraNodeID_get")]
  public static extern int Fi_VENDOR_INFO_uCameraNodeID_get(HandleRef jarg1);

  /// <summary>
  /// This string parameter has no MarshalAs attribute, so the default ANSI marshaling applies: the
  /// text is converted to the system code page, and characters outside it do not survive, unlike
  /// the LPWStr parameters of the W-suffixed calls.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_Fi_VENDOR_INFO_szCameraVendor_set")]
  public static extern void Fi_VENDOR_INFO_szCameraVendor_set(HandleRef jarg1, string jarg2);

  /// <summary>
  /// With a string return type the marshaler copies the native ANSI text and then frees the
  /// returned pointer with CoTaskMemFree, so the native getter has to return memory from that
  /// allocator.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_Fi_VENDOR_INFO_szCameraVendor_get")]
  public static extern string Fi_VENDOR_INFO_szCameraVendor_get(HandleRef jarg1);

  /// <summary>
  /// Same ANSI conversion as the vendor setter applies to the model name.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_Fi_VENDOR_INFO_szCameraModelName_set")]
  public static extern void Fi_VENDOR_INFO_szCameraModelName_set(HandleRef jarg1, string jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_Fi_VENDOR_INFO_szCameraModelName_get")]
  public static extern string Fi_VENDOR_INFO_szCameraModelName_get(HandleRef jarg1);

  /// <summary>
  /// Also a signed int on the managed side; serial values at or above 2^31 read back negative
  /// unless cast unchecked to uint.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_Fi_VENDOR_INFO_uCameraSerial_set")]
  public static extern void Fi_VENDOR_INFO_uCameraSerial_set(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_Fi_VENDOR_INFO_uCameraSerial_get")]
  public static extern int Fi_VENDOR_INFO_uCameraSerial_get(HandleRef jarg1);

  /// <summary>
  /// One vendor record per call; its nested CameraGuid is reached through the getter.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_Fi_VENDOR_INFO")]
  public static extern IntPtr new_Fi_VENDOR_INFO();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_Fi_VENDOR_INFO")]
  public static extern void delete_Fi_VENDOR_INFO(HandleRef jarg1);

  /// <summary>
  /// The media type is set and read as an object handle, so the record stores a reference to native
  /// data rather than a managed copy.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_Fi_VIDEO_FORMAT_INFO_pMediaType_set")]
  public static extern void Fi_VIDEO_FORMAT_INFO_pMediaType_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_Fi_VIDEO_FORMAT_INFO_pMediaType_get")]
  public static extern IntPtr Fi_VIDEO_FORMAT_INFO_pMediaType_get(HandleRef jarg1);

  /// <summary>
  /// ConfigCaps follows the same handle-in, IntPtr-out pattern as pMediaType.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_Fi_VIDEO_FORMAT_INFO_ConfigCaps_set")]
  public static extern void Fi_VIDEO_FORMAT_INFO_ConfigCaps_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_Fi_VIDEO_FORMAT_INFO_ConfigCaps_get")]
  public static extern IntPtr Fi_VIDEO_FORMAT_INFO_ConfigCaps_get(HandleRef jarg1);

  /// <summary>
  /// The mask is a uint, so all 32 bits cross without sign trouble; test bit n with mask &amp; (1u
  /// &lt;&lt; n), e.g. n = 3 tests the value 8.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_Fi_VIDEO_FORMAT_INFO_SupportedFpsMask_set")]
  public static extern void Fi_VIDEO_FORMAT_INFO_SupportedFpsMask_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_Fi_VIDEO_FORMAT_INFO_SupportedFpsMask_get")]
  public static extern uint Fi_VIDEO_FORMAT_INFO_SupportedFpsMask_get(HandleRef jarg1);

  /// <summary>
  /// CustomRect is a nested rectangle handle; a RECT built with new_RECT has the shape the setter
  /// expects.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_Fi_VIDEO_FORMAT_INFO_CustomRect_set")]
  public static extern void Fi_VIDEO_FORMAT_INFO_CustomRect_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_Fi_VIDEO_FORMAT_INFO_CustomRect_get")]
  public static extern IntPtr Fi_VIDEO_FORMAT_INFO_CustomRect_get(HandleRef jarg1);

  /// <summary>
  /// The format record ties a media type, capabilities, a frame rate mask and a rectangle into one
  /// native object.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_Fi_VIDEO_FORMAT_INFO")]
  public static extern IntPtr new_Fi_VIDEO_FORMAT_INFO();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_Fi_VIDEO_FORMAT_INFO")]
  public static extern void delete_Fi_VIDEO_FORMAT_INFO(HandleRef jarg1);

  /// <summary>
  /// Both packet fields are uint byte counts, so they cannot be negative on the managed side.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_Fi_PACKET_INFO_UnitPacketBytes_set")]
  public static extern void Fi_PACKET_INFO_UnitPacketBytes_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_Fi_PACKET_INFO_UnitPacketBytes_get")]
  public static extern uint Fi_PACKET_INFO_UnitPacketBytes_get(HandleRef jarg1);

  /// <summary>
  /// Kept as uint; a managed computation that multiplies it by a count should widen to ulong first,
  /// since uint multiplication wraps silently in unchecked code.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_Fi_PACKET_INFO_MaxPacketBytes_set")]
  public static extern void Fi_PACKET_INFO_MaxPacketBytes_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_Fi_PACKET_INFO_MaxPacketBytes_get")]
  public static extern uint Fi_PACKET_INFO_MaxPacketBytes_get(HandleRef jarg1);

  /// <summary>
  /// The IntPtr returned by CFiCamera_GetCustomPacketInfo has the same type as this result, but
  /// this constructor is the only way shown to make a fresh record.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_Fi_PACKET_INFO")]
  public static extern IntPtr new_Fi_PACKET_INFO();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_Fi_PACKET_INFO")]
  public static extern void delete_Fi_PACKET_INFO(HandleRef jarg1);

  /// <summary>
  /// Every trigger info field is a uint; the setters pass all 32 bits and any narrowing to the
  /// native field width happens on the native side.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_TRIGGER_INFO_TriggerParameter_set")]
  public static extern void SolmeDor_TRIGGER_INFO_TriggerParameter_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_TRIGGER_INFO_TriggerParameter_get")]
  public static extern uint SolmeDor_TRIGGER_INFO_TriggerParameter_get(HandleRef jarg1);

  /// <summary>
  /// The mode is a uint here, while CFiCamera_IsTriggerModeSupported takes an int, so a value moved
  /// between them needs a cast.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_TRIGGER_INFO_TriggerMode_set")]
  public static extern void SolmeDor_TRIGGER_INFO_TriggerMode_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_TRIGGER_INFO_TriggerMode_get")]
  public static extern uint SolmeDor_TRIGGER_INFO_TriggerMode_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_TRIGGER_INFO_TriggerPolarity_set")]
  public static extern void SolmeDor_TRIGGER_INFO_TriggerPolarity_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_TRIGGER_INFO_TriggerPolarity_get")]
  public static extern uint SolmeDor_TRIGGER_INFO_TriggerPolarity_get(HandleRef jarg1);

  /// <summary>
  /// Likewise a uint here and an int in CFiCamera_IsTriggerSourceSupported.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_TRIGGER_INFO_TriggerSource_set")]
  public static extern void SolmeDor_TRIGGER_INFO_TriggerSource_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_TRIGGER_INFO_TriggerSource_get")]
  public static extern uint SolmeDor_TRIGGER_INFO_TriggerSource_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_TRIGGER_INFO_TriggerValue_set")]
  public static extern void SolmeDor_TRIGGER_INFO_TriggerValue_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_TRIGGER_INFO_TriggerValue_get")]
  public static extern uint SolmeDor_TRIGGER_INFO_TriggerValue_get(HandleRef jarg1);

  /// <summary>
  /// Allocates one trigger info object; its fields are read and written one at a time, with no
  /// single call that copies them all.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_SolmeDor_TRIGGER_INFO")]
  public static extern IntPtr new_SolmeDor_TRIGGER_INFO();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_SolmeDor_TRIGGER_INFO")]
  public static extern void delete_SolmeDor_TRIGGER_INFO(HandleRef jarg1);

  /// <summary>
  /// The capability record holds masks as uint; bit tests use the same form as SupportedFpsMask.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_TRIGGER_CAPS_TriggerModeMask_set")]
  public static extern void SolmeDor_TRIGGER_CAPS_TriggerModeMask_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_TRIGGER_CAPS_TriggerModeMask_get")]
  public static extern uint SolmeDor_TRIGGER_CAPS_TriggerModeMask_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_TRIGGER_CAPS_TriggerSourceMask_set")]
  public static extern void SolmeDor_TRIGGER_CAPS_TriggerSourceMask_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_TRIGGER_CAPS_TriggerSourceMask_get")]
  public static extern uint SolmeDor_TRIGGER_CAPS_TriggerSourceMask_get(HandleRef jarg1);

  /// <summary>
  /// Unlike the mode and source masks, the polarity field has no Mask suffix, so whether it is a
  /// single value or a bit set is left to native code.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_TRIGGER_CAPS_TriggerPolarity_set")]
  public static extern void SolmeDor_TRIGGER_CAPS_TriggerPolarity_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_TRIGGER_CAPS_TriggerPolarity_get")]
  public static extern uint SolmeDor_TRIGGER_CAPS_TriggerPolarity_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_new_SolmeDor_TRIGGER_CAPS")]
  public static extern IntPtr new_SolmeDor_TRIGGER_CAPS();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_SolmeDor_TRIGGER_CAPS")]
  public static extern void delete_SolmeDor_TRIGGER_CAPS(HandleRef jarg1);

  /// <summary>
  /// The entry pairs a key object, passed by handle, with an int model value.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_MODEL_ENTRY_Key_set")]
  public static extern void SolmeDor_CAMERA_MODEL_ENTRY_Key_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_MODEL_ENTRY_Key_get")]
  public static extern IntPtr SolmeDor_CAMERA_MODEL_ENTRY_Key_get(HandleRef jarg1);

  /// <summary>
  /// Model is a plain signed int that callers compare directly.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_MODEL_ENTRY_Model_set")]
  public static extern void SolmeDor_CAMERA_MODEL_ENTRY_Model_set(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_MODEL_ENTRY_Model_get")]
  public static extern int SolmeDor_CAMERA_MODEL_ENTRY_Model_get(HandleRef jarg1);

  /// <summary>
  /// One entry per call; no array helper in this class covers these entries.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_SolmeDor_CAMERA_MODEL_ENTRY")]
  public static extern IntPtr new_SolmeDor_CAMERA_MODEL_ENTRY();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_SolmeDor_CAMERA_MODEL_ENTRY")]
  public static extern void delete_SolmeDor_CAMERA_MODEL_ENTRY(HandleRef jarg1);

  /// <summary>
  /// Each save-format flag is fetched from the native library on every call rather than held as a
  /// managed constant.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_SAVE_FLAGS_RGB_get")]
  public static extern int SolmeDor_SAVE_FLAGS_RGB_get();

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_SAVE_FLAGS_JPEG_get")]
  public static extern int SolmeDor_SAVE_FLAGS_JPEG_get();

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_SAVE_FLAGS_GIF_get")]
  public static extern int SolmeDor_SAVE_FLAGS_GIF_get();

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_SAVE_FLAGS_TIFF_get")]
  public static extern int SolmeDor_SAVE_FLAGS_TIFF_get();

  /// <summary>
  /// The return type is int for every flag, so combining them with OR stays within int range
  /// without casts.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_SAVE_FLAGS_PNG_get")]
  public static extern int SolmeDor_SAVE_FLAGS_PNG_get();

  /// <summary>
  /// Another native constant read at run time, returned as int.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_ISOCH_CYCLE_TIME_get")]
  public static extern int SolmeDor_ISOCH_CYCLE_TIME_get();

  /// <summary>
  /// The adapter record stores its Guid as a nested object handle.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_ADAPTER_INFO_Guid_set")]
  public static extern void SolmeDor_ADAPTER_INFO_Guid_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_ADAPTER_INFO_Guid_get")]
  public static extern IntPtr SolmeDor_ADAPTER_INFO_Guid_get(HandleRef jarg1);

  /// <summary>
  /// Speed crosses as a byte, limiting it to 0 to 255 on the managed side.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_ADAPTER_INFO_Speed_set")]
  public static extern void SolmeDor_ADAPTER_INFO_Speed_set(HandleRef jarg1, byte jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_ADAPTER_INFO_Speed_get")]
  public static extern byte SolmeDor_ADAPTER_INFO_Speed_get(HandleRef jarg1);

  /// <summary>
  /// Platform is an int value from native code; its meaning is fixed there.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_ADAPTER_INFO_Platform_set")]
  public static extern void SolmeDor_ADAPTER_INFO_Platform_set(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_ADAPTER_INFO_Platform_get")]
  public static extern int SolmeDor_ADAPTER_INFO_Platform_get(HandleRef jarg1);

  /// <summary>
  /// The licence flag is an int rather than a bool, so the caller decides how zero and nonzero are
  /// read.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_ADAPTER_INFO_HasHardwareLicence_set")]
  public static extern void SolmeDor_ADAPTER_INFO_HasHardwareLicence_set(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_ADAPTER_INFO_HasHardwareLicence_get")]
  public static extern int SolmeDor_ADAPTER_INFO_HasHardwareLicence_get(HandleRef jarg1);

  /// <summary>
  /// CFiCamera_GetAdapterInfo takes a handle as its second argument, and an object from this
  /// constructor has that shape.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_SolmeDor_ADAPTER_INFO")]
  public static extern IntPtr new_SolmeDor_ADAPTER_INFO();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_SolmeDor_ADAPTER_INFO")]
  public static extern void delete_SolmeDor_ADAPTER_INFO(HandleRef jarg1);

  /// <summary>
  /// Allocates a native byte array with jarg1 elements; nothing in this class reports the length
  /// back, so the caller keeps the count used here.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_UCHAR_ARRAY")]
  public static extern IntPtr new_UCHAR_ARRAY(int jarg1);

  /// <summary>
  /// Releases the whole array; items are not freed one by one.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_delete_UCHAR_ARRAY")]
  public static extern void delete_UCHAR_ARRAY(HandleRef jarg1);

  /// <summary>
  /// The index goes straight to native code with no managed bounds check, so it must lie within 0
  /// to count - 1 of the new_UCHAR_ARRAY call; for 16 elements that is 0 to 15.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_UCHAR_ARRAY_getitem")]
  public static extern byte UCHAR_ARRAY_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Writes one byte at index jarg2 under the same bounds rule; filling n bytes takes n separate
  /// native calls.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_UCHAR_ARRAY_setitem")]
  public static extern void UCHAR_ARRAY_setitem(HandleRef jarg1, int jarg2, byte jarg3);

  /// <summary>
  /// The format info array is allocated with a signed int count, so a uint count obtained elsewhere
  /// must be cast, and values above int.MaxValue cannot be passed.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_SolmeDor_VIDEO_FORMAT_INFO_ARRAY")]
  public static extern IntPtr new_SolmeDor_VIDEO_FORMAT_INFO_ARRAY(int jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_delete_SolmeDor_VIDEO_FORMAT_INFO_ARRAY")]
  public static extern void delete_SolmeDor_VIDEO_FORMAT_INFO_ARRAY(HandleRef jarg1);

  /// <summary>
  /// Returns the address of element jarg2 as an IntPtr; the index is not range checked on the
  /// managed side.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_VIDEO_FORMAT_INFO_ARRAY_getitem")]
  public static extern IntPtr SolmeDor_VIDEO_FORMAT_INFO_ARRAY_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes the element as a handle, so storing into slot jarg2 needs an existing
  /// SolmeDor_VIDEO_FORMAT_INFO object.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_VIDEO_FORMAT_INFO_ARRAY_setitem")]
  public static extern void SolmeDor_VIDEO_FORMAT_INFO_ARRAY_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// The mode info array repeats the format info array's four calls with mode elements.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_SolmeDor_VIDEO_MODE_INFO_ARRAY")]
  public static extern IntPtr new_SolmeDor_VIDEO_MODE_INFO_ARRAY(int jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_delete_SolmeDor_VIDEO_MODE_INFO_ARRAY")]
  public static extern void delete_SolmeDor_VIDEO_MODE_INFO_ARRAY(HandleRef jarg1);

  /// <summary>
  /// Same unchecked index rule as the other array getters.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_VIDEO_MODE_INFO_ARRAY_getitem")]
  public static extern IntPtr SolmeDor_VIDEO_MODE_INFO_ARRAY_getitem(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_VIDEO_MODE_INFO_ARRAY_setitem")]
  public static extern void SolmeDor_VIDEO_MODE_INFO_ARRAY_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// The FPS info array completes the third array type; its count parameter is again a signed int.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_SolmeDor_FPS_INFO_ARRAY")]
  public static extern IntPtr new_SolmeDor_FPS_INFO_ARRAY(int jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_delete_SolmeDor_FPS_INFO_ARRAY")]
  public static extern void delete_SolmeDor_FPS_INFO_ARRAY(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_FPS_INFO_ARRAY_getitem")]
  public static extern IntPtr SolmeDor_FPS_INFO_ARRAY_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The element is passed as a handle, matching what new_SolmeDor_FPS_INFO returns once wrapped.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_FPS_INFO_ARRAY_setitem")]
  public static extern void SolmeDor_FPS_INFO_ARRAY_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// The frame buffer address crosses as a raw IntPtr with no length attached; its size is kept
  /// separately in uFrameBufferBytes.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_pCameraFrameBuffer_set")]
  public static extern void SolmeDor_CAMERA_FRAME_pCameraFrameBuffer_set(HandleRef jarg1, IntPtr jarg2);

  /// <summary>
  /// Copying pixels out uses this address with Marshal.Copy and the byte count from
  /// uFrameBufferBytes, while the native buffer is still valid.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_pCameraFrameBuffer_get")]
  public static extern IntPtr SolmeDor_CAMERA_FRAME_pCameraFrameBuffer_get(HandleRef jarg1);

  /// <summary>
  /// A uint byte count; Marshal.Copy takes an int length, so a value above int.MaxValue cannot be
  /// copied in one call, and the cast must be checked.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_uFrameBufferBytes_set")]
  public static extern void SolmeDor_CAMERA_FRAME_uFrameBufferBytes_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_uFrameBufferBytes_get")]
  public static extern uint SolmeDor_CAMERA_FRAME_uFrameBufferBytes_get(HandleRef jarg1);

  /// <summary>
  /// Width and height are uint, so a product such as width * height * bytesPerPixel should be done
  /// in ulong; 65536 * 65536 already exceeds the uint range.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_uFrameWidth_set")]
  public static extern void SolmeDor_CAMERA_FRAME_uFrameWidth_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_uFrameWidth_get")]
  public static extern uint SolmeDor_CAMERA_FRAME_uFrameWidth_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_uFrameHeight_set")]
  public static extern void SolmeDor_CAMERA_FRAME_uFrameHeight_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_uFrameHeight_get")]
  public static extern uint SolmeDor_CAMERA_FRAME_uFrameHeight_get(HandleRef jarg1);

  /// <summary>
  /// Packet count, also uint.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_uPackets_set")]
  public static extern void SolmeDor_CAMERA_FRAME_uPackets_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_uPackets_get")]
  public static extern uint SolmeDor_CAMERA_FRAME_uPackets_get(HandleRef jarg1);

  /// <summary>
  /// The pixel format is an int here, not the SolmeDor_PIXEL_FORMAT enum taken by
  /// CFiCamera_GetCurrentPixelFormat, so converting needs an explicit cast.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_PixelFormat_set")]
  public static extern void SolmeDor_CAMERA_FRAME_PixelFormat_set(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_PixelFormat_get")]
  public static extern int SolmeDor_CAMERA_FRAME_PixelFormat_get(HandleRef jarg1);

  /// <summary>
  /// The frame request is a nested handle rather than a plain value.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_hFrameRequest_set")]
  public static extern void SolmeDor_CAMERA_FRAME_hFrameRequest_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_hFrameRequest_get")]
  public static extern IntPtr SolmeDor_CAMERA_FRAME_hFrameRequest_get(HandleRef jarg1);

  /// <summary>
  /// ChannelNumber is a byte, so only 0 to 255 can be stored.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_ChannelNumber_set")]
  public static extern void SolmeDor_CAMERA_FRAME_ChannelNumber_set(HandleRef jarg1, byte jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_ChannelNumber_get")]
  public static extern byte SolmeDor_CAMERA_FRAME_ChannelNumber_get(HandleRef jarg1);

  /// <summary>
  /// RawMode is a byte here, as it is in CFiCamera_SetRawMode.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_RawMode_set")]
  public static extern void SolmeDor_CAMERA_FRAME_RawMode_set(HandleRef jarg1, byte jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_RawMode_get")]
  public static extern byte SolmeDor_CAMERA_FRAME_RawMode_get(HandleRef jarg1);

  /// <summary>
  /// RawConversion is a handle, whereas CFiCamera_SetRawModeConversion takes an int; the two are
  /// not interchangeable in these signatures.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_RawConversion_set")]
  public static extern void SolmeDor_CAMERA_FRAME_RawConversion_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_RawConversion_get")]
  public static extern IntPtr SolmeDor_CAMERA_FRAME_RawConversion_get(HandleRef jarg1);

  /// <summary>
  /// A single reserved byte, exposed with a getter and setter like every other field.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_uchReserved_set")]
  public static extern void SolmeDor_CAMERA_FRAME_uchReserved_set(HandleRef jarg1, byte jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_uchReserved_get")]
  public static extern byte SolmeDor_CAMERA_FRAME_uchReserved_get(HandleRef jarg1);

  /// <summary>
  /// A uint timestamp; if the native counter wraps, the unchecked uint difference of two readings
  /// still comes out right across one wrap, e.g. 5 - 4294967290 gives 11.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_dwTimeStamp_set")]
  public static extern void SolmeDor_CAMERA_FRAME_dwTimeStamp_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_dwTimeStamp_get")]
  public static extern uint SolmeDor_CAMERA_FRAME_dwTimeStamp_get(HandleRef jarg1);

  /// <summary>
  /// The status is a nested handle; its fields are read through that object's own accessors.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_SolmedorStatus_set")]
  public static extern void SolmeDor_CAMERA_FRAME_SolmedorStatus_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_CAMERA_FRAME_SolmedorStatus_get")]
  public static extern IntPtr SolmeDor_CAMERA_FRAME_SolmedorStatus_get(HandleRef jarg1);

  /// <summary>
  /// Creates one frame record; its buffer pointer is a separate allocation that this record only
  /// refers to.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_SolmeDor_CAMERA_FRAME")]
  public static extern IntPtr new_SolmeDor_CAMERA_FRAME();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_SolmeDor_CAMERA_FRAME")]
  public static extern void delete_SolmeDor_CAMERA_FRAME(HandleRef jarg1);

  /// <summary>
  /// Every FEATURE_PRESENT1 field crosses as a whole uint; the native field width is not checked on
  /// the managed side, so the setter passes all 32 bits and any narrowing happens natively.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT1_Reserved_set")]
  public static extern void FEATURE_PRESENT1_Reserved_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT1_Reserved_get")]
  public static extern uint FEATURE_PRESENT1_Reserved_get(HandleRef jarg1);

  /// <summary>
  /// Each camera feature has its own getter and setter pair; reading several means one native call
  /// per field.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT1_Focus_set")]
  public static extern void FEATURE_PRESENT1_Focus_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT1_Focus_get")]
  public static extern uint FEATURE_PRESENT1_Focus_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT1_Iris_set")]
  public static extern void FEATURE_PRESENT1_Iris_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT1_Iris_get")]
  public static extern uint FEATURE_PRESENT1_Iris_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT1_Gain_set")]
  public static extern void FEATURE_PRESENT1_Gain_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT1_Gain_get")]
  public static extern uint FEATURE_PRESENT1_Gain_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT1_Shutter_set")]
  public static extern void FEATURE_PRESENT1_Shutter_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT1_Shutter_get")]
  public static extern uint FEATURE_PRESENT1_Shutter_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT1_Gamma_set")]
  public static extern void FEATURE_PRESENT1_Gamma_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT1_Gamma_get")]
  public static extern uint FEATURE_PRESENT1_Gamma_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT1_Saturation_set")]
  public static extern void FEATURE_PRESENT1_Saturation_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT1_Saturation_get")]
  public static extern uint FEATURE_PRESENT1_Saturation_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT1_Hue_set")]
  public static extern void FEATURE_PRESENT1_Hue_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT1_Hue_get")]
  public static extern uint FEATURE_PRESENT1_Hue_get(HandleRef jarg1);

  /// <summary>
  /// The field name carries an underscore, White_Balance, unlike WhiteBalance in CAM_REGISTER, so
  /// the two accessor sets are not interchangeable by name.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT1_White_Balance_set")]
  public static extern void FEATURE_PRESENT1_White_Balance_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT1_White_Balance_get")]
  public static extern uint FEATURE_PRESENT1_White_Balance_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT1_Sharpness_set")]
  public static extern void FEATURE_PRESENT1_Sharpness_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT1_Sharpness_get")]
  public static extern uint FEATURE_PRESENT1_Sharpness_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT1_Exposure_set")]
  public static extern void FEATURE_PRESENT1_Exposure_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT1_Exposure_get")]
  public static extern uint FEATURE_PRESENT1_Exposure_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT1_Brightness_set")]
  public static extern void FEATURE_PRESENT1_Brightness_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT1_Brightness_get")]
  public static extern uint FEATURE_PRESENT1_Brightness_get(HandleRef jarg1);

  /// <summary>
  /// One object holds all of the first presence group's fields.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_FEATURE_PRESENT1")]
  public static extern IntPtr new_FEATURE_PRESENT1();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_FEATURE_PRESENT1")]
  public static extern void delete_FEATURE_PRESENT1(HandleRef jarg1);

  /// <summary>
  /// FEATURE_PRESENT2 is a second, shorter presence record with the same uint field pattern.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT2_Reserved_set")]
  public static extern void FEATURE_PRESENT2_Reserved_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT2_Reserved_get")]
  public static extern uint FEATURE_PRESENT2_Reserved_get(HandleRef jarg1);

  /// <summary>
  /// Tile, Pan and Zoom follow the same uint get and set pairs as the first group.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT2_Tile_set")]
  public static extern void FEATURE_PRESENT2_Tile_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT2_Tile_get")]
  public static extern uint FEATURE_PRESENT2_Tile_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT2_Pan_set")]
  public static extern void FEATURE_PRESENT2_Pan_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT2_Pan_get")]
  public static extern uint FEATURE_PRESENT2_Pan_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT2_Zoom_set")]
  public static extern void FEATURE_PRESENT2_Zoom_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_PRESENT2_Zoom_get")]
  public static extern uint FEATURE_PRESENT2_Zoom_get(HandleRef jarg1);

  /// <summary>
  /// Separate allocation from FEATURE_PRESENT1; the two are released with their own delete_ calls.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_FEATURE_PRESENT2")]
  public static extern IntPtr new_FEATURE_PRESENT2();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_FEATURE_PRESENT2")]
  public static extern void delete_FEATURE_PRESENT2(HandleRef jarg1);

  /// <summary>
  /// The feature register exposes its limits and mode bits as uint fields, each read or written on
  /// its own.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_REGISTER_MAX_Value_set")]
  public static extern void FEATURE_REGISTER_MAX_Value_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_REGISTER_MAX_Value_get")]
  public static extern uint FEATURE_REGISTER_MAX_Value_get(HandleRef jarg1);

  /// <summary>
  /// MIN_Value and MAX_Value are both uint, so a range check in managed code compares unsigned
  /// values; a minimum above the maximum is not rejected here.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_REGISTER_MIN_Value_set")]
  public static extern void FEATURE_REGISTER_MIN_Value_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_REGISTER_MIN_Value_get")]
  public static extern uint FEATURE_REGISTER_MIN_Value_get(HandleRef jarg1);

  /// <summary>
  /// The mode fields are separate uints; setting ManualMode does not clear AutoMode on the managed
  /// side.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_REGISTER_ManualMode_set")]
  public static extern void FEATURE_REGISTER_ManualMode_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_REGISTER_ManualMode_get")]
  public static extern uint FEATURE_REGISTER_ManualMode_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_REGISTER_AutoMode_set")]
  public static extern void FEATURE_REGISTER_AutoMode_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_REGISTER_AutoMode_get")]
  public static extern uint FEATURE_REGISTER_AutoMode_get(HandleRef jarg1);

  /// <summary>
  /// OnOff is a uint field, not a bool; any nonzero value that the native field can hold passes
  /// through.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_REGISTER_OnOff_set")]
  public static extern void FEATURE_REGISTER_OnOff_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_REGISTER_OnOff_get")]
  public static extern uint FEATURE_REGISTER_OnOff_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_REGISTER_ReadOut_Inq_set")]
  public static extern void FEATURE_REGISTER_ReadOut_Inq_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_REGISTER_ReadOut_Inq_get")]
  public static extern uint FEATURE_REGISTER_ReadOut_Inq_get(HandleRef jarg1);

  /// <summary>
  /// OnePush is written like any other field; nothing here waits for it to clear.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_REGISTER_OnePush_set")]
  public static extern void FEATURE_REGISTER_OnePush_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_REGISTER_OnePush_get")]
  public static extern uint FEATURE_REGISTER_OnePush_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_REGISTER_Reserved_set")]
  public static extern void FEATURE_REGISTER_Reserved_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_REGISTER_Reserved_get")]
  public static extern uint FEATURE_REGISTER_Reserved_get(HandleRef jarg1);

  /// <summary>
  /// The inquiry fields share the uint pattern; the getter returns the stored value only.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_REGISTER_AbsControlInq_set")]
  public static extern void FEATURE_REGISTER_AbsControlInq_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_REGISTER_AbsControlInq_get")]
  public static extern uint FEATURE_REGISTER_AbsControlInq_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_REGISTER_PresenceInq_set")]
  public static extern void FEATURE_REGISTER_PresenceInq_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FEATURE_REGISTER_PresenceInq_get")]
  public static extern uint FEATURE_REGISTER_PresenceInq_get(HandleRef jarg1);

  /// <summary>
  /// A standalone feature register object; CAM_REGISTER_Feature_set takes one by handle.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_FEATURE_REGISTER")]
  public static extern IntPtr new_FEATURE_REGISTER();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_FEATURE_REGISTER")]
  public static extern void delete_FEATURE_REGISTER(HandleRef jarg1);

  /// <summary>
  /// The brightness register has a single Value field plus its mode and reserved bits, each as
  /// uint.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_BRIGHTNESS_REGISTER_Value_set")]
  public static extern void BRIGHTNESS_REGISTER_Value_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_BRIGHTNESS_REGISTER_Value_get")]
  public static extern uint BRIGHTNESS_REGISTER_Value_get(HandleRef jarg1);

  /// <summary>
  /// Reserved1 and Reserved2 are exposed with setters like every other field.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_BRIGHTNESS_REGISTER_Reserved1_set")]
  public static extern void BRIGHTNESS_REGISTER_Reserved1_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_BRIGHTNESS_REGISTER_Reserved1_get")]
  public static extern uint BRIGHTNESS_REGISTER_Reserved1_get(HandleRef jarg1);

  /// <summary>
  /// Same AutoMode, OnOff and OnePush layout names as the generic feature register, but accessed
  /// through their own exports.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_BRIGHTNESS_REGISTER_AutoMode_set")]
  public static extern void BRIGHTNESS_REGISTER_AutoMode_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_BRIGHTNESS_REGISTER_AutoMode_get")]
  public static extern uint BRIGHTNESS_REGISTER_AutoMode_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_BRIGHTNESS_REGISTER_OnOff_set")]
  public static extern void BRIGHTNESS_REGISTER_OnOff_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_BRIGHTNESS_REGISTER_OnOff_get")]
  public static extern uint BRIGHTNESS_REGISTER_OnOff_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_BRIGHTNESS_REGISTER_OnePush_set")]
  public static extern void BRIGHTNESS_REGISTER_OnePush_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_BRIGHTNESS_REGISTER_OnePush_get")]
  public static extern uint BRIGHTNESS_REGISTER_OnePush_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_BRIGHTNESS_REGISTER_Reserved2_set")]
  public static extern void BRIGHTNESS_REGISTER_Reserved2_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_BRIGHTNESS_REGISTER_Reserved2_get")]
  public static extern uint BRIGHTNESS_REGISTER_Reserved2_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_BRIGHTNESS_REGISTER_AbsControl_set")]
  public static extern void BRIGHTNESS_REGISTER_AbsControl_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_BRIGHTNESS_REGISTER_AbsControl_get")]
  public static extern uint BRIGHTNESS_REGISTER_AbsControl_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_BRIGHTNESS_REGISTER_PresenceInq_set")]
  public static extern void BRIGHTNESS_REGISTER_PresenceInq_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_BRIGHTNESS_REGISTER_PresenceInq_get")]
  public static extern uint BRIGHTNESS_REGISTER_PresenceInq_get(HandleRef jarg1);

  /// <summary>
  /// CAM_REGISTER_Brightness_set takes a handle of this shape.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_BRIGHTNESS_REGISTER")]
  public static extern IntPtr new_BRIGHTNESS_REGISTER();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_BRIGHTNESS_REGISTER")]
  public static extern void delete_BRIGHTNESS_REGISTER(HandleRef jarg1);

  /// <summary>
  /// The white balance register carries two values, VValue and UValue, set and read separately.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_WHITE_BALANCE_REGISTER_VValue_set")]
  public static extern void WHITE_BALANCE_REGISTER_VValue_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_WHITE_BALANCE_REGISTER_VValue_get")]
  public static extern uint WHITE_BALANCE_REGISTER_VValue_get(HandleRef jarg1);

  /// <summary>
  /// Writing both values takes two native calls; a reader between them sees one updated and one old
  /// value.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_WHITE_BALANCE_REGISTER_UValue_set")]
  public static extern void WHITE_BALANCE_REGISTER_UValue_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_WHITE_BALANCE_REGISTER_UValue_get")]
  public static extern uint WHITE_BALANCE_REGISTER_UValue_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_WHITE_BALANCE_REGISTER_AutoMode_set")]
  public static extern void WHITE_BALANCE_REGISTER_AutoMode_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_WHITE_BALANCE_REGISTER_AutoMode_get")]
  public static extern uint WHITE_BALANCE_REGISTER_AutoMode_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_WHITE_BALANCE_REGISTER_OnOff_set")]
  public static extern void WHITE_BALANCE_REGISTER_OnOff_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_WHITE_BALANCE_REGISTER_OnOff_get")]
  public static extern uint WHITE_BALANCE_REGISTER_OnOff_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_WHITE_BALANCE_REGISTER_OnePush_set")]
  public static extern void WHITE_BALANCE_REGISTER_OnePush_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_WHITE_BALANCE_REGISTER_OnePush_get")]
  public static extern uint WHITE_BALANCE_REGISTER_OnePush_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_WHITE_BALANCE_REGISTER_Reserved1_set")]
  public static extern void WHITE_BALANCE_REGISTER_Reserved1_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_WHITE_BALANCE_REGISTER_Reserved1_get")]
  public static extern uint WHITE_BALANCE_REGISTER_Reserved1_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_WHITE_BALANCE_REGISTER_AbsControl_set")]
  public static extern void WHITE_BALANCE_REGISTER_AbsControl_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_WHITE_BALANCE_REGISTER_AbsControl_get")]
  public static extern uint WHITE_BALANCE_REGISTER_AbsControl_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_WHITE_BALANCE_REGISTER_PresenceInq_set")]
  public static extern void WHITE_BALANCE_REGISTER_PresenceInq_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_WHITE_BALANCE_REGISTER_PresenceInq_get")]
  public static extern uint WHITE_BALANCE_REGISTER_PresenceInq_get(HandleRef jarg1);

  /// <summary>
  /// CAM_REGISTER_WhiteBalance_set takes a handle of this shape.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_WHITE_BALANCE_REGISTER")]
  public static extern IntPtr new_WHITE_BALANCE_REGISTER();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_WHITE_BALANCE_REGISTER")]
  public static extern void delete_WHITE_BALANCE_REGISTER(HandleRef jarg1);

  /// <summary>
  /// The time base register exposes its id, a reserved field and a presence field as uint.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_AVT_TIMEBASE_REGISTER_TimeBaseID_set")]
  public static extern void AVT_TIMEBASE_REGISTER_TimeBaseID_set(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The id is a uint here, while FiGetTimeBaseFromID takes an int, so moving it across needs a
  /// cast.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_AVT_TIMEBASE_REGISTER_TimeBaseID_get")]
  public static extern uint AVT_TIMEBASE_REGISTER_TimeBaseID_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_AVT_TIMEBASE_REGISTER_Reserved_set")]
  public static extern void AVT_TIMEBASE_REGISTER_Reserved_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_AVT_TIMEBASE_REGISTER_Reserved_get")]
  public static extern uint AVT_TIMEBASE_REGISTER_Reserved_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_AVT_TIMEBASE_REGISTER_Presence_set")]
  public static extern void AVT_TIMEBASE_REGISTER_Presence_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_AVT_TIMEBASE_REGISTER_Presence_get")]
  public static extern uint AVT_TIMEBASE_REGISTER_Presence_get(HandleRef jarg1);

  /// <summary>
  /// DSHOW_CAM_REGISTER_AVTTimeBase_set takes a handle of this shape.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_AVT_TIMEBASE_REGISTER")]
  public static extern IntPtr new_AVT_TIMEBASE_REGISTER();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_AVT_TIMEBASE_REGISTER")]
  public static extern void delete_AVT_TIMEBASE_REGISTER(HandleRef jarg1);

  /// <summary>
  /// The value setting register has two error flags, a setting bit and a presence bit, each a
  /// separate uint field.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_F7_VALUE_SETTING_REG_Reserved2_set")]
  public static extern void F7_VALUE_SETTING_REG_Reserved2_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_VALUE_SETTING_REG_Reserved2_get")]
  public static extern uint F7_VALUE_SETTING_REG_Reserved2_get(HandleRef jarg1);

  /// <summary>
  /// ErrorFlag_2 and ErrorFlag_1 are read separately; checking both costs two native calls.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_F7_VALUE_SETTING_REG_ErrorFlag_2_set")]
  public static extern void F7_VALUE_SETTING_REG_ErrorFlag_2_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_VALUE_SETTING_REG_ErrorFlag_2_get")]
  public static extern uint F7_VALUE_SETTING_REG_ErrorFlag_2_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_VALUE_SETTING_REG_ErrorFlag_1_set")]
  public static extern void F7_VALUE_SETTING_REG_ErrorFlag_1_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_VALUE_SETTING_REG_ErrorFlag_1_get")]
  public static extern uint F7_VALUE_SETTING_REG_ErrorFlag_1_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_VALUE_SETTING_REG_Reserved1_set")]
  public static extern void F7_VALUE_SETTING_REG_Reserved1_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_VALUE_SETTING_REG_Reserved1_get")]
  public static extern uint F7_VALUE_SETTING_REG_Reserved1_get(HandleRef jarg1);

  /// <summary>
  /// Setting_1 is written through its own export, independent of the error flags.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_F7_VALUE_SETTING_REG_Setting_1_set")]
  public static extern void F7_VALUE_SETTING_REG_Setting_1_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_VALUE_SETTING_REG_Setting_1_get")]
  public static extern uint F7_VALUE_SETTING_REG_Setting_1_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_VALUE_SETTING_REG_Presence_set")]
  public static extern void F7_VALUE_SETTING_REG_Presence_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_VALUE_SETTING_REG_Presence_get")]
  public static extern uint F7_VALUE_SETTING_REG_Presence_get(HandleRef jarg1);

  /// <summary>
  /// CAM_REGISTER_ValueSetting_set takes a handle of this shape.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_F7_VALUE_SETTING_REG")]
  public static extern IntPtr new_F7_VALUE_SETTING_REG();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_F7_VALUE_SETTING_REG")]
  public static extern void delete_F7_VALUE_SETTING_REG(HandleRef jarg1);

  /// <summary>
  /// PixelFormat here is the raw register field. It is not the SolmeDor_PIXEL_FORMAT enum that other
  /// calls use.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_COLOR_CODING_REG_Reserved_set")]
  public static extern void COLOR_CODING_REG_Reserved_set(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Reads the reserved part of the colour coding register as a uint.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_COLOR_CODING_REG_Reserved_get")]
  public static extern uint COLOR_CODING_REG_Reserved_get(HandleRef jarg1);

  /// <summary>
  /// Writes the raw value with no managed range check; the full 32 bits go to native code.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_COLOR_CODING_REG_PixelFormat_set")]
  public static extern void COLOR_CODING_REG_PixelFormat_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_COLOR_CODING_REG_PixelFormat_get")]
  public static extern uint COLOR_CODING_REG_PixelFormat_get(HandleRef jarg1);

  /// <summary>
  /// CAM_REGISTER_ColorCoding_set takes a handle of this shape.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_COLOR_CODING_REG")]
  public static extern IntPtr new_COLOR_CODING_REG();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_COLOR_CODING_REG")]
  public static extern void delete_COLOR_CODING_REG(HandleRef jarg1);

  /// <summary>
  /// The image size inquiry register holds maximum sizes as uint, vertical first in this
  /// declaration order.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_F7_IMAGE_SIZE_INQ_REG_MaxVertical_set")]
  public static extern void F7_IMAGE_SIZE_INQ_REG_MaxVertical_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_IMAGE_SIZE_INQ_REG_MaxVertical_get")]
  public static extern uint F7_IMAGE_SIZE_INQ_REG_MaxVertical_get(HandleRef jarg1);

  /// <summary>
  /// The horizontal maximum is its own field; reading both takes two calls.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_F7_IMAGE_SIZE_INQ_REG_MaxHorizontal_set")]
  public static extern void F7_IMAGE_SIZE_INQ_REG_MaxHorizontal_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_IMAGE_SIZE_INQ_REG_MaxHorizontal_get")]
  public static extern uint F7_IMAGE_SIZE_INQ_REG_MaxHorizontal_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_new_F7_IMAGE_SIZE_INQ_REG")]
  public static extern IntPtr new_F7_IMAGE_SIZE_INQ_REG();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_F7_IMAGE_SIZE_INQ_REG")]
  public static extern void delete_F7_IMAGE_SIZE_INQ_REG(HandleRef jarg1);

  /// <summary>
  /// Unit sizes are uint; a managed size that should be a multiple of a unit can be checked with
  /// size % unit == 0, e.g. 1280 % 8 is 0, which needs a unit greater than zero.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_F7_UNIT_SIZE_INQ_REG_VerticalUnit_set")]
  public static extern void F7_UNIT_SIZE_INQ_REG_VerticalUnit_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_UNIT_SIZE_INQ_REG_VerticalUnit_get")]
  public static extern uint F7_UNIT_SIZE_INQ_REG_VerticalUnit_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_UNIT_SIZE_INQ_REG_HorizontalUnit_set")]
  public static extern void F7_UNIT_SIZE_INQ_REG_HorizontalUnit_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_UNIT_SIZE_INQ_REG_HorizontalUnit_get")]
  public static extern uint F7_UNIT_SIZE_INQ_REG_HorizontalUnit_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_new_F7_UNIT_SIZE_INQ_REG")]
  public static extern IntPtr new_F7_UNIT_SIZE_INQ_REG();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_F7_UNIT_SIZE_INQ_REG")]
  public static extern void delete_F7_UNIT_SIZE_INQ_REG(HandleRef jarg1);

  /// <summary>
  /// Position fields are uint, so negative offsets cannot be written.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_F7_IMAGE_POS_REG_TopPos_set")]
  public static extern void F7_IMAGE_POS_REG_TopPos_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_IMAGE_POS_REG_TopPos_get")]
  public static extern uint F7_IMAGE_POS_REG_TopPos_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_IMAGE_POS_REG_LeftPos_set")]
  public static extern void F7_IMAGE_POS_REG_LeftPos_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_IMAGE_POS_REG_LeftPos_get")]
  public static extern uint F7_IMAGE_POS_REG_LeftPos_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_new_F7_IMAGE_POS_REG")]
  public static extern IntPtr new_F7_IMAGE_POS_REG();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_F7_IMAGE_POS_REG")]
  public static extern void delete_F7_IMAGE_POS_REG(HandleRef jarg1);

  /// <summary>
  /// Image size fields are uint; height is declared before width here, so code that mirrors the
  /// order must not swap them.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_F7_IMAGE_SIZE_REG_ImageHeight_set")]
  public static extern void F7_IMAGE_SIZE_REG_ImageHeight_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_IMAGE_SIZE_REG_ImageHeight_get")]
  public static extern uint F7_IMAGE_SIZE_REG_ImageHeight_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_IMAGE_SIZE_REG_ImageWidth_set")]
  public static extern void F7_IMAGE_SIZE_REG_ImageWidth_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_IMAGE_SIZE_REG_ImageWidth_get")]
  public static extern uint F7_IMAGE_SIZE_REG_ImageWidth_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_new_F7_IMAGE_SIZE_REG")]
  public static extern IntPtr new_F7_IMAGE_SIZE_REG();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_F7_IMAGE_SIZE_REG")]
  public static extern void delete_F7_IMAGE_SIZE_REG(HandleRef jarg1);

  /// <summary>
  /// The bytes per packet inquiry gives maximum and unit values as uint.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_F7_BYTES_PER_PACKET_INQ_REG_MaxBytesPerPacket_set")]
  public static extern void F7_BYTES_PER_PACKET_INQ_REG_MaxBytesPerPacket_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_BYTES_PER_PACKET_INQ_REG_MaxBytesPerPacket_get")]
  public static extern uint F7_BYTES_PER_PACKET_INQ_REG_MaxBytesPerPacket_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_BYTES_PER_PACKET_INQ_REG_UnitBytesPerPacket_set")]
  public static extern void F7_BYTES_PER_PACKET_INQ_REG_UnitBytesPerPacket_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_BYTES_PER_PACKET_INQ_REG_UnitBytesPerPacket_get")]
  public static extern uint F7_BYTES_PER_PACKET_INQ_REG_UnitBytesPerPacket_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_new_F7_BYTES_PER_PACKET_INQ_REG")]
  public static extern IntPtr new_F7_BYTES_PER_PACKET_INQ_REG();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_F7_BYTES_PER_PACKET_INQ_REG")]
  public static extern void delete_F7_BYTES_PER_PACKET_INQ_REG(HandleRef jarg1);

  /// <summary>
  /// Unit position inquiry fields mirror the unit size fields, vertical before horizontal.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_F7_UNIT_POS_INQ_REG_VerticalUnitPosition_set")]
  public static extern void F7_UNIT_POS_INQ_REG_VerticalUnitPosition_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_UNIT_POS_INQ_REG_VerticalUnitPosition_get")]
  public static extern uint F7_UNIT_POS_INQ_REG_VerticalUnitPosition_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_UNIT_POS_INQ_REG_HorizontalUnitPosition_set")]
  public static extern void F7_UNIT_POS_INQ_REG_HorizontalUnitPosition_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_UNIT_POS_INQ_REG_HorizontalUnitPosition_get")]
  public static extern uint F7_UNIT_POS_INQ_REG_HorizontalUnitPosition_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_new_F7_UNIT_POS_INQ_REG")]
  public static extern IntPtr new_F7_UNIT_POS_INQ_REG();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_F7_UNIT_POS_INQ_REG")]
  public static extern void delete_F7_UNIT_POS_INQ_REG(HandleRef jarg1);

  /// <summary>
  /// RecPacketBytes and PacketSize sit in one register object and are accessed separately.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_F7_BYTES_PER_PACKET_REG_RecPacketBytes_set")]
  public static extern void F7_BYTES_PER_PACKET_REG_RecPacketBytes_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_BYTES_PER_PACKET_REG_RecPacketBytes_get")]
  public static extern uint F7_BYTES_PER_PACKET_REG_RecPacketBytes_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_BYTES_PER_PACKET_REG_PacketSize_set")]
  public static extern void F7_BYTES_PER_PACKET_REG_PacketSize_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_F7_BYTES_PER_PACKET_REG_PacketSize_get")]
  public static extern uint F7_BYTES_PER_PACKET_REG_PacketSize_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_new_F7_BYTES_PER_PACKET_REG")]
  public static extern IntPtr new_F7_BYTES_PER_PACKET_REG();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_F7_BYTES_PER_PACKET_REG")]
  public static extern void delete_F7_BYTES_PER_PACKET_REG(HandleRef jarg1);

  /// <summary>
  /// The trigger register spreads parameter, mode, value, source, polarity and control bits over
  /// separate uint fields.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_REG_Parameter_set")]
  public static extern void TRIGGER_REG_Parameter_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_REG_Parameter_get")]
  public static extern uint TRIGGER_REG_Parameter_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_REG_Reserved0_set")]
  public static extern void TRIGGER_REG_Reserved0_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_REG_Reserved0_get")]
  public static extern uint TRIGGER_REG_Reserved0_get(HandleRef jarg1);

  /// <summary>
  /// The mode here is uint, like SolmeDor_TRIGGER_INFO, and unlike the int taken by
  /// FiSetTriggerMode.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_REG_TriggerMode_set")]
  public static extern void TRIGGER_REG_TriggerMode_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_REG_TriggerMode_get")]
  public static extern uint TRIGGER_REG_TriggerMode_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_REG_TriggerValue_set")]
  public static extern void TRIGGER_REG_TriggerValue_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_REG_TriggerValue_get")]
  public static extern uint TRIGGER_REG_TriggerValue_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_REG_TriggerSource_set")]
  public static extern void TRIGGER_REG_TriggerSource_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_REG_TriggerSource_get")]
  public static extern uint TRIGGER_REG_TriggerSource_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_REG_TriggerPolarity_set")]
  public static extern void TRIGGER_REG_TriggerPolarity_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_REG_TriggerPolarity_get")]
  public static extern uint TRIGGER_REG_TriggerPolarity_get(HandleRef jarg1);

  /// <summary>
  /// OnOff is again a uint; zero and nonzero are passed through unchanged.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_REG_OnOff_set")]
  public static extern void TRIGGER_REG_OnOff_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_REG_OnOff_get")]
  public static extern uint TRIGGER_REG_OnOff_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_REG_Reserved1_set")]
  public static extern void TRIGGER_REG_Reserved1_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_REG_Reserved1_get")]
  public static extern uint TRIGGER_REG_Reserved1_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_REG_AbsControl_set")]
  public static extern void TRIGGER_REG_AbsControl_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_REG_AbsControl_get")]
  public static extern uint TRIGGER_REG_AbsControl_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_REG_Presence_set")]
  public static extern void TRIGGER_REG_Presence_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_REG_Presence_get")]
  public static extern uint TRIGGER_REG_Presence_get(HandleRef jarg1);

  /// <summary>
  /// CAM_REGISTER_Trigger_set takes a handle of this shape, and CFiCamera_GetTriggerModeReg and
  /// SetTriggerModeReg take a handle as their second argument.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_TRIGGER_REG")]
  public static extern IntPtr new_TRIGGER_REG();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_TRIGGER_REG")]
  public static extern void delete_TRIGGER_REG(HandleRef jarg1);

  /// <summary>
  /// The trigger inquiry register reports mode, source, read, polarity and control capabilities as
  /// uint fields.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_INQ_REG_TriggerMode_set")]
  public static extern void TRIGGER_INQ_REG_TriggerMode_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_INQ_REG_TriggerMode_get")]
  public static extern uint TRIGGER_INQ_REG_TriggerMode_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_INQ_REG_TriggerSource_set")]
  public static extern void TRIGGER_INQ_REG_TriggerSource_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_INQ_REG_TriggerSource_get")]
  public static extern uint TRIGGER_INQ_REG_TriggerSource_get(HandleRef jarg1);

  /// <summary>
  /// ValueRead and ReadOut are two distinct fields with their own exports.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_INQ_REG_ValueRead_set")]
  public static extern void TRIGGER_INQ_REG_ValueRead_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_INQ_REG_ValueRead_get")]
  public static extern uint TRIGGER_INQ_REG_ValueRead_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_INQ_REG_Polarity_set")]
  public static extern void TRIGGER_INQ_REG_Polarity_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_INQ_REG_Polarity_get")]
  public static extern uint TRIGGER_INQ_REG_Polarity_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_INQ_REG_OnOff_set")]
  public static extern void TRIGGER_INQ_REG_OnOff_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_INQ_REG_OnOff_get")]
  public static extern uint TRIGGER_INQ_REG_OnOff_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_INQ_REG_ReadOut_set")]
  public static extern void TRIGGER_INQ_REG_ReadOut_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_INQ_REG_ReadOut_get")]
  public static extern uint TRIGGER_INQ_REG_ReadOut_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_INQ_REG_Reserved2_set")]
  public static extern void TRIGGER_INQ_REG_Reserved2_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_INQ_REG_Reserved2_get")]
  public static extern uint TRIGGER_INQ_REG_Reserved2_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_INQ_REG_AbsControl_set")]
  public static extern void TRIGGER_INQ_REG_AbsControl_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_INQ_REG_AbsControl_get")]
  public static extern uint TRIGGER_INQ_REG_AbsControl_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_INQ_REG_Presence_set")]
  public static extern void TRIGGER_INQ_REG_Presence_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_TRIGGER_INQ_REG_Presence_get")]
  public static extern uint TRIGGER_INQ_REG_Presence_get(HandleRef jarg1);

  /// <summary>
  /// DSHOW_CAM_REGISTER_TriggerInq_set takes a handle of this shape.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_TRIGGER_INQ_REG")]
  public static extern IntPtr new_TRIGGER_INQ_REG();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_TRIGGER_INQ_REG")]
  public static extern void delete_TRIGGER_INQ_REG(HandleRef jarg1);

  /// <summary>
  /// The software trigger register has only a reserved field and the trigger field.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SOFTWARE_TRIGGER_REG_Reserved_set")]
  public static extern void SOFTWARE_TRIGGER_REG_Reserved_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SOFTWARE_TRIGGER_REG_Reserved_get")]
  public static extern uint SOFTWARE_TRIGGER_REG_Reserved_get(HandleRef jarg1);

  /// <summary>
  /// Writing this field to the object only changes native memory; CFiCamera_SetSoftwareTrigger is a
  /// separate call with its own int argument.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SOFTWARE_TRIGGER_REG_SoftwareTrigger_set")]
  public static extern void SOFTWARE_TRIGGER_REG_SoftwareTrigger_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SOFTWARE_TRIGGER_REG_SoftwareTrigger_get")]
  public static extern uint SOFTWARE_TRIGGER_REG_SoftwareTrigger_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_new_SOFTWARE_TRIGGER_REG")]
  public static extern IntPtr new_SOFTWARE_TRIGGER_REG();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_SOFTWARE_TRIGGER_REG")]
  public static extern void delete_SOFTWARE_TRIGGER_REG(HandleRef jarg1);

  /// <summary>
  /// The colour filter register holds a reserved field and the filter value, both uint.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_COLOR_FILTER_REG_Reserved_set")]
  public static extern void COLOR_FILTER_REG_Reserved_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_COLOR_FILTER_REG_Reserved_get")]
  public static extern uint COLOR_FILTER_REG_Reserved_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_COLOR_FILTER_REG_ColorFilter_set")]
  public static extern void COLOR_FILTER_REG_ColorFilter_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_COLOR_FILTER_REG_ColorFilter_get")]
  public static extern uint COLOR_FILTER_REG_ColorFilter_get(HandleRef jarg1);

  /// <summary>
  /// CAM_REGISTER_ColorFilterID_set takes a handle of this shape.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_COLOR_FILTER_REG")]
  public static extern IntPtr new_COLOR_FILTER_REG();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_COLOR_FILTER_REG")]
  public static extern void delete_COLOR_FILTER_REG(HandleRef jarg1);

  /// <summary>
  /// CAM_REGISTER groups handles to the register objects above; each nested setter takes a handle
  /// and each getter returns an IntPtr.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_Brightness_set")]
  public static extern void CAM_REGISTER_Brightness_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_Brightness_get")]
  public static extern IntPtr CAM_REGISTER_Brightness_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_WhiteBalance_set")]
  public static extern void CAM_REGISTER_WhiteBalance_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_WhiteBalance_get")]
  public static extern IntPtr CAM_REGISTER_WhiteBalance_get(HandleRef jarg1);

  /// <summary>
  /// Feature takes a FEATURE_REGISTER handle; the nested objects are created by their own new_
  /// calls.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_Feature_set")]
  public static extern void CAM_REGISTER_Feature_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_Feature_get")]
  public static extern IntPtr CAM_REGISTER_Feature_get(HandleRef jarg1);

  /// <summary>
  /// CameraCap1 and CameraCap2 take handles to the presence records.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_CameraCap1_set")]
  public static extern void CAM_REGISTER_CameraCap1_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_CameraCap1_get")]
  public static extern IntPtr CAM_REGISTER_CameraCap1_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_CameraCap2_set")]
  public static extern void CAM_REGISTER_CameraCap2_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_CameraCap2_get")]
  public static extern IntPtr CAM_REGISTER_CameraCap2_get(HandleRef jarg1);

  /// <summary>
  /// The Format 7 inquiry and setting registers are attached one by one, each through its own
  /// export.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_F7ImageSizeInq_set")]
  public static extern void CAM_REGISTER_F7ImageSizeInq_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_F7ImageSizeInq_get")]
  public static extern IntPtr CAM_REGISTER_F7ImageSizeInq_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_F7UnitSizeInq_set")]
  public static extern void CAM_REGISTER_F7UnitSizeInq_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_F7UnitSizeInq_get")]
  public static extern IntPtr CAM_REGISTER_F7UnitSizeInq_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_F7ImagePos_set")]
  public static extern void CAM_REGISTER_F7ImagePos_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_F7ImagePos_get")]
  public static extern IntPtr CAM_REGISTER_F7ImagePos_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_F7ImageSize_set")]
  public static extern void CAM_REGISTER_F7ImageSize_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_F7ImageSize_get")]
  public static extern IntPtr CAM_REGISTER_F7ImageSize_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_F7BytesPerPackInq_set")]
  public static extern void CAM_REGISTER_F7BytesPerPackInq_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_F7BytesPerPackInq_get")]
  public static extern IntPtr CAM_REGISTER_F7BytesPerPackInq_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_F7BytesPerPacket_set")]
  public static extern void CAM_REGISTER_F7BytesPerPacket_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_F7BytesPerPacket_get")]
  public static extern IntPtr CAM_REGISTER_F7BytesPerPacket_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_F7UnitPosInq_set")]
  public static extern void CAM_REGISTER_F7UnitPosInq_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_F7UnitPosInq_get")]
  public static extern IntPtr CAM_REGISTER_F7UnitPosInq_get(HandleRef jarg1);

  /// <summary>
  /// ColorCoding and ColorFilterID attach the colour registers.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_ColorCoding_set")]
  public static extern void CAM_REGISTER_ColorCoding_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_ColorCoding_get")]
  public static extern IntPtr CAM_REGISTER_ColorCoding_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_ColorFilterID_set")]
  public static extern void CAM_REGISTER_ColorFilterID_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_ColorFilterID_get")]
  public static extern IntPtr CAM_REGISTER_ColorFilterID_get(HandleRef jarg1);

  /// <summary>
  /// ValueSetting and Trigger complete the nested handles.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_ValueSetting_set")]
  public static extern void CAM_REGISTER_ValueSetting_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_ValueSetting_get")]
  public static extern IntPtr CAM_REGISTER_ValueSetting_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_Trigger_set")]
  public static extern void CAM_REGISTER_Trigger_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_Trigger_get")]
  public static extern IntPtr CAM_REGISTER_Trigger_get(HandleRef jarg1);

  /// <summary>
  /// AsULONG is the one plain-number member of CAM_REGISTER; the others are handles to nested
  /// objects.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_AsULONG_set")]
  public static extern void CAM_REGISTER_AsULONG_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CAM_REGISTER_AsULONG_get")]
  public static extern uint CAM_REGISTER_AsULONG_get(HandleRef jarg1);

  /// <summary>
  /// One CAM_REGISTER object per call; freeing it with delete_CAM_REGISTER is separate from freeing
  /// the nested objects made with their own new_ calls.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_CAM_REGISTER")]
  public static extern IntPtr new_CAM_REGISTER();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_CAM_REGISTER")]
  public static extern void delete_CAM_REGISTER(HandleRef jarg1);

  /// <summary>
  /// DSHOW_CAM_REGISTER holds the time base and trigger inquiry handles plus its own AsULONG value.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_DSHOW_CAM_REGISTER_AVTTimeBase_set")]
  public static extern void DSHOW_CAM_REGISTER_AVTTimeBase_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_DSHOW_CAM_REGISTER_AVTTimeBase_get")]
  public static extern IntPtr DSHOW_CAM_REGISTER_AVTTimeBase_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_DSHOW_CAM_REGISTER_TriggerInq_set")]
  public static extern void DSHOW_CAM_REGISTER_TriggerInq_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_DSHOW_CAM_REGISTER_TriggerInq_get")]
  public static extern IntPtr DSHOW_CAM_REGISTER_TriggerInq_get(HandleRef jarg1);

  /// <summary>
  /// Like CAM_REGISTER_AsULONG, a plain uint next to the nested handles.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_DSHOW_CAM_REGISTER_AsULONG_set")]
  public static extern void DSHOW_CAM_REGISTER_AsULONG_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_DSHOW_CAM_REGISTER_AsULONG_get")]
  public static extern uint DSHOW_CAM_REGISTER_AsULONG_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_new_DSHOW_CAM_REGISTER")]
  public static extern IntPtr new_DSHOW_CAM_REGISTER();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_DSHOW_CAM_REGISTER")]
  public static extern void delete_DSHOW_CAM_REGISTER(HandleRef jarg1);

  /// <summary>
  /// The FPS info record stores bSupported and fps as signed ints.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_FPS_INFO_bSupported_set")]
  public static extern void SolmeDor_FPS_INFO_bSupported_set(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_FPS_INFO_bSupported_get")]
  public static extern int SolmeDor_FPS_INFO_bSupported_get(HandleRef jarg1);

  /// <summary>
  /// fps is an int here, while SolmeDor_FPS is used for the current rate in
  /// CFiCamera_GetCurrentFrameRate and FiGetCurrentFps, so conversion needs a cast.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_FPS_INFO_fps_set")]
  public static extern void SolmeDor_FPS_INFO_fps_set(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_FPS_INFO_fps_get")]
  public static extern int SolmeDor_FPS_INFO_fps_get(HandleRef jarg1);

  /// <summary>
  /// MinRate is a nested object handle, not a number.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_FPS_INFO_MinRate_set")]
  public static extern void SolmeDor_FPS_INFO_MinRate_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_FPS_INFO_MinRate_get")]
  public static extern IntPtr SolmeDor_FPS_INFO_MinRate_get(HandleRef jarg1);

  /// <summary>
  /// Packets per frame and bytes per packet are uint; multiplying them should widen to ulong, since
  /// 65536 * 65536 overflows uint.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_FPS_INFO_uPacketsPerFrame_set")]
  public static extern void SolmeDor_FPS_INFO_uPacketsPerFrame_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_FPS_INFO_uPacketsPerFrame_get")]
  public static extern uint SolmeDor_FPS_INFO_uPacketsPerFrame_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_FPS_INFO_uBytesPerPacket_set")]
  public static extern void SolmeDor_FPS_INFO_uBytesPerPacket_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_FPS_INFO_uBytesPerPacket_get")]
  public static extern uint SolmeDor_FPS_INFO_uBytesPerPacket_get(HandleRef jarg1);

  /// <summary>
  /// FPS info objects can fill slots of the FPS info array through its setitem.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_SolmeDor_FPS_INFO")]
  public static extern IntPtr new_SolmeDor_FPS_INFO();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_SolmeDor_FPS_INFO")]
  public static extern void delete_SolmeDor_FPS_INFO(HandleRef jarg1);

  /// <summary>
  /// The video mode record has an int support flag, int mode and pixel format, uint sizes and a
  /// nested FpsInfo handle.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_VIDEO_MODE_INFO_bSupported_set")]
  public static extern void SolmeDor_VIDEO_MODE_INFO_bSupported_set(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_VIDEO_MODE_INFO_bSupported_get")]
  public static extern int SolmeDor_VIDEO_MODE_INFO_bSupported_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_VIDEO_MODE_INFO_VideoMode_set")]
  public static extern void SolmeDor_VIDEO_MODE_INFO_VideoMode_set(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_VIDEO_MODE_INFO_VideoMode_get")]
  public static extern int SolmeDor_VIDEO_MODE_INFO_VideoMode_get(HandleRef jarg1);

  /// <summary>
  /// PixelFormat is an int here as in the frame record, not the enum type.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_VIDEO_MODE_INFO_PixelFormat_set")]
  public static extern void SolmeDor_VIDEO_MODE_INFO_PixelFormat_set(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_VIDEO_MODE_INFO_PixelFormat_get")]
  public static extern int SolmeDor_VIDEO_MODE_INFO_PixelFormat_get(HandleRef jarg1);

  /// <summary>
  /// uWidth and uHeight are uint, matching CFiCamera_GetCurrentResolutionWidth and Height.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_VIDEO_MODE_INFO_uWidth_set")]
  public static extern void SolmeDor_VIDEO_MODE_INFO_uWidth_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_VIDEO_MODE_INFO_uWidth_get")]
  public static extern uint SolmeDor_VIDEO_MODE_INFO_uWidth_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_VIDEO_MODE_INFO_uHeight_set")]
  public static extern void SolmeDor_VIDEO_MODE_INFO_uHeight_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_VIDEO_MODE_INFO_uHeight_get")]
  public static extern uint SolmeDor_VIDEO_MODE_INFO_uHeight_get(HandleRef jarg1);

  /// <summary>
  /// FpsInfo crosses as a handle, so the FPS data is a separate native object that the mode record
  /// points to.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_VIDEO_MODE_INFO_FpsInfo_set")]
  public static extern void SolmeDor_VIDEO_MODE_INFO_FpsInfo_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_VIDEO_MODE_INFO_FpsInfo_get")]
  public static extern IntPtr SolmeDor_VIDEO_MODE_INFO_FpsInfo_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_new_SolmeDor_VIDEO_MODE_INFO")]
  public static extern IntPtr new_SolmeDor_VIDEO_MODE_INFO();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_SolmeDor_VIDEO_MODE_INFO")]
  public static extern void delete_SolmeDor_VIDEO_MODE_INFO(HandleRef jarg1);

  /// <summary>
  /// The video format record has an int support flag, an int format value and a nested Mode handle.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_VIDEO_FORMAT_INFO_bSupported_set")]
  public static extern void SolmeDor_VIDEO_FORMAT_INFO_bSupported_set(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_VIDEO_FORMAT_INFO_bSupported_get")]
  public static extern int SolmeDor_VIDEO_FORMAT_INFO_bSupported_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_VIDEO_FORMAT_INFO_VideoFormat_set")]
  public static extern void SolmeDor_VIDEO_FORMAT_INFO_VideoFormat_set(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_VIDEO_FORMAT_INFO_VideoFormat_get")]
  public static extern int SolmeDor_VIDEO_FORMAT_INFO_VideoFormat_get(HandleRef jarg1);

  /// <summary>
  /// Mode is set by handle; reading it back returns an IntPtr to wrap again.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_VIDEO_FORMAT_INFO_Mode_set")]
  public static extern void SolmeDor_VIDEO_FORMAT_INFO_Mode_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_SolmeDor_VIDEO_FORMAT_INFO_Mode_get")]
  public static extern IntPtr SolmeDor_VIDEO_FORMAT_INFO_Mode_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_new_SolmeDor_VIDEO_FORMAT_INFO")]
  public static extern IntPtr new_SolmeDor_VIDEO_FORMAT_INFO();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_SolmeDor_VIDEO_FORMAT_INFO")]
  public static extern void delete_SolmeDor_VIDEO_FORMAT_INFO(HandleRef jarg1);

  /// <summary>
  /// Takes no handle, so the address refers to data owned by the library rather than to any object
  /// created through this class.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_g_FormatInfo_get")]
  public static extern IntPtr g_FormatInfo_get();

  /// <summary>
  /// The image list handle is a raw IntPtr, not a HandleRef, so nothing keeps a managed owner alive
  /// during the call.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_ImageList_GetIcon")]
  public static extern IntPtr ImageList_GetIcon(IntPtr jarg1, int jarg2, uint jarg3);

  /// <summary>
  /// jarg3 is passed by reference, so native code receives the address of the caller's IntPtr
  /// variable and may overwrite it; the last argument takes the ILD_ draw style as uint.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_ImageList_Draw")]
  public static extern int ImageList_Draw(IntPtr jarg1, int jarg2, ref IntPtr jarg3, int jarg4, int jarg5, uint jarg6);

  /// <summary>
  /// Destroys the list; the IntPtr held by the caller still has its old value afterwards and must
  /// not be reused.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_ImageList_Destroy")]
  public static extern int ImageList_Destroy(IntPtr jarg1);

  /// <summary>
  /// The out float is copied back whatever native code left in it, so its value is only meaningful
  /// when the int result reports success.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_ReadFloat")]
  public static extern int ReadFloat(HandleRef jarg1, int jarg2, out float jarg3);

  /// <summary>
  /// The float is passed by value; no range check happens on the managed side.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_WriteFloat")]
  public static extern int WriteFloat(HandleRef jarg1, int jarg2, float jarg3);

  /// <summary>
  /// The title text is marshaled as LPWStr, so full UTF-16 text reaches native code.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_DisplayStreamConfigPages")]
  public static extern int DisplayStreamConfigPages(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// jarg3 is a ref uint, so the caller's value goes in and whatever native code writes replaces
  /// it; the image data pointer is a raw IntPtr that must stay valid for the call.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_Yuv2Bgr")]
  public static extern IntPtr Yuv2Bgr(HandleRef jarg1, IntPtr jarg2, ref uint jarg3);

  /// <summary>
  /// C1394DeviceInfo stores an int type, five ANSI strings and several uint identifiers.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_C1394DeviceInfo_type_set")]
  public static extern void C1394DeviceInfo_type_set(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_C1394DeviceInfo_type_get")]
  public static extern int C1394DeviceInfo_type_get(HandleRef jarg1);

  /// <summary>
  /// Like the vendor record, these string setters use default ANSI marshaling, and the getters free
  /// their returned text with CoTaskMemFree.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_C1394DeviceInfo_vendor_set")]
  public static extern void C1394DeviceInfo_vendor_set(HandleRef jarg1, string jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_C1394DeviceInfo_vendor_get")]
  public static extern string C1394DeviceInfo_vendor_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_C1394DeviceInfo_model_set")]
  public static extern void C1394DeviceInfo_model_set(HandleRef jarg1, string jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_C1394DeviceInfo_model_get")]
  public static extern string C1394DeviceInfo_model_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_C1394DeviceInfo_hardware_set")]
  public static extern void C1394DeviceInfo_hardware_set(HandleRef jarg1, string jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_C1394DeviceInfo_hardware_get")]
  public static extern string C1394DeviceInfo_hardware_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_C1394DeviceInfo_keyword_set")]
  public static extern void C1394DeviceInfo_keyword_set(HandleRef jarg1, string jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_C1394DeviceInfo_keyword_get")]
  public static extern string C1394DeviceInfo_keyword_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_C1394DeviceInfo_module_set")]
  public static extern void C1394DeviceInfo_module_set(HandleRef jarg1, string jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_C1394DeviceInfo_module_get")]
  public static extern string C1394DeviceInfo_module_get(HandleRef jarg1);

  /// <summary>
  /// The identifiers are uint, so all 32 bits read back as non-negative values.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_C1394DeviceInfo_vendor_id_set")]
  public static extern void C1394DeviceInfo_vendor_id_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_C1394DeviceInfo_vendor_id_get")]
  public static extern uint C1394DeviceInfo_vendor_id_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_C1394DeviceInfo_spec_id_set")]
  public static extern void C1394DeviceInfo_spec_id_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_C1394DeviceInfo_spec_id_get")]
  public static extern uint C1394DeviceInfo_spec_id_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_C1394DeviceInfo_sw_version_set")]
  public static extern void C1394DeviceInfo_sw_version_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_C1394DeviceInfo_sw_version_get")]
  public static extern uint C1394DeviceInfo_sw_version_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_C1394DeviceInfo_capabilities_set")]
  public static extern void C1394DeviceInfo_capabilities_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_C1394DeviceInfo_capabilities_get")]
  public static extern uint C1394DeviceInfo_capabilities_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_C1394DeviceInfo_sw_subversion_set")]
  public static extern void C1394DeviceInfo_sw_subversion_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_C1394DeviceInfo_sw_subversion_get")]
  public static extern uint C1394DeviceInfo_sw_subversion_get(HandleRef jarg1);

  /// <summary>
  /// One device info object per call, released with delete_C1394DeviceInfo.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_C1394DeviceInfo")]
  public static extern IntPtr new_C1394DeviceInfo();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_C1394DeviceInfo")]
  public static extern void delete_C1394DeviceInfo(HandleRef jarg1);

  /// <summary>
  /// biSize belongs to the Win32 BITMAPINFOHEADER; setting it from BITMAPINFOHEADER_SizeOf keeps it
  /// equal to the native structure's size instead of a managed guess.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_BITMAPINFOHEADER_biSize_set")]
  public static extern void BITMAPINFOHEADER_biSize_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_BITMAPINFOHEADER_biSize_get")]
  public static extern uint BITMAPINFOHEADER_biSize_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_BITMAPINFOHEADER_biWidth_set")]
  public static extern void BITMAPINFOHEADER_biWidth_set(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_BITMAPINFOHEADER_biWidth_get")]
  public static extern int BITMAPINFOHEADER_biWidth_get(HandleRef jarg1);

  /// <summary>
  /// biHeight is a signed int: under the Win32 bitmap rules a negative height marks a top-down
  /// image and a positive one bottom-up.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_BITMAPINFOHEADER_biHeight_set")]
  public static extern void BITMAPINFOHEADER_biHeight_set(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_BITMAPINFOHEADER_biHeight_get")]
  public static extern int BITMAPINFOHEADER_biHeight_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_BITMAPINFOHEADER_biPlanes_set")]
  public static extern void BITMAPINFOHEADER_biPlanes_set(HandleRef jarg1, ushort jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_BITMAPINFOHEADER_biPlanes_get")]
  public static extern ushort BITMAPINFOHEADER_biPlanes_get(HandleRef jarg1);

  /// <summary>
  /// biBitCount is a ushort; row stride for uncompressed data is ((biWidth * biBitCount + 31) / 32)
  /// * 4, e.g. width 641 at 24 bits gives (15384 + 31) / 32 * 4 = 1924 bytes.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_BITMAPINFOHEADER_biBitCount_set")]
  public static extern void BITMAPINFOHEADER_biBitCount_set(HandleRef jarg1, ushort jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_BITMAPINFOHEADER_biBitCount_get")]
  public static extern ushort BITMAPINFOHEADER_biBitCount_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_BITMAPINFOHEADER_biCompression_set")]
  public static extern void BITMAPINFOHEADER_biCompression_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_BITMAPINFOHEADER_biCompression_get")]
  public static extern uint BITMAPINFOHEADER_biCompression_get(HandleRef jarg1);

  /// <summary>
  /// With that stride, biSizeImage for height 480 is 1924 * 480 = 923520 bytes; use the absolute
  /// height when biHeight is negative.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_BITMAPINFOHEADER_biSizeImage_set")]
  public static extern void BITMAPINFOHEADER_biSizeImage_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_BITMAPINFOHEADER_biSizeImage_get")]
  public static extern uint BITMAPINFOHEADER_biSizeImage_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_BITMAPINFOHEADER_biXPelsPerMeter_set")]
  public static extern void BITMAPINFOHEADER_biXPelsPerMeter_set(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_BITMAPINFOHEADER_biXPelsPerMeter_get")]
  public static extern int BITMAPINFOHEADER_biXPelsPerMeter_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_BITMAPINFOHEADER_biYPelsPerMeter_set")]
  public static extern void BITMAPINFOHEADER_biYPelsPerMeter_set(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_BITMAPINFOHEADER_biYPelsPerMeter_get")]
  public static extern int BITMAPINFOHEADER_biYPelsPerMeter_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_BITMAPINFOHEADER_biClrUsed_set")]
  public static extern void BITMAPINFOHEADER_biClrUsed_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_BITMAPINFOHEADER_biClrUsed_get")]
  public static extern uint BITMAPINFOHEADER_biClrUsed_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_BITMAPINFOHEADER_biClrImportant_set")]
  public static extern void BITMAPINFOHEADER_biClrImportant_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_BITMAPINFOHEADER_biClrImportant_get")]
  public static extern uint BITMAPINFOHEADER_biClrImportant_get(HandleRef jarg1);

  /// <summary>
  /// Returns the size the native compiler gives the structure, which is the value biSize needs.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_BITMAPINFOHEADER_SizeOf")]
  public static extern uint BITMAPINFOHEADER_SizeOf();

  [DllImport("DShowCS", EntryPoint="CSharp_new_BITMAPINFOHEADER")]
  public static extern IntPtr new_BITMAPINFOHEADER();

  [DllImport("DShowCS", EntryPoint="CSharp_delete_BITMAPINFOHEADER")]
  public static extern void delete_BITMAPINFOHEADER(HandleRef jarg1);

  /// <summary>
  /// Takes no arguments and returns an int result.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_ubInitCameraImageList")]
  public static extern int ubInitCameraImageList();

  /// <summary>
  /// Returns the new list as a bare IntPtr; ImageList_Destroy takes an IntPtr of the same kind.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_ubCreateCameraImageList")]
  public static extern IntPtr ubCreateCameraImageList(uint jarg1);

  /// <summary>
  /// The byte[] is blittable, so the marshaler pins it and passes a pointer with no length; the
  /// array must be at least as large as native code reads.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_ubGetCameraImageIndexW")]
  public static extern uint ubGetCameraImageIndexW([MarshalAs(UnmanagedType.LPWStr)] string jarg1, byte[] jarg2);

  /// <summary>
  /// The path buffer is a StringBuilder, so the UTF-16 text that the native side writes into it,
  /// up to the length in jarg2, reaches the caller.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_ubGetXMLPathNameToLoadW")]
  public static extern uint ubGetXMLPathNameToLoadW([MarshalAs(UnmanagedType.LPWStr)] global::System.Text.StringBuilder jarg1, uint jarg2);

  /// <summary>
  /// The marshaler sizes the native buffer from the StringBuilder's capacity, so that capacity
  /// should be at least jarg3 characters; the first string goes in as LPWStr.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_ubGetXMLPathNameToSaveW")]
  public static extern uint ubGetXMLPathNameToSaveW([MarshalAs(UnmanagedType.LPWStr)] string jarg1, [MarshalAs(UnmanagedType.LPWStr)] global::System.Text.StringBuilder jarg2, uint jarg3);

  /// <summary>
  /// The middle argument is a raw IntPtr, so its memory must stay fixed or unmanaged for the call.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_ubParseROM")]
  public static extern int ubParseROM(HandleRef jarg1, IntPtr jarg2, HandleRef jarg3);

  /// <summary>
  /// Returns nothing, so there is no status to check; the title string is UTF-16.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_ubDisplayROMW")]
  public static extern void ubDisplayROMW(HandleRef jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  /// <summary>
  /// The adapter image list has its own init and create calls, separate from the camera image list.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_ubInitAdapterImageList")]
  public static extern int ubInitAdapterImageList();

  [DllImport("DShowCS", EntryPoint="CSharp_ubCreateAdapterImageList")]
  public static extern IntPtr ubCreateAdapterImageList(uint jarg1);

  /// <summary>
  /// The byte[] is pinned and passed as a bare pointer; the uint beside it is not tied to the
  /// array's Length by the marshaler.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_ubGetAdapterImageIndex")]
  public static extern uint ubGetAdapterImageIndex(byte[] jarg1, uint jarg2);

  /// <summary>
  /// No capacity argument accompanies the StringBuilder, so native code cannot learn the buffer
  /// size from this signature; give it enough capacity before the call.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_ubGetAdapterDescriptionW")]
  public static extern void ubGetAdapterDescriptionW(byte[] jarg1, uint jarg2, [MarshalAs(UnmanagedType.LPWStr)] global::System.Text.StringBuilder jarg3);

  /// <summary>
  /// Because the byte[] is pinned, bytes native code writes into it are visible in the managed
  /// array afterwards; the out uint is copied back as well.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_ubSelectCamera")]
  public static extern int ubSelectCamera(byte[] jarg1, out uint jarg2);

  /// <summary>
  /// Returns a float straight from native code; there is no status result.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_ubCalcIsoBandwidthPercentage")]
  public static extern float ubCalcIsoBandwidthPercentage(byte jarg1, uint jarg2);

  /// <summary>
  /// The three CRC variants share one signature: a data pointer, a count of doublets (XOR
  /// variant) or quadlets (the two CRC16C variants) and a handle that receives the result. The
  /// data pointer is a raw IntPtr, so the caller must keep that memory fixed or unmanaged for the
  /// whole call.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_ubCRC16XORImplementation")]
  public static extern int ubCRC16XORImplementation(IntPtr jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// Same argument order and memory rule as the XOR variant above.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_ubCRC16CImplementation")]
  public static extern int ubCRC16CImplementation(IntPtr jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// Shares the signature of ubCRC16CImplementation; the export name is the only difference.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_ubCRC16CImplementationSwapped")]
  public static extern int ubCRC16CImplementationSwapped(IntPtr jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// Each CFiCamera constructor returns the new object's address and reports a status through its
  /// trailing out int, so that status should be checked before the address is used.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_CFiCamera__SWIG_0")]
  public static extern IntPtr new_CFiCamera__SWIG_0(out int jarg1);

  /// <summary>
  /// Adds a uint before the status; the rest of the contract matches the first constructor.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_CFiCamera__SWIG_1")]
  public static extern IntPtr new_CFiCamera__SWIG_1(uint jarg1, out int jarg2);

  /// <summary>
  /// Takes a uint and two handles ahead of the status out parameter.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_CFiCamera__SWIG_2")]
  public static extern IntPtr new_CFiCamera__SWIG_2(uint jarg1, HandleRef jarg2, HandleRef jarg3, out int jarg4);

  /// <summary>
  /// Takes a single handle ahead of the status.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_new_CFiCamera__SWIG_3")]
  public static extern IntPtr new_CFiCamera__SWIG_3(HandleRef jarg1, out int jarg2);

  /// <summary>
  /// Camera state and stream state are single bytes, writable as well as readable.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_m_byCameraState_set")]
  public static extern void CFiCamera_m_byCameraState_set(HandleRef jarg1, byte jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_m_byCameraState_get")]
  public static extern byte CFiCamera_m_byCameraState_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_m_byStreamState_set")]
  public static extern void CFiCamera_m_byStreamState_set(HandleRef jarg1, byte jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_m_byStreamState_get")]
  public static extern byte CFiCamera_m_byStreamState_get(HandleRef jarg1);

  /// <summary>
  /// A flag field stored as int.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_m_bCopyingCaptureFile_set")]
  public static extern void CFiCamera_m_bCopyingCaptureFile_set(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_m_bCopyingCaptureFile_get")]
  public static extern int CFiCamera_m_bCopyingCaptureFile_get(HandleRef jarg1);

  /// <summary>
  /// The vendor record is attached by handle and read back as IntPtr, like other nested fields.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_m_VendorInfo_set")]
  public static extern void CFiCamera_m_VendorInfo_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_m_VendorInfo_get")]
  public static extern IntPtr CFiCamera_m_VendorInfo_get(HandleRef jarg1);

  /// <summary>
  /// Max channel is a uint; FiGetMaxMemoryChannel reports a uint of the same width.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_m_uMaxChannel_set")]
  public static extern void CFiCamera_m_uMaxChannel_set(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_m_uMaxChannel_get")]
  public static extern uint CFiCamera_m_uMaxChannel_get(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_m_bEnableOverlays_set")]
  public static extern void CFiCamera_m_bEnableOverlays_set(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_m_bEnableOverlays_get")]
  public static extern int CFiCamera_m_bEnableOverlays_get(HandleRef jarg1);

  /// <summary>
  /// The error message field crosses as a handle rather than a string, so text is read through
  /// native memory, not through string marshaling.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_m_szErrorMsg_set")]
  public static extern void CFiCamera_m_szErrorMsg_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_m_szErrorMsg_get")]
  public static extern IntPtr CFiCamera_m_szErrorMsg_get(HandleRef jarg1);

  /// <summary>
  /// The licence string follows the same handle pattern as the error message.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_m_szLicenceString_set")]
  public static extern void CFiCamera_m_szLicenceString_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_m_szLicenceString_get")]
  public static extern IntPtr CFiCamera_m_szLicenceString_get(HandleRef jarg1);

  /// <summary>
  /// The licence type is an int field; CFiCamera_GetLicenceType also returns an int.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_m_LicenceType_set")]
  public static extern void CFiCamera_m_LicenceType_set(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_m_LicenceType_get")]
  public static extern int CFiCamera_m_LicenceType_get(HandleRef jarg1);

  /// <summary>
  /// The filter graph pointer is stored by handle.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_m_pFilterGraph_set")]
  public static extern void CFiCamera_m_pFilterGraph_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_m_pFilterGraph_get")]
  public static extern IntPtr CFiCamera_m_pFilterGraph_get(HandleRef jarg1);

  /// <summary>
  /// InitStream overloads pair up: 1, 3, 5, 7 and 8 insert a ref IntPtr and a handle after the
  /// camera, and 0, 2, 4, 6 and 9 do not; 0 ends in one int.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_InitStream__SWIG_0")]
  public static extern int CFiCamera_InitStream__SWIG_0(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The ref IntPtr lets native code read and overwrite the caller's variable; the handle follows
  /// it.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_InitStream__SWIG_1")]
  public static extern int CFiCamera_InitStream__SWIG_1(HandleRef jarg1, ref IntPtr jarg2, HandleRef jarg3);

  /// <summary>
  /// Takes one UTF-16 string and an int after the camera.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_InitStream__SWIG_2")]
  public static extern int CFiCamera_InitStream__SWIG_2(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, int jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_InitStream__SWIG_3")]
  public static extern int CFiCamera_InitStream__SWIG_3(HandleRef jarg1, ref IntPtr jarg2, HandleRef jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4, int jarg5);

  /// <summary>
  /// Two UTF-16 strings, no trailing int.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_InitStream__SWIG_4")]
  public static extern int CFiCamera_InitStream__SWIG_4(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_InitStream__SWIG_5")]
  public static extern int CFiCamera_InitStream__SWIG_5(HandleRef jarg1, ref IntPtr jarg2, HandleRef jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4, [MarshalAs(UnmanagedType.LPWStr)] string jarg5);

  /// <summary>
  /// Three UTF-16 strings.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_InitStream__SWIG_6")]
  public static extern int CFiCamera_InitStream__SWIG_6(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_InitStream__SWIG_7")]
  public static extern int CFiCamera_InitStream__SWIG_7(HandleRef jarg1, ref IntPtr jarg2, HandleRef jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4, [MarshalAs(UnmanagedType.LPWStr)] string jarg5, [MarshalAs(UnmanagedType.LPWStr)] string jarg6);

  /// <summary>
  /// Takes the ref IntPtr and handle, then two uints, matching overload 9 with the extra pair.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_InitStream__SWIG_8")]
  public static extern int CFiCamera_InitStream__SWIG_8(HandleRef jarg1, ref IntPtr jarg2, HandleRef jarg3, uint jarg4, uint jarg5);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_InitStream__SWIG_9")]
  public static extern int CFiCamera_InitStream__SWIG_9(HandleRef jarg1, uint jarg2, uint jarg3);

  /// <summary>
  /// Returns an int status with no other arguments.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_ShutdownStream")]
  public static extern int CFiCamera_ShutdownStream(HandleRef jarg1);

  /// <summary>
  /// Two out ints are copied back regardless of outcome, so they should be read only after the int
  /// result is checked; the last argument is passed by value.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetNextFrameBuffer")]
  public static extern int CFiCamera_GetNextFrameBuffer(HandleRef jarg1, out int jarg2, out int jarg3, int jarg4);

  /// <summary>
  /// Native code keeps only a function pointer, so the FiCallback delegate must be held in a
  /// managed field as long as native code may call it; a collected delegate leaves that pointer
  /// dangling.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_SetCallback__SWIG_0")]
  public static extern int CFiCamera_SetCallback__SWIG_0(HandleRef jarg1, [MarshalAs(UnmanagedType.FunctionPtr)] FiCallback jarg2, int jarg3);

  /// <summary>
  /// The extended callback adds an IntPtr context passed back unchanged; the same keep-alive rule
  /// applies.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_SetCallback__SWIG_1")]
  public static extern int CFiCamera_SetCallback__SWIG_1(HandleRef jarg1, [MarshalAs(UnmanagedType.FunctionPtr)] FiCallbackEx jarg2, int jarg3, IntPtr jarg4);

  /// <summary>
  /// Returns nothing, so registration cannot report failure; the DeviceRemovalCallback delegate
  /// needs the same keep-alive as the other callbacks.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_SetDeviceRemovalCallback")]
  public static extern void CFiCamera_SetDeviceRemovalCallback(HandleRef jarg1, [MarshalAs(UnmanagedType.FunctionPtr)] DeviceRemovalCallback jarg2, IntPtr jarg3);

  /// <summary>
  /// Run, Pause and Stop each take only the camera handle and return an int status.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_Run")]
  public static extern int CFiCamera_Run(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_Pause")]
  public static extern int CFiCamera_Pause(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_Stop__SWIG_0")]
  public static extern int CFiCamera_Stop__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// The second Stop overload adds a ref IntPtr that native code may overwrite.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_Stop__SWIG_1")]
  public static extern int CFiCamera_Stop__SWIG_1(HandleRef jarg1, ref IntPtr jarg2);

  /// <summary>
  /// Get__SWIG_0 to 2 share one managed signature, so only the EntryPoint tells them apart; the int
  /// property argument is not checked against the chosen export.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_Get__SWIG_0")]
  public static extern int CFiCamera_Get__SWIG_0(HandleRef jarg1, int jarg2, out float jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_Get__SWIG_1")]
  public static extern int CFiCamera_Get__SWIG_1(HandleRef jarg1, int jarg2, out float jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_Get__SWIG_2")]
  public static extern int CFiCamera_Get__SWIG_2(HandleRef jarg1, int jarg2, out float jarg3);

  /// <summary>
  /// Overloads 3 to 5 add a bool, which marshals as a 4-byte Win32 BOOL by default.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_Get__SWIG_3")]
  public static extern int CFiCamera_Get__SWIG_3(HandleRef jarg1, int jarg2, out float jarg3, bool jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_Get__SWIG_4")]
  public static extern int CFiCamera_Get__SWIG_4(HandleRef jarg1, int jarg2, out float jarg3, bool jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_Get__SWIG_5")]
  public static extern int CFiCamera_Get__SWIG_5(HandleRef jarg1, int jarg2, out float jarg3, bool jarg4);

  /// <summary>
  /// Overloads 6 to 8 add an out int that native code fills next to the float.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_Get__SWIG_6")]
  public static extern int CFiCamera_Get__SWIG_6(HandleRef jarg1, int jarg2, out float jarg3, out int jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_Get__SWIG_7")]
  public static extern int CFiCamera_Get__SWIG_7(HandleRef jarg1, int jarg2, out float jarg3, out int jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_Get__SWIG_8")]
  public static extern int CFiCamera_Get__SWIG_8(HandleRef jarg1, int jarg2, out float jarg3, out int jarg4);

  /// <summary>
  /// Each GetRange overload fills two out floats; overloads 3 to 5 add a by-value bool.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetRange__SWIG_0")]
  public static extern int CFiCamera_GetRange__SWIG_0(HandleRef jarg1, int jarg2, out float jarg3, out float jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetRange__SWIG_1")]
  public static extern int CFiCamera_GetRange__SWIG_1(HandleRef jarg1, int jarg2, out float jarg3, out float jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetRange__SWIG_2")]
  public static extern int CFiCamera_GetRange__SWIG_2(HandleRef jarg1, int jarg2, out float jarg3, out float jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetRange__SWIG_3")]
  public static extern int CFiCamera_GetRange__SWIG_3(HandleRef jarg1, int jarg2, out float jarg3, out float jarg4, bool jarg5);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetRange__SWIG_4")]
  public static extern int CFiCamera_GetRange__SWIG_4(HandleRef jarg1, int jarg2, out float jarg3, out float jarg4, bool jarg5);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetRange__SWIG_5")]
  public static extern int CFiCamera_GetRange__SWIG_5(HandleRef jarg1, int jarg2, out float jarg3, out float jarg4, bool jarg5);

  /// <summary>
  /// Set mirrors Get: 0 to 2 take only the float, 3 to 5 add a bool and 6 to 8 add an int.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_Set__SWIG_0")]
  public static extern int CFiCamera_Set__SWIG_0(HandleRef jarg1, int jarg2, float jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_Set__SWIG_1")]
  public static extern int CFiCamera_Set__SWIG_1(HandleRef jarg1, int jarg2, float jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_Set__SWIG_2")]
  public static extern int CFiCamera_Set__SWIG_2(HandleRef jarg1, int jarg2, float jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_Set__SWIG_3")]
  public static extern int CFiCamera_Set__SWIG_3(HandleRef jarg1, int jarg2, float jarg3, bool jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_Set__SWIG_4")]
  public static extern int CFiCamera_Set__SWIG_4(HandleRef jarg1, int jarg2, float jarg3, bool jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_Set__SWIG_5")]
  public static extern int CFiCamera_Set__SWIG_5(HandleRef jarg1, int jarg2, float jarg3, bool jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_Set__SWIG_6")]
  public static extern int CFiCamera_Set__SWIG_6(HandleRef jarg1, int jarg2, float jarg3, int jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_Set__SWIG_7")]
  public static extern int CFiCamera_Set__SWIG_7(HandleRef jarg1, int jarg2, float jarg3, int jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_Set__SWIG_8")]
  public static extern int CFiCamera_Set__SWIG_8(HandleRef jarg1, int jarg2, float jarg3, int jarg4);

  /// <summary>
  /// Each conversion overload takes a float and fills another through out; AbsoluteToRelative and
  /// RelativeToAbsolute come in four matching numbered pairs.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_AbsoluteToRelative__SWIG_0")]
  public static extern int CFiCamera_AbsoluteToRelative__SWIG_0(HandleRef jarg1, int jarg2, float jarg3, out float jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_RelativeToAbsolute__SWIG_0")]
  public static extern int CFiCamera_RelativeToAbsolute__SWIG_0(HandleRef jarg1, int jarg2, float jarg3, out float jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_AbsoluteToRelative__SWIG_1")]
  public static extern int CFiCamera_AbsoluteToRelative__SWIG_1(HandleRef jarg1, int jarg2, float jarg3, out float jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_RelativeToAbsolute__SWIG_1")]
  public static extern int CFiCamera_RelativeToAbsolute__SWIG_1(HandleRef jarg1, int jarg2, float jarg3, out float jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_AbsoluteToRelative__SWIG_2")]
  public static extern int CFiCamera_AbsoluteToRelative__SWIG_2(HandleRef jarg1, int jarg2, float jarg3, out float jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_RelativeToAbsolute__SWIG_2")]
  public static extern int CFiCamera_RelativeToAbsolute__SWIG_2(HandleRef jarg1, int jarg2, float jarg3, out float jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_AbsoluteToRelative__SWIG_3")]
  public static extern int CFiCamera_AbsoluteToRelative__SWIG_3(HandleRef jarg1, int jarg2, float jarg3, out float jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_RelativeToAbsolute__SWIG_3")]
  public static extern int CFiCamera_RelativeToAbsolute__SWIG_3(HandleRef jarg1, int jarg2, float jarg3, out float jarg4);

  /// <summary>
  /// The file name goes in as UTF-16; the trailing handle receives or supplies native data.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_AllocVideoCaptureFile")]
  public static extern int CFiCamera_AllocVideoCaptureFile(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, HandleRef jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_SetVideoCaptureFile")]
  public static extern int CFiCamera_SetVideoCaptureFile(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Same shape as FiSaveFrameW: camera handle, UTF-16 name, then a handle.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_SaveFrame")]
  public static extern int CFiCamera_SaveFrame(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, HandleRef jarg3);

  /// <summary>
  /// The support queries return int, so the caller decides how zero and nonzero map to yes and no.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_IsPixelFormatSupported")]
  public static extern int CFiCamera_IsPixelFormatSupported(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_IsResolutionSupported")]
  public static extern int CFiCamera_IsResolutionSupported(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_IsFrameRateSupported")]
  public static extern int CFiCamera_IsFrameRateSupported(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  /// <summary>
  /// An out enum is marshaled as its underlying integer type, so native code writes a raw number
  /// that may not match a named member.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetCurrentPixelFormat")]
  public static extern int CFiCamera_GetCurrentPixelFormat(HandleRef jarg1, out SolmeDor_PIXEL_FORMAT jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetCurrentResolution")]
  public static extern int CFiCamera_GetCurrentResolution(HandleRef jarg1, out SolmeDor_RES jarg2);

  /// <summary>
  /// Width and height come back directly as uint, with no status to distinguish failure from a real
  /// value.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetCurrentResolutionWidth")]
  public static extern uint CFiCamera_GetCurrentResolutionWidth(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetCurrentResolutionHeight")]
  public static extern uint CFiCamera_GetCurrentResolutionHeight(HandleRef jarg1);

  /// <summary>
  /// Same out enum rule as the pixel format getter.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetCurrentFrameRate")]
  public static extern int CFiCamera_GetCurrentFrameRate(HandleRef jarg1, out SolmeDor_FPS jarg2);

  /// <summary>
  /// The int result is the packet size; jarg4 is the custom rectangle.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetCurrentPacketSize")]
  public static extern int CFiCamera_GetCurrentPacketSize(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  /// <summary>
  /// SetStreamFormat overloads differ only in the tail: an int, a uint, or a handle followed by a
  /// uint.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_SetStreamFormat__SWIG_0")]
  public static extern int CFiCamera_SetStreamFormat__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_SetStreamFormat__SWIG_1")]
  public static extern int CFiCamera_SetStreamFormat__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, uint jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_SetStreamFormat__SWIG_2")]
  public static extern int CFiCamera_SetStreamFormat__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4, uint jarg5);

  /// <summary>
  /// The Custom getters return bare IntPtr addresses with no status code.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetCustomPacketInfo")]
  public static extern IntPtr CFiCamera_GetCustomPacketInfo(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetCustomUnitPos")]
  public static extern IntPtr CFiCamera_GetCustomUnitPos(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetCustomUnitSize")]
  public static extern IntPtr CFiCamera_GetCustomUnitSize(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetCustomMaxSize")]
  public static extern IntPtr CFiCamera_GetCustomMaxSize(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetCustomRect")]
  public static extern IntPtr CFiCamera_GetCustomRect(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// SetCustomRect also returns an IntPtr rather than an int status.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_SetCustomRect")]
  public static extern IntPtr CFiCamera_SetCustomRect(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  /// <summary>
  /// Memory load and save take a ushort channel, so only 0 to 65535 can be passed.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_LoadMemory")]
  public static extern int CFiCamera_LoadMemory(HandleRef jarg1, ushort jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_SaveMemory")]
  public static extern int CFiCamera_SaveMemory(HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// The ref IntPtr lets native code read and overwrite the caller's window variable.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_SetWindow")]
  public static extern int CFiCamera_SetWindow(HandleRef jarg1, ref IntPtr jarg2, HandleRef jarg3);

  /// <summary>
  /// Position and size are signed ints, so negative coordinates can be passed.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_SetWindowPosition")]
  public static extern int CFiCamera_SetWindowPosition(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_SetFullScreenMode")]
  public static extern int CFiCamera_SetFullScreenMode(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The byte, two uints and ref IntPtr precede a UTF-16 title string.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_DisplayPropertyPages__SWIG_0")]
  public static extern int CFiCamera_DisplayPropertyPages__SWIG_0(HandleRef jarg1, byte jarg2, uint jarg3, uint jarg4, ref IntPtr jarg5, [MarshalAs(UnmanagedType.LPWStr)] string jarg6);

  /// <summary>
  /// Same as the first overload with an extra UTF-16 string at the front.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_DisplayPropertyPages__SWIG_1")]
  public static extern int CFiCamera_DisplayPropertyPages__SWIG_1(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, byte jarg3, uint jarg4, uint jarg5, ref IntPtr jarg6, [MarshalAs(UnmanagedType.LPWStr)] string jarg7);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_DisplayStreamConfigPages")]
  public static extern int CFiCamera_DisplayStreamConfigPages(HandleRef jarg1, uint jarg2, uint jarg3, ref IntPtr jarg4, [MarshalAs(UnmanagedType.LPWStr)] string jarg5);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_HasColorBarSupport")]
  public static extern int CFiCamera_HasColorBarSupport(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_ShowColorBars")]
  public static extern int CFiCamera_ShowColorBars(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The description buffer is a StringBuilder that receives the native UTF-16 text, and the out
  /// uint reports a length.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetEncodingProfileDesc")]
  public static extern int CFiCamera_GetEncodingProfileDesc(HandleRef jarg1, uint jarg2, [MarshalAs(UnmanagedType.LPWStr)] global::System.Text.StringBuilder jarg3, out uint jarg4);

  /// <summary>
  /// Same buffer and length pattern as the profile description call.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetEncodingProfileName")]
  public static extern int CFiCamera_GetEncodingProfileName(HandleRef jarg1, uint jarg2, [MarshalAs(UnmanagedType.LPWStr)] global::System.Text.StringBuilder jarg3, out uint jarg4);

  /// <summary>
  /// RawMode is set and read as a byte with no status code.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_SetRawMode")]
  public static extern void CFiCamera_SetRawMode(HandleRef jarg1, byte jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetRawMode")]
  public static extern byte CFiCamera_GetRawMode(HandleRef jarg1);

  /// <summary>
  /// Conversion mode is an int here, unlike the RawConversion handle in the frame record.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_SetRawModeConversion")]
  public static extern void CFiCamera_SetRawModeConversion(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetRawModeConversion")]
  public static extern int CFiCamera_GetRawModeConversion(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetLicenceType")]
  public static extern int CFiCamera_GetLicenceType(HandleRef jarg1);

  /// <summary>
  /// The significant bit count is an int in and an out int back.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_SetYMono16SignificantBits")]
  public static extern int CFiCamera_SetYMono16SignificantBits(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetYMono16SignificantBits")]
  public static extern int CFiCamera_GetYMono16SignificantBits(HandleRef jarg1, out int jarg2);

  /// <summary>
  /// The swap switch is an int, and the query returns int.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_Enable16BitSwap")]
  public static extern int CFiCamera_Enable16BitSwap(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_Is16BitSwapEnabled")]
  public static extern int CFiCamera_Is16BitSwapEnabled(HandleRef jarg1);

  /// <summary>
  /// The trigger register is passed by handle both ways; the object must exist before the get call
  /// fills it.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetTriggerModeReg")]
  public static extern int CFiCamera_GetTriggerModeReg(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_SetTriggerModeReg")]
  public static extern int CFiCamera_SetTriggerModeReg(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_IsTriggerModeSupported")]
  public static extern int CFiCamera_IsTriggerModeSupported(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_IsTriggerSourceSupported")]
  public static extern int CFiCamera_IsTriggerSourceSupported(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_SetSoftwareTrigger")]
  public static extern int CFiCamera_SetSoftwareTrigger(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The buffer is a raw IntPtr with a uint count, so it must be pinned or unmanaged and large
  /// enough for the transfer.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_ReadBlock")]
  public static extern int CFiCamera_ReadBlock(HandleRef jarg1, int jarg2, uint jarg3, IntPtr jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_WriteBlock")]
  public static extern int CFiCamera_WriteBlock(HandleRef jarg1, int jarg2, uint jarg3, IntPtr jarg4);

  /// <summary>
  /// Quadlet values cross as signed int; 0x80000000 reads as -2147483648, and
  /// unchecked((uint)value) recovers the unsigned form.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_ReadQuad")]
  public static extern int CFiCamera_ReadQuad(HandleRef jarg1, int jarg2, out int jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_WriteQuad")]
  public static extern int CFiCamera_WriteQuad(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Returns the base directly as int, whereas FiGetCommandRegBase returns a status and the base
  /// through an out int.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetCommandRegBase")]
  public static extern int CFiCamera_GetCommandRegBase(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetAdapterInfo")]
  public static extern int CFiCamera_GetAdapterInfo(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Preset counts are uint.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetNumOfRegistryPresets")]
  public static extern uint CFiCamera_GetNumOfRegistryPresets(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_GetNumOfMemoryPresets")]
  public static extern uint CFiCamera_GetNumOfMemoryPresets(HandleRef jarg1);

  /// <summary>
  /// Preset slots are ushort, like the memory channels.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_LoadPresetsFromRegistry")]
  public static extern int CFiCamera_LoadPresetsFromRegistry(HandleRef jarg1, ushort jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_SavePresetsToRegistry")]
  public static extern int CFiCamera_SavePresetsToRegistry(HandleRef jarg1, ushort jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_LoadPresetsFromFile")]
  public static extern int CFiCamera_LoadPresetsFromFile(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_CFiCamera_SavePresetsToFile")]
  public static extern int CFiCamera_SavePresetsToFile(HandleRef jarg1);

  /// <summary>
  /// Frees the camera object; after this no CFiCamera_ call may use the same address.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_delete_CFiCamera")]
  public static extern void delete_CFiCamera(HandleRef jarg1);

  /// <summary>
  /// The Fi functions take handles for graph objects, filters and pins as their leading arguments
  /// and return int status codes.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiCreateCaptureGraphBuilder")]
  public static extern int FiCreateCaptureGraphBuilder(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The filter name is UTF-16.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiAddFilterW")]
  public static extern int FiAddFilterW(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_FiRemoveFilter")]
  public static extern int FiRemoveFilter(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes six handles; all must wrap valid objects for the call.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiGraphRender")]
  public static extern int FiGraphRender(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("DShowCS", EntryPoint="CSharp_FiCreateGraphWritingSectionW")]
  public static extern int FiCreateGraphWritingSectionW(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Fills the handle in jarg4, selected by the int argument.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiGetPin")]
  public static extern int FiGetPin(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4);

  /// <summary>
  /// FiGetInPin and FiGetOutPin return the pin as a bare IntPtr with no status.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiGetInPin")]
  public static extern IntPtr FiGetInPin(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FiGetOutPin")]
  public static extern IntPtr FiGetOutPin(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Two uint arguments sit between the filter handles.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiConnectFilter")]
  public static extern int FiConnectFilter(HandleRef jarg1, uint jarg2, HandleRef jarg3, uint jarg4, HandleRef jarg5);

  [DllImport("DShowCS", EntryPoint="CSharp_FiInsertFilterW")]
  public static extern int FiInsertFilterW(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_FiInterceptFilterW")]
  public static extern int FiInterceptFilterW(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Returns nothing, so there is no status to check.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiNukeDownstreamW")]
  public static extern void FiNukeDownstreamW(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, uint jarg4);

  /// <summary>
  /// The count comes back as uint, while the array constructors take int, so sizing an array from
  /// it needs a checked cast.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiGetStreamFormatsNumber")]
  public static extern int FiGetStreamFormatsNumber(HandleRef jarg1, HandleRef jarg2, out uint jarg3);

  /// <summary>
  /// Takes the uint after two handles, then two handles to fill.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiGetStreamAndVideoFormats")]
  public static extern int FiGetStreamAndVideoFormats(HandleRef jarg1, HandleRef jarg2, uint jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("DShowCS", EntryPoint="CSharp_FiGetCurrentStreamFormat")]
  public static extern int FiGetCurrentStreamFormat(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_FiSetStreamFormat")]
  public static extern int FiSetStreamFormat(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The default format index is read through out uint and written by value.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiGetDefaultFormat")]
  public static extern int FiGetDefaultFormat(HandleRef jarg1, out uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FiSetDefaultFormat")]
  public static extern int FiSetDefaultFormat(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The rate is an int here and comes back as SolmeDor_FPS from FiGetCurrentFps, so the two need a
  /// cast between them.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiSetCurrentFps")]
  public static extern int FiSetCurrentFps(HandleRef jarg1, uint jarg2, int jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_FiGetCurrentFps")]
  public static extern int FiGetCurrentFps(HandleRef jarg1, uint jarg2, out SolmeDor_FPS jarg3);

  /// <summary>
  /// The out int is copied back between two handle arguments.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiGetFrameRates")]
  public static extern int FiGetFrameRates(HandleRef jarg1, int jarg2, HandleRef jarg3, out int jarg4, HandleRef jarg5);

  /// <summary>
  /// FiFreeVideoFormatlist takes the same two handles as this call.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiGetVideoFormatList")]
  public static extern int FiGetVideoFormatList(HandleRef jarg1, HandleRef jarg2, out uint jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_FiFreeVideoFormatlist")]
  public static extern int FiFreeVideoFormatlist(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FiSetCaptureFileCompatibilityIndex")]
  public static extern int FiSetCaptureFileCompatibilityIndex(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FiSetTriggerMode")]
  public static extern int FiSetTriggerMode(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The window argument is a ref IntPtr that native code can overwrite.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiDisplayPropertyPagesW")]
  public static extern int FiDisplayPropertyPagesW(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, byte jarg3, uint jarg4, uint jarg5, ref IntPtr jarg6);

  [DllImport("DShowCS", EntryPoint="CSharp_FiDisplayStreamConfigPagesW")]
  public static extern int FiDisplayStreamConfigPagesW(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, uint jarg3, uint jarg4, ref IntPtr jarg5);

  /// <summary>
  /// Fills an out uint and a handle.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiGetCameraDescriptionW")]
  public static extern int FiGetCameraDescriptionW(HandleRef jarg1, out uint jarg2, HandleRef jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_FiGetMaxMemoryChannel")]
  public static extern int FiGetMaxMemoryChannel(HandleRef jarg1, out uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FiLoadCameraMemory")]
  public static extern int FiLoadCameraMemory(HandleRef jarg1, ushort jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FiSaveCameraMemory")]
  public static extern int FiSaveCameraMemory(HandleRef jarg1, ushort jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FiEnableOverlays")]
  public static extern int FiEnableOverlays(HandleRef jarg1, int jarg2);

  /// <summary>
  /// UTF-16 file name, then a handle.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiSaveFrameW")]
  public static extern int FiSaveFrameW(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, HandleRef jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_FiEnableVideoWindow")]
  public static extern int FiEnableVideoWindow(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FiDisableVideoWindow")]
  public static extern int FiDisableVideoWindow(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FiVideoWindowFullScreen")]
  public static extern int FiVideoWindowFullScreen(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FiSetVideoWindowPosition")]
  public static extern int FiSetVideoWindowPosition(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  /// <summary>
  /// The capture file calls take UTF-16 names.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiAllocCaptureFileW")]
  public static extern int FiAllocCaptureFileW(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, HandleRef jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_FiCopyCaptureFileW")]
  public static extern int FiCopyCaptureFileW(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, HandleRef jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_FiStartCameraPreview")]
  public static extern int FiStartCameraPreview(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FiStopCameraPreview")]
  public static extern int FiStopCameraPreview(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FiStartCameraCapture")]
  public static extern int FiStartCameraCapture(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FiStopCameraCapture")]
  public static extern int FiStopCameraCapture(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FiPauseCamera")]
  public static extern int FiPauseCamera(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FiSetCaptureFileNameW")]
  public static extern int FiSetCaptureFileNameW(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// The out float is copied back even on failure, so it should be read only after the int result
  /// is checked.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiGetCameraProperty")]
  public static extern int FiGetCameraProperty(HandleRef jarg1, int jarg2, out float jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_FiGetCameraAbsProperty")]
  public static extern int FiGetCameraAbsProperty(HandleRef jarg1, int jarg2, out float jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_FiGetCameraPropertyFlags")]
  public static extern int FiGetCameraPropertyFlags(HandleRef jarg1, int jarg2, out float jarg3, HandleRef jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_FiGetCameraPropertyRange")]
  public static extern int FiGetCameraPropertyRange(HandleRef jarg1, int jarg2, out float jarg3, out float jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_FiGetCameraPropertyAbsRange")]
  public static extern int FiGetCameraPropertyAbsRange(HandleRef jarg1, int jarg2, out float jarg3, out float jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_FiSetCameraProperty")]
  public static extern int FiSetCameraProperty(HandleRef jarg1, int jarg2, float jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_FiSetCameraAbsProperty")]
  public static extern int FiSetCameraAbsProperty(HandleRef jarg1, int jarg2, float jarg3);

  /// <summary>
  /// The flags are an int passed next to the float value.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiSetCameraPropertyFlags")]
  public static extern int FiSetCameraPropertyFlags(HandleRef jarg1, int jarg2, float jarg3, int jarg4);

  /// <summary>
  /// Run, Stop and Pause each take one handle and return int.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiRunGraph")]
  public static extern int FiRunGraph(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FiStopGraph")]
  public static extern int FiStopGraph(HandleRef jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FiPauseGraph")]
  public static extern int FiPauseGraph(HandleRef jarg1);

  /// <summary>
  /// The text comes back as IntPtr rather than string, so the marshaler neither copies nor frees
  /// it; Marshal.PtrToStringUni reads UTF-16 text, and nothing in this class releases the pointer.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiPixelFormatStringW")]
  public static extern IntPtr FiPixelFormatStringW(int jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FiResolutionStringW")]
  public static extern IntPtr FiResolutionStringW(int jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FiFpsStringW")]
  public static extern IntPtr FiFpsStringW(int jarg1);

  /// <summary>
  /// Returns an address; Marshal.PtrToStructure&lt;Guid&gt; copies the 16-byte value out.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiPixelFormatGuid")]
  public static extern IntPtr FiPixelFormatGuid(int jarg1);

  /// <summary>
  /// Returns an address rather than a status.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiResolutionSize")]
  public static extern IntPtr FiResolutionSize(int jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FiIsScalableFormat")]
  public static extern int FiIsScalableFormat(HandleRef jarg1);

  /// <summary>
  /// A uint index precedes the handle to fill.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiSetupFormat")]
  public static extern int FiSetupFormat(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_FiSetF7PacketSize")]
  public static extern int FiSetF7PacketSize(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_FiGetF7PacketInfo")]
  public static extern int FiGetF7PacketInfo(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// The packet size is read through an out uint.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiGetF7PacketSize")]
  public static extern int FiGetF7PacketSize(HandleRef jarg1, uint jarg2, out uint jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_FiGetF7ColorFilter")]
  public static extern int FiGetF7ColorFilter(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// Register access uses signed int, so the same unchecked cast as ReadQuad applies.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiGetRegister")]
  public static extern int FiGetRegister(HandleRef jarg1, int jarg2, out int jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_FiSetRegister")]
  public static extern int FiSetRegister(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_FiGetCommandRegBase")]
  public static extern int FiGetCommandRegBase(HandleRef jarg1, out int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FiSetBufferSamples")]
  public static extern int FiSetBufferSamples(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FiSetPort")]
  public static extern int FiSetPort(HandleRef jarg1, uint jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FiSetProfile")]
  public static extern int FiSetProfile(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The first argument is a ref IntPtr, ahead of a handle and a UTF-16 string.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiPreviewRemoteStream")]
  public static extern int FiPreviewRemoteStream(ref IntPtr jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_FiSetRawMode")]
  public static extern int FiSetRawMode(HandleRef jarg1, byte jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FiGetRawMode")]
  public static extern int FiGetRawMode(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FiSetRawModeConversion")]
  public static extern int FiSetRawModeConversion(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FiGetRawModeConversion")]
  public static extern int FiGetRawModeConversion(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Three floats are passed by value.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiSetRawConversionCoefficients")]
  public static extern int FiSetRawConversionCoefficients(HandleRef jarg1, float jarg2, float jarg3, float jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_FiGetLicenceType")]
  public static extern int FiGetLicenceType(HandleRef jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FiLicenceTypeStringW")]
  public static extern IntPtr FiLicenceTypeStringW(int jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FiRelativeToAbsolute")]
  public static extern int FiRelativeToAbsolute(HandleRef jarg1, int jarg2, float jarg3, out float jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_FiAbsoluteToRelative")]
  public static extern int FiAbsoluteToRelative(HandleRef jarg1, int jarg2, float jarg3, out float jarg4);

  /// <summary>
  /// The YuvToRgbCallback delegate must stay referenced while native code can call it; the IntPtr
  /// context is passed unchanged.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiSetCallback")]
  public static extern int FiSetCallback(HandleRef jarg1, [MarshalAs(UnmanagedType.FunctionPtr)] YuvToRgbCallback jarg2, int jarg3, IntPtr jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_FiConnectFilters")]
  public static extern int FiConnectFilters(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_FiFindFilter")]
  public static extern int FiFindFilter(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, HandleRef jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_FiConnectFiltersDirect")]
  public static extern int FiConnectFiltersDirect(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_FiSetFileNameW")]
  public static extern int FiSetFileNameW(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, HandleRef jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_FiIsFilterInListW")]
  public static extern int FiIsFilterInListW(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_FiSetYMono16SignificantBits")]
  public static extern int FiSetYMono16SignificantBits(HandleRef jarg1, int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FiGetYMono16SignificantBits")]
  public static extern int FiGetYMono16SignificantBits(HandleRef jarg1, out int jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FiEnable16BitSwap")]
  public static extern int FiEnable16BitSwap(HandleRef jarg1, int jarg2);

  /// <summary>
  /// ref bool marshals as a 4-byte Win32 BOOL by default, so native code has to write a 32-bit
  /// value.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiIs16BitSwapEnabled")]
  public static extern int FiIs16BitSwapEnabled(HandleRef jarg1, ref bool jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FiTriggerModeStringW")]
  public static extern IntPtr FiTriggerModeStringW(int jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FiTriggerSourceStringW")]
  public static extern IntPtr FiTriggerSourceStringW(int jarg1);

  /// <summary>
  /// The count here is int, unlike the uint count of CFiCamera_ReadBlock, so values above
  /// int.MaxValue cannot be passed.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiReadBlock")]
  public static extern int FiReadBlock(HandleRef jarg1, int jarg2, int jarg3, IntPtr jarg4);

  [DllImport("DShowCS", EntryPoint="CSharp_FiWriteBlock")]
  public static extern int FiWriteBlock(HandleRef jarg1, int jarg2, int jarg3, IntPtr jarg4);

  /// <summary>
  /// The rectangle is passed by handle after a uint index.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiSetCustomRect")]
  public static extern int FiSetCustomRect(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("DShowCS", EntryPoint="CSharp_FiGetCustomRect")]
  public static extern int FiGetCustomRect(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// Takes only a UTF-16 string and returns int.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiGetCameraModelW")]
  public static extern int FiGetCameraModelW([MarshalAs(UnmanagedType.LPWStr)] string jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FiTimeUnitStringW")]
  public static extern IntPtr FiTimeUnitStringW(int jarg1);

  [DllImport("DShowCS", EntryPoint="CSharp_FiShowVFWCompressorPropertiesW")]
  public static extern int FiShowVFWCompressorPropertiesW([MarshalAs(UnmanagedType.LPWStr)] string jarg1, ref IntPtr jarg2);

  /// <summary>
  /// An int in and an int out, with no handle.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiGetTimeBaseFromID")]
  public static extern int FiGetTimeBaseFromID(int jarg1);

  /// <summary>
  /// The result is an IntPtr, so its width follows the process: 4 bytes in 32-bit and 8 in 64-bit.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiAvgTPFFromPktSize")]
  public static extern IntPtr FiAvgTPFFromPktSize(uint jarg1, uint jarg2);

  /// <summary>
  /// Takes a handle where ubGetCameraImageIndexW takes a byte[].
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiGetCameraImageIndexW")]
  public static extern uint FiGetCameraImageIndexW([MarshalAs(UnmanagedType.LPWStr)] string jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FiInitCameraImageList")]
  public static extern int FiInitCameraImageList();

  [DllImport("DShowCS", EntryPoint="CSharp_FiCreateCameraImageList")]
  public static extern IntPtr FiCreateCameraImageList(uint jarg1);

  /// <summary>
  /// Takes one handle and returns int.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FiSelectCamera")]
  public static extern int FiSelectCamera(HandleRef jarg1);

  /// <summary>
  /// The image data is a raw IntPtr, so it must be pinned or unmanaged for the call; the handle
  /// describes or receives the rest.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_FlipHorizontally")]
  public static extern int FlipHorizontally(IntPtr jarg1, HandleRef jarg2);

  [DllImport("DShowCS", EntryPoint="CSharp_FlipVertically")]
  public static extern int FlipVertically(IntPtr jarg1, HandleRef jarg2);

  /// <summary>
  /// Same argument shape as the flips.
  /// </summary>
  [DllImport("DShowCS", EntryPoint="CSharp_NegativeImage")]
  public static extern int NegativeImage(IntPtr jarg1, HandleRef jarg2);
}

}
