/*
 * Opaque native pointer carrier that never frees what it points to. The constructor's bool
 * argument is ignored.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class SWIGTYPE_p_agxData__FrameWriter {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_agxData__FrameWriter(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_agxData__FrameWriter() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_agxData__FrameWriter obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

  }

}
