/*
 * Wraps a native ConstraintAction under Action, with its own typed pointer, and forwards setting
 * and reading the constraint to native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

  public class ConstraintAction : Action {
    private HandleRef swigCPtr;

    /// <summary>
    /// Action upcasts this pointer again for agx.Referenced, so each level of the chain holds a
    /// pointer of its own type.
    /// </summary>
    internal ConstraintAction(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.ConstraintAction_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(ConstraintAction obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public void setConstraint(agx.Constraint constraint) {
      agxControlDotNetPINVOKE.ConstraintAction_setConstraint(swigCPtr, agx.Constraint.getCPtr(constraint));
    }

    public agx.Constraint getConstraint() {
      IntPtr cPtr = agxControlDotNetPINVOKE.ConstraintAction_getConstraint(swigCPtr);
      // The wrapper is made with ownership set to false; a zero pointer gives null, and each call
      // returns a new wrapper object.
      agx.Constraint ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint(cPtr, false);
      return ret;
    }

  }

}
