/*
 * Wraps a native identifier and reads it back as text through str. An owning wrapper deletes the
 * native object on Dispose or finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class Uuid : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// cMemoryOwn decides whether Dispose deletes the native object, so wrappers around borrowed
    /// pointers must pass false.
    /// </summary>
    internal Uuid(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Uuid obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Uuid() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agxDotNetPINVOKE.delete_Uuid(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public string str() {
      // The text is produced by native code on each call; after Dispose the call passes a zero
      // handle.
      string ret = agxDotNetPINVOKE.Uuid_str(swigCPtr);
      return ret;
    }

  }

}
