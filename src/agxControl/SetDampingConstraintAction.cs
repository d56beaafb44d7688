/*
 * Wraps a native constraint action that carries a damping value. A value is set with or without a
 * dof index through two native overloads and read back with getDamping. getTypedImplementation
 * returns the native (double, int) callback implementation, or null. Construction owns the native
 * object, and Dispose deletes it at most once.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

/** Action which controls the damping of a normal constraint (agx::Constraint) or a secondary constraint (agx::PowerLineConstraint or agx::LockController).
    To construct an SetDampingConstraintAction, simple use the default constructor and the call setConstraint.
 */
public class SetDampingConstraintAction : agxControl.ConstraintAction {
  private HandleRef swigCPtr;

  internal SetDampingConstraintAction(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.SetDampingConstraintAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SetDampingConstraintAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SetDampingConstraintAction() {
    Dispose();
  }

  /// <summary>
  /// The native delete happens only while owned. The handle is cleared afterwards, so a repeat call
  /// is harmless.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_SetDampingConstraintAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public double getDamping() {
    double ret = agxControlDotNetPINVOKE.SetDampingConstraintAction_getDamping(swigCPtr);
    return ret;
  }

  public void setDamping(double newDamping) {
    // The form without dof, bound to its own native overload.
    agxControlDotNetPINVOKE.SetDampingConstraintAction_setDamping__SWIG_0(swigCPtr, newDamping);
  }

  public void setDamping(double newDamping, int dof) {
    // dof is forwarded unchanged as an int, with no managed bounds check.
    agxControlDotNetPINVOKE.SetDampingConstraintAction_setDamping__SWIG_1(swigCPtr, newDamping, dof);
  }

  public SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t getTypedImplementation() {
    IntPtr cPtr = agxControlDotNetPINVOKE.SetDampingConstraintAction_getTypedImplementation__SWIG_0(swigCPtr);
    // Null for a zero native pointer. Otherwise a new wrapper with the ownership flag false.
    SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t(cPtr, false);
    return ret;
  }

  public SetDampingConstraintAction() : this(agxControlDotNetPINVOKE.new_SetDampingConstraintAction(), true) {
  }

}

}
