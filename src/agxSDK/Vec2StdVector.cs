/*
 * Holds a native Vec2StdVector by handle, and creation and disposal are all it exposes. The public
 * constructor owns the native object, so Dispose or the finalizer deletes it once.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

  public class Vec2StdVector : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Vec2StdVector(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Vec2StdVector obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Vec2StdVector() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agxSDKDotNetPINVOKE.delete_Vec2StdVector(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // This runs whether or not a handle was released, so the finalizer does not run after any
        // Dispose call.
        GC.SuppressFinalize(this);
      }
    }

    public Vec2StdVector() : this(agxSDKDotNetPINVOKE.new_Vec2StdVector(), true) {
    }

  }

}
