/*
 * Opaque holder for a native pointer; it exposes no operations, only the handle that other
 * wrappers pass to native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class SWIGTYPE_p_Solver {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Solver(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Solver() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Solver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
