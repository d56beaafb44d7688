/*
 * Wraps a native pair object that this wrapper creates and owns, and frees it once through a
 * native delete from Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class AttachmentPair : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal AttachmentPair(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(AttachmentPair obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~AttachmentPair() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        // The zero-handle check makes repeated Dispose calls, and the finalizer after an explicit
        // Dispose, do nothing.
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agxDotNetPINVOKE.delete_AttachmentPair(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Creates a fresh native object and marks this wrapper as its owner.
    /// </summary>
    public AttachmentPair() : this(agxDotNetPINVOKE.new_AttachmentPair(), true) {
    }

  }

}
