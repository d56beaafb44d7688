/*
 * Opaque carrier for a native address; it neither reads nor frees the memory it points to.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxIO__Image {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxIO__Image(IntPtr cPtr, bool futureUse) {
    // futureUse is unused; the handle records this instance as its wrapper.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxIO__Image() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxIO__Image obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
