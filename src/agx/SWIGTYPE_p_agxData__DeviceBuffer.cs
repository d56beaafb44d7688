/*
 * Carries a native pointer with no operations of its own; the futureUse flag is ignored, and
 * nothing here releases native memory.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class SWIGTYPE_p_agxData__DeviceBuffer {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxData__DeviceBuffer(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxData__DeviceBuffer() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxData__DeviceBuffer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
