/*
 * Wraps a native camera startup record in the same way as the feature-control wrapper: each
 * property reads or writes one native field through DLLCSPINVOKE using the stored pointer.
 * VideoFormat, VideoMode and FrameRate cross the boundary as int and are cast to and from their
 * enum types. The nested pFiFormat7StartupInfo field is handed out as a wrapper that never owns
 * its pointer. Copy passes the native pointers of two wrappers to a single DLLCSPINVOKE call.
 */
namespace Solmedor.net.DLL {

using System;
using System.Runtime.InteropServices;

public class SolmeDor_CAMERA_STARTUP_INFO : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, Dispose only forgets the pointer and leaves the native record alone.
  /// </summary>
  protected bool swigCMemOwn;

  internal SolmeDor_CAMERA_STARTUP_INFO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SolmeDor_CAMERA_STARTUP_INFO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SolmeDor_CAMERA_STARTUP_INFO() {
     Dispose();
   }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper was already disposed or wraps nothing, so there is nothing
      // to delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DLLCSPINVOKE.delete_SolmeDor_CAMERA_STARTUP_INFO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint Tag {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_STARTUP_INFO_Tag_set(swigCPtr, value);
    } 
    get {
      uint ret = DLLCSPINVOKE.SolmeDor_CAMERA_STARTUP_INFO_Tag_get(swigCPtr);
      return ret;
    } 
  }

  public Solmedor.net.DShow.SolmeDor_VIDEO_FORMAT VideoFormat {
    set {
      // The enum is sent as its underlying int. C# allows casting any int to the enum, so on read
      // a native value with no named member comes back as an unnamed enum value, not an error.
      DLLCSPINVOKE.SolmeDor_CAMERA_STARTUP_INFO_VideoFormat_set(swigCPtr, (int)value);
    } 
    get {
      Solmedor.net.DShow.SolmeDor_VIDEO_FORMAT ret = (Solmedor.net.DShow.SolmeDor_VIDEO_FORMAT)DLLCSPINVOKE.SolmeDor_CAMERA_STARTUP_INFO_VideoFormat_get(swigCPtr);
      return ret;
    } 
  }

  public Solmedor.net.DShow.SolmeDor_VIDEO_MODE VideoMode {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_STARTUP_INFO_VideoMode_set(swigCPtr, (int)value);
    } 
    get {
      Solmedor.net.DShow.SolmeDor_VIDEO_MODE ret = (Solmedor.net.DShow.SolmeDor_VIDEO_MODE)DLLCSPINVOKE.SolmeDor_CAMERA_STARTUP_INFO_VideoMode_get(swigCPtr);
      return ret;
    } 
  }

  public Solmedor.net.DShow.SolmeDor_FPS FrameRate {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_STARTUP_INFO_FrameRate_set(swigCPtr, (int)value);
    } 
    get {
      Solmedor.net.DShow.SolmeDor_FPS ret = (Solmedor.net.DShow.SolmeDor_FPS)DLLCSPINVOKE.SolmeDor_CAMERA_STARTUP_INFO_FrameRate_get(swigCPtr);
      return ret;
    } 
  }

  public byte ChannelNumber {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_STARTUP_INFO_ChannelNumber_set(swigCPtr, value);
    } 
    get {
      byte ret = DLLCSPINVOKE.SolmeDor_CAMERA_STARTUP_INFO_ChannelNumber_get(swigCPtr);
      return ret;
    } 
  }

  public byte IsochSyCode {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_STARTUP_INFO_IsochSyCode_set(swigCPtr, value);
    } 
    get {
      byte ret = DLLCSPINVOKE.SolmeDor_CAMERA_STARTUP_INFO_IsochSyCode_get(swigCPtr);
      return ret;
    } 
  }

  public byte TransmitSpeed {
    set {
      DLLCSPINVOKE.SolmeDor_CAMERA_STARTUP_INFO_TransmitSpeed_set(swigCPtr, value);
    } 
    get {
      byte ret = DLLCSPINVOKE.SolmeDor_CAMERA_STARTUP_INFO_TransmitSpeed_get(swigCPtr);
      return ret;
    } 
  }

  public SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO pFiFormat7StartupInfo {
    set {
      // getCPtr turns a null value into a zero handle before the call.
      DLLCSPINVOKE.SolmeDor_CAMERA_STARTUP_INFO_pFiFormat7StartupInfo_set(swigCPtr, SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO.getCPtr(value));
    } 
    get {
      IntPtr cPtr = DLLCSPINVOKE.SolmeDor_CAMERA_STARTUP_INFO_pFiFormat7StartupInfo_get(swigCPtr);
      // A zero pointer yields null. Otherwise each read builds a new non-owning wrapper, so
      // disposing it never deletes the nested record, and two reads return different objects.
      SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO ret = (cPtr == IntPtr.Zero) ? null : new SolmeDor_CAMERA_FORMAT_7_STARTUP_INFO(cPtr, false);
      return ret;
    } 
  }

  public static void Copy(SolmeDor_CAMERA_STARTUP_INFO a_Destination, SolmeDor_CAMERA_STARTUP_INFO a_Source) {
    // Both arguments go through getCPtr, so a null or disposed wrapper reaches native code as a
    // zero handle.
    DLLCSPINVOKE.SolmeDor_CAMERA_STARTUP_INFO_Copy(SolmeDor_CAMERA_STARTUP_INFO.getCPtr(a_Destination), SolmeDor_CAMERA_STARTUP_INFO.getCPtr(a_Source));
  }

  /// <summary>
  /// Allocates and owns a new native startup record.
  /// </summary>
  public SolmeDor_CAMERA_STARTUP_INFO() : this(DLLCSPINVOKE.new_SolmeDor_CAMERA_STARTUP_INFO(), true) {
  }

}

}
