/*
 * Wraps a native matrix object that the public constructor creates and this wrapper owns. Dispose
 * or the finalizer, whichever runs first, frees it through a single native delete call.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class AffineMatrix4x4 : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal AffineMatrix4x4(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(AffineMatrix4x4 obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~AffineMatrix4x4() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        // A zeroed handle marks the wrapper as already disposed, so a second Dispose, or the
        // finalizer after Dispose, does nothing.
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is cleared before the delete, so the native object is freed at most once.
            swigCMemOwn = false;
            agxDotNetPINVOKE.delete_AffineMatrix4x4(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public AffineMatrix4x4() : this(agxDotNetPINVOKE.new_AffineMatrix4x4(), true) {
    }

  }

}
