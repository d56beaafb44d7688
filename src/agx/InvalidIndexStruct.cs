/*
 * Holds a native InvalidIndexStruct that has no members beyond construction and disposal. This
 * class declares swigCMemOwn itself, and that flag decides whether Dispose deletes the native
 * object.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class InvalidIndexStruct : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal InvalidIndexStruct(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(InvalidIndexStruct obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~InvalidIndexStruct() {
      Dispose();
    }

    public virtual void Dispose() {
      // There is no base.Dispose call here. The lock serializes this method with the finalizer's
      // call, so the delete runs at most once.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agxDotNetPINVOKE.delete_InvalidIndexStruct(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public InvalidIndexStruct() : this(agxDotNetPINVOKE.new_InvalidIndexStruct(), true) {
    }

  }

}
