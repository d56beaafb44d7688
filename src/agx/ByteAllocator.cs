/*
 * Wraps a native byte allocator behind a managed handle. Each instance holds a pointer to a native
 * object and, when it owns that object, deletes it on Dispose or finalization. Instance methods
 * allocate and free raw unmanaged blocks through that object. The static members reach allocation
 * routines and memory-fill settings that belong to no instance. Public constructors create a
 * native object and take ownership, while Assign returns a non-owning wrapper; calls that can fail
 * natively check for a pending exception afterwards and rethrow it in managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class ByteAllocator : IDisposable {
    /// <summary>
    /// The HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable for
    /// the length of each native call; a zero handle marks a disposed or empty wrapper.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True only when disposal must delete the native object; wrappers built with false merely view
    /// an object they do not delete.
    /// </summary>
    protected bool swigCMemOwn;

    internal ByteAllocator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(ByteAllocator obj) {
      // A null wrapper maps to a zero handle, so a null argument reaches native code as a null
      // pointer instead of throwing here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Fallback for wrappers that were never disposed; it runs the same ownership check as an
    /// explicit Dispose.
    /// </summary>
    ~ByteAllocator() {
      Dispose();
    }

    public virtual void Dispose() {
      // The lock and the zero-handle test make repeated or concurrent calls harmless, since only
      // the first call sees a live handle. Clearing the ownership flag before the delete keeps the
      // delete from running twice.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agxDotNetPINVOKE.delete_ByteAllocator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // After an explicit Dispose this stops the finalizer from repeating the work.
        GC.SuppressFinalize(this);
      }
    }

    public ByteAllocator(string name) : this(agxDotNetPINVOKE.new_ByteAllocator__SWIG_0(name), true) {
    }

    public ByteAllocator() : this(agxDotNetPINVOKE.new_ByteAllocator__SWIG_1(), true) {
    }

    public ByteAllocator(ByteAllocator other) : this(agxDotNetPINVOKE.new_ByteAllocator__SWIG_2(ByteAllocator.getCPtr(other)), true) {
      // Rethrows any exception the native copy recorded; the wrapper has already been built by
      // then.
      if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public ByteAllocator Assign(ByteAllocator other) {
      // The result is built with ownership false, so disposing it never deletes the native object
      // it points to.
      ByteAllocator ret = new ByteAllocator(agxDotNetPINVOKE.ByteAllocator_Assign(swigCPtr, ByteAllocator.getCPtr(other)), false);
      if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string getName() {
      string ret = agxDotNetPINVOKE.ByteAllocator_getName(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The returned block is unmanaged and this wrapper keeps no record of it, so releasing it
    /// through deallocateBytes is left to the caller.
    /// </summary>
    public IntPtr allocateBytes(uint numBytes, uint aligment) {
      IntPtr ret = agxDotNetPINVOKE.ByteAllocator_allocateBytes__SWIG_0(swigCPtr, numBytes, aligment);
      return ret;
    }

    public IntPtr allocateBytes(uint numBytes) {
      IntPtr ret = agxDotNetPINVOKE.ByteAllocator_allocateBytes__SWIG_1(swigCPtr, numBytes);
      return ret;
    }

    public void deallocateBytes(IntPtr buffer, uint numBytes) {
      agxDotNetPINVOKE.ByteAllocator_deallocateBytes__SWIG_0(swigCPtr, buffer, numBytes);
    }

    public void deallocateBytes(IntPtr buffer) {
      agxDotNetPINVOKE.ByteAllocator_deallocateBytes__SWIG_1(swigCPtr, buffer);
    }

    public void setContainer(Container arg0) {
      agxDotNetPINVOKE.ByteAllocator_setContainer(swigCPtr, Container.getCPtr(arg0));
    }

    /// <summary>
    /// These static variants need no allocator instance and go straight to native routines.
    /// </summary>
    public static IntPtr standaloneAllocateBytes(uint numBytes, uint alignment) {
      IntPtr ret = agxDotNetPINVOKE.ByteAllocator_standaloneAllocateBytes__SWIG_0(numBytes, alignment);
      return ret;
    }

    public static IntPtr standaloneAllocateBytes(uint numBytes) {
      IntPtr ret = agxDotNetPINVOKE.ByteAllocator_standaloneAllocateBytes__SWIG_1(numBytes);
      return ret;
    }

    public static void standaloneDeallocateTypes(IntPtr buffer) {
      agxDotNetPINVOKE.ByteAllocator_standaloneDeallocateTypes(buffer);
    }

    /// <summary>
    /// Backed by native state rather than a field and tied to no instance, so a value set here is
    /// read back by every caller.
    /// </summary>
    public static bool initMemoryFlag {
      set {
        agxDotNetPINVOKE.ByteAllocator_initMemoryFlag_set(value);
      } 
      get {
        bool ret = agxDotNetPINVOKE.ByteAllocator_initMemoryFlag_get();
        return ret;
      } 
    }

    public static uint allocatedMemoryPattern {
      set {
        agxDotNetPINVOKE.ByteAllocator_allocatedMemoryPattern_set(value);
      } 
      get {
        uint ret = agxDotNetPINVOKE.ByteAllocator_allocatedMemoryPattern_get();
        return ret;
      } 
    }

    public static uint deallocatedMemoryPattern {
      set {
        agxDotNetPINVOKE.ByteAllocator_deallocatedMemoryPattern_set(value);
      } 
      get {
        uint ret = agxDotNetPINVOKE.ByteAllocator_deallocatedMemoryPattern_get();
        return ret;
      } 
    }

    /// <summary>
    /// Forwards the pointer, byte count and pattern unchanged; no range check happens on the
    /// managed side.
    /// </summary>
    public static void initMemory(IntPtr data, uint numBytes, uint pattern) {
      agxDotNetPINVOKE.ByteAllocator_initMemory(data, numBytes, pattern);
    }

    public void swap(ByteAllocator other) {
      agxDotNetPINVOKE.ByteAllocator_swap(swigCPtr, ByteAllocator.getCPtr(other));
      // Exchanges state with other in native code, then surfaces any exception the native call
      // recorded.
      if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
