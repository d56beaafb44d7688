/*
 * Keeps a native pointer inside a HandleRef; the only way to read it back is the internal getCPtr.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_LocalContactPoint {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_LocalContactPoint(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_LocalContactPoint() {
    // Subclasses get an empty handle with a zero pointer and no wrapper object.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_LocalContactPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
