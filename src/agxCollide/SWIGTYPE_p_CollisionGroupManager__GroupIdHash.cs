/*
 * Wraps a raw native pointer in a HandleRef so it can be passed around opaquely, without exposing
 * any fields or reading the memory behind it.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_CollisionGroupManager__GroupIdHash {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_CollisionGroupManager__GroupIdHash(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CollisionGroupManager__GroupIdHash() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_CollisionGroupManager__GroupIdHash obj) {
    // A null wrapper maps to a zero pointer rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
