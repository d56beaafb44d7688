/*
 * Wraps a native constraint action that carries a compliance value. setCompliance stores the value
 * either without a degree of freedom or with an explicit dof index, and getCompliance reads it
 * back. getTypedImplementation exposes the native callback implementation typed for (double, int),
 * matching the two values setCompliance can take. The public constructor owns the native object,
 * and Dispose deletes it once.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

/** Action which controls the compliance of a normal constraint (agx::Constraint)
    or a secondary constraint (agx::PowerLineConstraint or agx::LockController).
    To construct an SetComplianceConstraintAction, simple use the default constructor and the call setConstraint.
*/
public class SetComplianceConstraintAction : agxControl.ConstraintAction {
  private HandleRef swigCPtr;

  internal SetComplianceConstraintAction(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.SetComplianceConstraintAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SetComplianceConstraintAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SetComplianceConstraintAction() {
    Dispose();
  }

  /// <summary>
  /// Owned native objects are deleted once. The handle is then zeroed, so a finalizer after an
  /// explicit call does nothing.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_SetComplianceConstraintAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public double getCompliance() {
    double ret = agxControlDotNetPINVOKE.SetComplianceConstraintAction_getCompliance(swigCPtr);
    return ret;
  }

  public void setCompliance(double newCompliance) {
    // Omits the degree of freedom and calls a separate native overload from the two-argument form.
    agxControlDotNetPINVOKE.SetComplianceConstraintAction_setCompliance__SWIG_0(swigCPtr, newCompliance);
  }

  public void setCompliance(double newCompliance, int dof) {
    // dof is passed through as an int with no managed range check. Any validation happens
    // natively.
    agxControlDotNetPINVOKE.SetComplianceConstraintAction_setCompliance__SWIG_1(swigCPtr, newCompliance, dof);
  }

  public SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t getTypedImplementation() {
    IntPtr cPtr = agxControlDotNetPINVOKE.SetComplianceConstraintAction_getTypedImplementation__SWIG_0(swigCPtr);
    // A zero pointer gives null. Otherwise the result is a non-owning wrapper created fresh on
    // each call.
    SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t(cPtr, false);
    return ret;
  }

  public SetComplianceConstraintAction() : this(agxControlDotNetPINVOKE.new_SetComplianceConstraintAction(), true) {
  }

}

}
