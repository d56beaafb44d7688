/*
 * Wraps a native frame holding the center point and axis used to build a HookeJoint. Objects made
 * through the public constructors own the native frame, and Dispose deletes it, whether it is
 * called directly or from the finalizer. The setters forward to native code and rethrow any native
 * error as a .NET exception.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class HookeJointFrame : ConstraintFrame {
  private HandleRef swigCPtr;

  internal HookeJointFrame(IntPtr cPtr, bool cMemoryOwn) : base(agxDotNetPINVOKE.HookeJointFrame_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which reaches native code as a null pointer.
  /// </summary>
  internal new static HandleRef getCPtr(HookeJointFrame obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HookeJointFrame() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps an explicit call and the finalizer from running this at the same time. The
  /// ownership flag is cleared before the native delete and the handle is zeroed afterwards, so
  /// repeated calls never delete twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxDotNetPINVOKE.delete_HookeJointFrame(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public HookeJointFrame() : this(agxDotNetPINVOKE.new_HookeJointFrame__SWIG_0(), true) {
  }

  public HookeJointFrame(Vec3 center, Vec3 axis) : this(agxDotNetPINVOKE.new_HookeJointFrame__SWIG_1(Vec3.getCPtr(center), Vec3.getCPtr(axis)), true) {
        if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCenter(Vec3 center) {
    agxDotNetPINVOKE.HookeJointFrame_setCenter(swigCPtr, Vec3.getCPtr(center));
    if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAxis(Vec3 axis) {
    agxDotNetPINVOKE.HookeJointFrame_setAxis(swigCPtr, Vec3.getCPtr(axis));
    if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets both center and axis in one native call instead of two separate setter calls.
  /// </summary>
  public void setHooke(Vec3 center, Vec3 axis) {
    agxDotNetPINVOKE.HookeJointFrame_setHooke(swigCPtr, Vec3.getCPtr(center), Vec3.getCPtr(axis));
    if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned Vec3 is constructed with ownership false, so this call hands back no native
  /// memory for the caller to own.
  /// </summary>
  public Vec3 getAxis() {
    Vec3 ret = new Vec3(agxDotNetPINVOKE.HookeJointFrame_getAxis(swigCPtr), false);
    return ret;
  }

}

}
