/*
 * Wraps a native constraint through the Referenced base, which holds the upcast pointer. getNumDOF
 * passes this class's own pointer to native code and returns the integer unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class Constraint : Referenced {
    private HandleRef swigCPtr;

    internal Constraint(IntPtr cPtr, bool cMemoryOwn) : base(agxDotNetPINVOKE.Constraint_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Constraint obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // The throw skips both the handle reset and base.Dispose, but ownership is already
            // cleared, so the next Dispose call resets both handles.
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public virtual int getNumDOF() {
      int ret = agxDotNetPINVOKE.Constraint_getNumDOF(swigCPtr);
      return ret;
    }

  }

}
