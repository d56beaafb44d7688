/*
 * Wraps a native action that holds a constraint reference. setConstraint passes the native handle
 * of the given constraint, and getConstraint builds a non-owning wrapper around whatever the
 * native side returns. The default constructor creates and owns the native action.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

/** Action which controls the state of a secondary constraint.
    To construct an SecondaryConstraintAction, simply use the default constructor and the call setConstraint.
 */
public class SecondaryConstraintAction : agxControl.Action {
  private HandleRef swigCPtr;

  internal SecondaryConstraintAction(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.SecondaryConstraintAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SecondaryConstraintAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SecondaryConstraintAction() {
    Dispose();
  }

  /// <summary>
  /// Deletes the owned native action once. A zero handle makes later calls skip the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_SecondaryConstraintAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public agx.Constraint getConstraint() {
    IntPtr cPtr = agxControlDotNetPINVOKE.SecondaryConstraintAction_getConstraint(swigCPtr);
    // A zero pointer gives null. Each call builds a new wrapper, so two calls return distinct
    // objects over the same native constraint.
    agx.Constraint ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint(cPtr, false);
    return ret;
  }

  public SecondaryConstraintAction() : this(agxControlDotNetPINVOKE.new_SecondaryConstraintAction(), true) {
  }

  public void setConstraint(agx.Constraint constraint) {
    // A null constraint is sent as a zero pointer, since getCPtr maps null to IntPtr.Zero.
    agxControlDotNetPINVOKE.SecondaryConstraintAction_setConstraint(swigCPtr, agx.Constraint.getCPtr(constraint));
  }

}

}
