/*
 * A four-component double vector held natively; the public constructor creates it and owns it, and
 * Dispose or the finalizer releases it.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class Vec4 : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Vec4(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Vec4 obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Vec4() {
      Dispose();
    }

    /// <summary>
    /// The lock serializes concurrent Dispose calls on one instance.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agxDotNetPINVOKE.delete_Vec4(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Example: new Vec4(1, 2, 3, 4) allocates natively and owns the result, so the first Dispose
    /// calls delete_Vec4 and a second finds a zero handle and only suppresses finalization.
    /// </summary>
    public Vec4(double x, double y, double z, double w) : this(agxDotNetPINVOKE.new_Vec4(x, y, z, w), true) {
    }

  }

}
