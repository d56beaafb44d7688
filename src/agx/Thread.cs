/*
 * Exposes the native thread system to .NET. Static members look up, register or query threads and
 * control timeline logging and per-thread storage, while instance members act on one native thread
 * through its stored handle. Every Thread object returned by the static lookups here wraps its
 * pointer without ownership, so disposing it only detaches the wrapper. Calls that can raise
 * native errors check SWIG's pending-exception slot afterwards and rethrow in managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class Thread : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Thread(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Thread obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// No finalizer is declared, so cleanup happens only through an explicit Dispose.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // An owning wrapper cannot delete the native thread, so it drops ownership and throws
        // before the handle is cleared; the non-owning wrappers produced by the static lookups
        // skip this branch.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public void start() {
    agxDotNetPINVOKE.Thread_start(swigCPtr);
  }

  public void stop() {
    agxDotNetPINVOKE.Thread_stop(swigCPtr);
  }

  public uint getId() {
    uint ret = agxDotNetPINVOKE.Thread_getId(swigCPtr);
    return ret;
  }

  public static Thread getCurrentThread() {
    IntPtr cPtr = agxDotNetPINVOKE.Thread_getCurrentThread();
    // A zero pointer from native code becomes null; any other pointer is wrapped without
    // ownership.
    Thread ret = (cPtr == IntPtr.Zero) ? null : new Thread(cPtr, false);
    return ret;
  }

  public static string getCurrentThreadDescription() {
    string ret = agxDotNetPINVOKE.Thread_getCurrentThreadDescription();
    return ret;
  }

  public static Thread getThread(uint id) {
    IntPtr cPtr = agxDotNetPINVOKE.Thread_getThread(id);
    Thread ret = (cPtr == IntPtr.Zero) ? null : new Thread(cPtr, false);
    return ret;
  }

  public static Thread getMainThread() {
    IntPtr cPtr = agxDotNetPINVOKE.Thread_getMainThread();
    Thread ret = (cPtr == IntPtr.Zero) ? null : new Thread(cPtr, false);
    return ret;
  }

  public static void makeCurrentThreadMainThread() {
    agxDotNetPINVOKE.Thread_makeCurrentThreadMainThread();
  }

  public static Thread registerAsAgxThread() {
    IntPtr cPtr = agxDotNetPINVOKE.Thread_registerAsAgxThread();
    Thread ret = (cPtr == IntPtr.Zero) ? null : new Thread(cPtr, false);
    return ret;
  }

  public static void unregisterAsAgxThread() {
    agxDotNetPINVOKE.Thread_unregisterAsAgxThread();
  }

  public static bool isMainThread() {
    bool ret = agxDotNetPINVOKE.Thread_isMainThread();
    return ret;
  }

  /// <summary>
  /// A null task is passed to native code as a zero pointer through Task.getCPtr.
  /// </summary>
  public void deactivate(Task task) {
    agxDotNetPINVOKE.Thread_deactivate(swigCPtr, Task.getCPtr(task));
  }

  public bool isActive() {
    bool ret = agxDotNetPINVOKE.Thread_isActive(swigCPtr);
    return ret;
  }

  public static bool isShuttingDown() {
    bool ret = agxDotNetPINVOKE.Thread_isShuttingDown();
    return ret;
  }

  public static void setEnableJobTimeline(bool flag) {
    agxDotNetPINVOKE.Thread_setEnableJobTimeline(flag);
  }

  public static bool getEnableJobTimeline() {
    bool ret = agxDotNetPINVOKE.Thread_getEnableJobTimeline();
    return ret;
  }

  public void reportSystemJob(ulong startTick, ulong endTick, string description) {
    agxDotNetPINVOKE.Thread_reportSystemJob(swigCPtr, startTick, endTick, description);
  }

  public double getOverheadTime() {
    double ret = agxDotNetPINVOKE.Thread_getOverheadTime(swigCPtr);
    return ret;
  }

  public void resetOverheadTime() {
    agxDotNetPINVOKE.Thread_resetOverheadTime(swigCPtr);
  }

  public Uuid generateUuid() {
    // The returned Uuid wrapper owns its native object, unlike the Thread wrappers above, so
    // disposing it releases that object.
    Uuid ret = new Uuid(agxDotNetPINVOKE.Thread_generateUuid(swigCPtr), true);
    return ret;
  }

  public void doWork(bool activeFrame) {
    agxDotNetPINVOKE.Thread_doWork__SWIG_0(swigCPtr, activeFrame);
  }

  /// <summary>
  /// The parameterless overload calls a separate native entry point, so any default for activeFrame
  /// is applied on the native side.
  /// </summary>
  public void doWork() {
    agxDotNetPINVOKE.Thread_doWork__SWIG_1(swigCPtr);
  }

  public static void initThreadSystem() {
    agxDotNetPINVOKE.Thread_initThreadSystem();
  }

  public static void dumpTimelineLogs(string path) {
    // The path is passed as UTF-8 bytes, and the following check turns any error recorded by the
    // native call into a managed exception.
    agxDotNetPINVOKE.Thread_dumpTimelineLogs(agxDotNet.StringToUtf8Bytes(path));
    if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void resetStartTick() {
    agxDotNetPINVOKE.Thread_resetStartTick();
  }

  public static void flushTimelineLogs() {
    agxDotNetPINVOKE.Thread_flushTimelineLogs();
  }

  public static SWIGTYPE_p_pthread_key_t allocatePerThreadStorage() {
    // The key wrapper owns its native object; the same key is then handed to readPerThreadStorage,
    // writePerThreadStorage and freePerThreadStorage.
    SWIGTYPE_p_pthread_key_t ret = new SWIGTYPE_p_pthread_key_t(agxDotNetPINVOKE.Thread_allocatePerThreadStorage(), true);
    return ret;
  }

  public static IntPtr readPerThreadStorage(SWIGTYPE_p_pthread_key_t key) {
    return agxDotNetPINVOKE.Thread_readPerThreadStorage(SWIGTYPE_p_pthread_key_t.getCPtr(key));
  }

  public static void writePerThreadStorage(SWIGTYPE_p_pthread_key_t key, System.IntPtr data) {
    agxDotNetPINVOKE.Thread_writePerThreadStorage(SWIGTYPE_p_pthread_key_t.getCPtr(key), data);
    if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void freePerThreadStorage(SWIGTYPE_p_pthread_key_t key) {
    agxDotNetPINVOKE.Thread_freePerThreadStorage(SWIGTYPE_p_pthread_key_t.getCPtr(key));
    if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool immediateLogging {
    // Each get and set reads or writes native state directly; nothing is cached in this class.
    set {
      agxDotNetPINVOKE.Thread_immediateLogging_set(value);
    } 
    get {
      bool ret = agxDotNetPINVOKE.Thread_immediateLogging_get();
      return ret;
    } 
  }

  /// <summary>
  /// The string is passed unchanged as the format argument, and the native call's integer result is
  /// returned.
  /// </summary>
  public static int log(string format) {
    int ret = agxDotNetPINVOKE.Thread_log(format);
    return ret;
  }

  public static void flushLogs() {
    agxDotNetPINVOKE.Thread_flushLogs();
  }

  public void setEnableRebind(bool flag) {
    agxDotNetPINVOKE.Thread_setEnableRebind(swigCPtr, flag);
  }

  public bool getEnableRebind() {
    bool ret = agxDotNetPINVOKE.Thread_getEnableRebind(swigCPtr);
    return ret;
  }
}

}
