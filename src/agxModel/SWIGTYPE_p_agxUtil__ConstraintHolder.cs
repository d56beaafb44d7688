/*
 * Opaque holder for a native pointer, with no operations or lifetime handling; it only carries the
 * pointer between native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

  public class SWIGTYPE_p_agxUtil__ConstraintHolder {
    private HandleRef swigCPtr;

    /// <summary>
    /// The second argument is ignored.
    /// </summary>
    internal SWIGTYPE_p_agxUtil__ConstraintHolder(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_agxUtil__ConstraintHolder() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_agxUtil__ConstraintHolder obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

  }

}
