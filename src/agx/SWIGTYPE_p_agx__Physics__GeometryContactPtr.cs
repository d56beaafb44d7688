/*
 * Holds a native pointer as an opaque handle; nothing here reads, owns or frees what it points to.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class SWIGTYPE_p_agx__Physics__GeometryContactPtr {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_agx__Physics__GeometryContactPtr(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_agx__Physics__GeometryContactPtr() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    /// <summary>
    /// Null maps to a zero handle rather than throwing, so native code sees a null pointer.
    /// </summary>
    internal static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__GeometryContactPtr obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

  }

}
