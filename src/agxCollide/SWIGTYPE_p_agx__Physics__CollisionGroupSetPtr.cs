/*
 * Stores one native pointer as a HandleRef and exposes it only to code in the same assembly,
 * through getCPtr.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr obj) {
    // Passing null yields a zero handle, so a missing object becomes a null address.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
