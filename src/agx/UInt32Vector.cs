/*
 * Owns a native vector of unsigned 32-bit values when it is built through the public constructor.
 * Values go in through Add, and the native storage is freed once, by Dispose or by the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class UInt32Vector : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal UInt32Vector(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(UInt32Vector obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer frees native memory for wrappers that were never disposed; Dispose suppresses
    /// it afterwards.
    /// </summary>
    ~UInt32Vector() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          // Only an owning wrapper calls delete, and the flag is cleared first so the delete
          // cannot run twice.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agxDotNetPINVOKE.delete_UInt32Vector(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public UInt32Vector() : this(agxDotNetPINVOKE.new_UInt32Vector(), true) {
    }

    public void Add(uint value) {
      agxDotNetPINVOKE.UInt32Vector_Add(swigCPtr, value);
    }

  }

}
