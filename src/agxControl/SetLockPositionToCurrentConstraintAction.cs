namespace agxControl {

using System;
using System.Runtime.InteropServices;

/** Specialized action which locks the position of a secondary constraint to to its the current relative position.
    This lock happens on the first time executeAction is called.
    This is mostly useful for actions like SetCallbackConstraintParameterAction, where the position coordinates
    for displacement or power line rest length is computed by the SetCallbackConstraintParameterAction itself.
*/
public class SetLockPositionToCurrentConstraintAction : agxControl.SecondaryConstraintAction {
  /// <summary>
  /// There is no finalizer, so nothing frees the native object except an explicit Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  internal SetLockPositionToCurrentConstraintAction(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.SetLockPositionToCurrentConstraintAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SetLockPositionToCurrentConstraintAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // An owning instance throws here because the native destructor is not public; the handle
        // remains set.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SWIGTYPE_p_agxControl__CallbackActionImplementation getTypedImplementation() {
    IntPtr cPtr = agxControlDotNetPINVOKE.SetLockPositionToCurrentConstraintAction_getTypedImplementation__SWIG_0(swigCPtr);
    SWIGTYPE_p_agxControl__CallbackActionImplementation ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxControl__CallbackActionImplementation(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Default construction sets ownership to true, so Dispose on such an instance always takes the
  /// throwing branch.
  /// </summary>
  public SetLockPositionToCurrentConstraintAction() : this(agxControlDotNetPINVOKE.new_SetLockPositionToCurrentConstraintAction(), true) {
  }

  public void executeAction(double time) {
    // The class documentation says the lock to the current position happens on the first call.
    agxControlDotNetPINVOKE.SetLockPositionToCurrentConstraintAction_executeAction(swigCPtr, time);
  }

}

}
