/*
 * Creates and owns a native frame through the Referenced base. Dispose or the finalizer frees it
 * with one native delete, then lets the base zero its handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class Frame : Referenced {
    private HandleRef swigCPtr;

    internal Frame(IntPtr cPtr, bool cMemoryOwn) : base(agxDotNetPINVOKE.Frame_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Frame obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Frame() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // The flag is false before the delete runs, so base.Dispose will not act on the same
            // native object again.
            agxDotNetPINVOKE.delete_Frame(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public Frame() : this(agxDotNetPINVOKE.new_Frame(), true) {
    }

  }

}
