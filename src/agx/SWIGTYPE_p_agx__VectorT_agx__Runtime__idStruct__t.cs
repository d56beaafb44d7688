/*
 * Opaque holder for a pointer to a native vector; it owns nothing and has no finalizer, so the
 * native data outlives this wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class SWIGTYPE_p_agx__VectorT_agx__Runtime__idStruct__t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__VectorT_agx__Runtime__idStruct__t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__VectorT_agx__Runtime__idStruct__t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__Runtime__idStruct__t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
