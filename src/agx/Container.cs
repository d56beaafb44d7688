/*
 * Keeps a handle to a native container without the means to free it. Dispose on an owning wrapper
 * clears ownership and throws MethodAccessException; otherwise it only zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class Container : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Container(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Container obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // After this throw the handle stays set, and GC.SuppressFinalize has not been called
            // for this Dispose.
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

  }

}
