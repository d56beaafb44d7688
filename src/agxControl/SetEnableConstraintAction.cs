namespace agxControl {

using System;
using System.Runtime.InteropServices;

/** Action which can enable and disable a Constraint (agx::Constraint) or a
    secondary constraint (agx::PowerLineConstraint or agx::LockController).
    For a normal constraint the method agx::Constraint::setEnable(bool) is
    called internally. For a secondary constraint the method
    agx::PowerLineConstraint::setEnabled(bool) and
    agx::LockController::setEnabled(bool) are called.
    To construct an SetEnableConstraintAction, simple use the default constructor
    and then call setConstraint.
 */
public class SetEnableConstraintAction : agxControl.ConstraintAction {
  /// <summary>
  /// This pointer refers to the enable action; ConstraintAction holds the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  internal SetEnableConstraintAction(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.SetEnableConstraintAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SetEnableConstraintAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SetEnableConstraintAction() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_SetEnableConstraintAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public bool getEnabling() {
    // Returns the stored enable value the action applies, not the constraint's current state.
    bool ret = agxControlDotNetPINVOKE.SetEnableConstraintAction_getEnabling(swigCPtr);
    return ret;
  }

  public void setEnabling(bool enable) {
    // This only stores the value; the constraint changes when the action executes.
    agxControlDotNetPINVOKE.SetEnableConstraintAction_setEnabling(swigCPtr, enable);
  }

  public SWIGTYPE_p_agxControl__Callback1ActionImplementationT_bool_t getTypedImplementation() {
    IntPtr cPtr = agxControlDotNetPINVOKE.SetEnableConstraintAction_getTypedImplementation__SWIG_0(swigCPtr);
    // A non-owning wrapper for the one-bool callback implementation; null when the pointer is
    // zero.
    SWIGTYPE_p_agxControl__Callback1ActionImplementationT_bool_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxControl__Callback1ActionImplementationT_bool_t(cPtr, false);
    return ret;
  }

  public SetEnableConstraintAction() : this(agxControlDotNetPINVOKE.new_SetEnableConstraintAction(), true) {
  }

}

}
