/*
 * Wraps a native hinge frame described by a center point and an axis. Both can be given at
 * construction, set separately through setCenter and setAxis, or set together through setHinge,
 * and getAxis reads the axis back. On Dispose, owned native memory is deleted once, and then
 * ConstraintFrame's Dispose runs.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class HingeFrame : ConstraintFrame {
    private HandleRef swigCPtr;

    internal HingeFrame(IntPtr cPtr, bool cMemoryOwn) : base(agxDotNetPINVOKE.HingeFrame_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(HingeFrame obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~HingeFrame() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agxDotNetPINVOKE.delete_HingeFrame(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public HingeFrame() : this(agxDotNetPINVOKE.new_HingeFrame__SWIG_0(), true) {
    }

    /// <summary>
    /// When the native side stores an exception during the call, it is rethrown here as a .NET
    /// exception after the call returns. Each setter below follows the same pattern.
    /// </summary>
    public HingeFrame(Vec3 center, Vec3 axis) : this(agxDotNetPINVOKE.new_HingeFrame__SWIG_1(Vec3.getCPtr(center), Vec3.getCPtr(axis)), true) {
      if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setAxis(Vec3 axis) {
      agxDotNetPINVOKE.HingeFrame_setAxis(swigCPtr, Vec3.getCPtr(axis));
      if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setCenter(Vec3 center) {
      agxDotNetPINVOKE.HingeFrame_setCenter(swigCPtr, Vec3.getCPtr(center));
      if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setHinge(Vec3 center, Vec3 axis) {
      agxDotNetPINVOKE.HingeFrame_setHinge(swigCPtr, Vec3.getCPtr(center), Vec3.getCPtr(axis));
      if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public Vec3 getAxis() {
      // The returned Vec3 is created with ownership false, so disposing it never deletes the
      // native axis it refers to.
      Vec3 ret = new Vec3(agxDotNetPINVOKE.HingeFrame_getAxis(swigCPtr), false);
      return ret;
    }

  }

}
