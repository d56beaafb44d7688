/*
 * Opaque holder for a native pointer that is passed through calls unchanged and never freed; the
 * protected constructor leaves a zero handle for subclasses.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class SWIGTYPE_p_agxData__ArrayT_agx__Name_t {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_agxData__ArrayT_agx__Name_t(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_agxData__ArrayT_agx__Name_t() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_agxData__ArrayT_agx__Name_t obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

  }

}
