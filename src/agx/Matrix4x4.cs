/*
 * Wraps a native 4x4 matrix that the parameterless constructor creates and this wrapper owns; the
 * native object is freed once, by whichever of Dispose or the finalizer runs first.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class Matrix4x4 : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Matrix4x4(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Matrix4x4 obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Matrix4x4() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        // A zero handle means already disposed, which makes repeated calls harmless.
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agxDotNetPINVOKE.delete_Matrix4x4(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Builds the native object and takes ownership of it.
    /// </summary>
    public Matrix4x4() : this(agxDotNetPINVOKE.new_Matrix4x4(), true) {
    }

  }

}
