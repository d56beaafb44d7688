/*
 * Holds an opaque native pointer with no members of its own; the address is only stored and handed
 * back.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_HierarchicalGrid {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_HierarchicalGrid(IntPtr cPtr, bool futureUse) {
    // Passing this keeps the wrapper reachable until a platform invoke using the handle returns.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_HierarchicalGrid() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_HierarchicalGrid obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
