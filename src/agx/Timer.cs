/*
 * Wraps a native timer that is started, stopped and reset through its handle and read as elapsed
 * time or tick counts. Static helpers return the current tick and convert ticks to milliseconds.
 * Both public constructors create an owning wrapper, so Dispose or the finalizer deletes the
 * native timer once.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class Timer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Timer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Timer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Timer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Zeroing the handle makes a second Dispose skip the delete, and SuppressFinalize stops the
      // finalizer from running it again.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxDotNetPINVOKE.delete_Timer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Timer(bool startImmediately) : this(agxDotNetPINVOKE.new_Timer__SWIG_0(startImmediately), true) {
  }

  public Timer() : this(agxDotNetPINVOKE.new_Timer__SWIG_1(), true) {
  }

  public void start() {
    agxDotNetPINVOKE.Timer_start(swigCPtr);
  }

  public void stop() {
    agxDotNetPINVOKE.Timer_stop(swigCPtr);
  }

  public void reset(bool startAfterReset) {
    agxDotNetPINVOKE.Timer_reset__SWIG_0(swigCPtr, startAfterReset);
  }

  /// <summary>
  /// This overload calls its own native entry point, so whether the timer restarts after reset is
  /// decided natively.
  /// </summary>
  public void reset() {
    agxDotNetPINVOKE.Timer_reset__SWIG_1(swigCPtr);
  }

  public double getTime() {
    double ret = agxDotNetPINVOKE.Timer_getTime(swigCPtr);
    return ret;
  }

  public ulong getNumTicks() {
    ulong ret = agxDotNetPINVOKE.Timer_getNumTicks(swigCPtr);
    return ret;
  }

  public ulong getStartTick() {
    ulong ret = agxDotNetPINVOKE.Timer_getStartTick(swigCPtr);
    return ret;
  }

  public bool isRunning() {
    bool ret = agxDotNetPINVOKE.Timer_isRunning(swigCPtr);
    return ret;
  }

  public double getCurrentTime() {
    double ret = agxDotNetPINVOKE.Timer_getCurrentTime(swigCPtr);
    return ret;
  }

  public static ulong getCurrentTick() {
    ulong ret = agxDotNetPINVOKE.Timer_getCurrentTick();
    return ret;
  }

  public static double convertToMs(ulong ticks) {
    // The conversion needs no timer instance, so tick values from getCurrentTick or getNumTicks
    // can be converted directly.
    double ret = agxDotNetPINVOKE.Timer_convertToMs(ticks);
    return ret;
  }

  public static void initClockSpeed() {
    agxDotNetPINVOKE.Timer_initClockSpeed();
  }
}

}
