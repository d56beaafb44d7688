/*
 * Carries a raw native pointer without touching it; the class has no Dispose or finalizer, so it
 * never frees the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

  public class SWIGTYPE_p_agx__Physics__GeometryData {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_agx__Physics__GeometryData(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Leaves the handle zero for subclasses that set nothing.
    /// </summary>
    protected SWIGTYPE_p_agx__Physics__GeometryData() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__GeometryData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

  }

}
