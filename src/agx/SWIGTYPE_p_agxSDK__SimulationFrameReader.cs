/*
 * Keeps a raw native pointer for round trips through managed code. It never frees the pointer, and
 * the bool constructor argument is not read.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class SWIGTYPE_p_agxSDK__SimulationFrameReader {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_agxSDK__SimulationFrameReader(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_agxSDK__SimulationFrameReader() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_agxSDK__SimulationFrameReader obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

  }

}
