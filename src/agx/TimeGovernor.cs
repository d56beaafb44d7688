/*
 * Wraps a native time-step governor derived from Referenced, created either with defaults or from
 * a clock reference. It gets or sets its time step through virtual methods.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class TimeGovernor : Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted to its Referenced view, while this class keeps
  /// the original pointer for its own calls; swigCMemOwn comes from the base.
  /// </summary>
  internal TimeGovernor(IntPtr cPtr, bool cMemoryOwn) : base(agxDotNetPINVOKE.TimeGovernor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TimeGovernor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TimeGovernor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxDotNetPINVOKE.delete_TimeGovernor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TimeGovernor() : this(agxDotNetPINVOKE.new_TimeGovernor__SWIG_0(), true) {
  }

  public TimeGovernor(SWIGTYPE_p_agx__ClockRef clock) : this(agxDotNetPINVOKE.new_TimeGovernor__SWIG_1(SWIGTYPE_p_agx__ClockRef.getCPtr(clock)), true) {
    // A native error from the clock constructor is rethrown here after the object is built.
    if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setTimeStep(double h) {
    agxDotNetPINVOKE.TimeGovernor_setTimeStep(swigCPtr, h);
  }

  public virtual double getTimeStep() {
    double ret = agxDotNetPINVOKE.TimeGovernor_getTimeStep(swigCPtr);
    return ret;
  }
}

}
