/*
 * Wraps a native Action under agx.Referenced, keeping an Action-typed pointer while the base
 * receives the upcast one.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

  public class Action : agx.Referenced {
    private HandleRef swigCPtr;

    internal Action(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.Action_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Action obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // When owned, ownership is dropped and an exception thrown before the handle is zeroed
            // or base.Dispose runs; a repeat call completes both.
            swigCMemOwn = false;
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

  }

}
