/*
 * Wraps a raw native pointer in a HandleRef so it can be passed to native calls; getCPtr gives a
 * zero handle for a null wrapper, and the protected constructor yields an empty handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

  public class SWIGTYPE_p_SimulationSerializer {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_SimulationSerializer(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_SimulationSerializer() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_SimulationSerializer obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
