/*
 * Carries a native pointer opaquely. It has no cleanup, and its protected constructor yields a
 * zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class SWIGTYPE_p_agxData__Track {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_agxData__Track(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_agxData__Track() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_agxData__Track obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

  }

}
