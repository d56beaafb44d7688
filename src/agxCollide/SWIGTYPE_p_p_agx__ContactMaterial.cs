/*
 * Holds one native pointer in a HandleRef; the constructor records it and getCPtr hands it back,
 * with no other access.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_p_agx__ContactMaterial {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_agx__ContactMaterial(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_agx__ContactMaterial() {
    // The protected constructor leaves the handle empty, with no wrapper and a zero address.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_agx__ContactMaterial obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
