/*
 * Holds a native pointer as an opaque handle that other wrappers pass back into native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class SWIGTYPE_p_DeviceBuffer {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_DeviceBuffer(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_DeviceBuffer() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_DeviceBuffer obj) {
    // A null wrapper yields a zero pointer rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

}

}
