/*
 * Wraps a native pair of timing values, current and accumulated, each exposed as a property that
 * reads or writes the native field on every access. Instances made by the public constructor own
 * their native object and free it on Dispose or finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class TimingInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TimingInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TimingInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TimingInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxDotNetPINVOKE.delete_TimingInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Nothing is stored in managed memory, so values set here are visible to native code
  /// immediately.
  /// </summary>
  public double current {
    set {
      agxDotNetPINVOKE.TimingInfo_current_set(swigCPtr, value);
    } 
    get {
      double ret = agxDotNetPINVOKE.TimingInfo_current_get(swigCPtr);
      return ret;
    } 
  }

  public double accumulated {
    set {
      agxDotNetPINVOKE.TimingInfo_accumulated_set(swigCPtr, value);
    } 
    get {
      double ret = agxDotNetPINVOKE.TimingInfo_accumulated_get(swigCPtr);
      return ret;
    } 
  }

  public TimingInfo() : this(agxDotNetPINVOKE.new_TimingInfo(), true) {
  }
}

}
