/*
 * Wraps a native object built from a SimulationController and tied to this wrapper's lifetime.
 * Disposing it, for example at the end of a using block, deletes the native object at once. If it
 * is never disposed, deletion waits for the finalizer, whose timing the garbage collector decides.
 */
namespace agxSDK {
    using System;
    using System.Runtime.InteropServices;

    public class ScopedStepLock : IDisposable {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;

      internal ScopedStepLock(IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      /// <summary>
    /// Internal use
    /// </summary>
    /// <returns></returns>
      internal static HandleRef getCPtr(ScopedStepLock obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// Memory management routine which is called by the .Net garbage collector. 
      ~ScopedStepLock() {
        Dispose();
      }

      public virtual void Dispose() {
        lock(this) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              agxSDKDotNetPINVOKE.delete_ScopedStepLock(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          GC.SuppressFinalize(this);
        }
      }

      /// <summary>
      /// The controller is passed by handle, so a null controller reaches native code as a zero
      /// pointer.
      /// </summary>
      public ScopedStepLock(SimulationController simulationController) : this(agxSDKDotNetPINVOKE.new_ScopedStepLock(SimulationController.getCPtr(simulationController)), true) {
      }
    }

}
