/*
 * Wraps a native timing-report handle created for an owner pointer and a Statistics object, and
 * forwards each report call through P/Invoke with the stored handle. Reports take wall time,
 * compute cost and overhead in several combinations. The getters hand back the native data series
 * as non-owning wrappers. The constructor's owning handle is freed once, by Dispose or by the
 * finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class TaskTimingReportHandle : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of each native call, and it becomes a
  /// zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TaskTimingReportHandle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TaskTimingReportHandle obj) {
    // A null wrapper maps to a zero pointer, so native code receives null instead of a managed
    // exception being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TaskTimingReportHandle() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxDotNetPINVOKE.delete_TaskTimingReportHandle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public TaskTimingReportHandle(System.IntPtr owner, Statistics statistics) : this(agxDotNetPINVOKE.new_TaskTimingReportHandle(owner, Statistics.getCPtr(statistics)), true) {
  }

  public void report(double wallTime, double computeCost, double overhead) {
    agxDotNetPINVOKE.TaskTimingReportHandle_report(swigCPtr, wallTime, computeCost, overhead);
  }

  public void reportWallAndOverhead(double wallTime, double overhead, System.IntPtr context) {
    agxDotNetPINVOKE.TaskTimingReportHandle_reportWallAndOverhead__SWIG_0(swigCPtr, wallTime, overhead, context);
  }

  public void reportWallAndOverhead(double wallTime, double overhead) {
    agxDotNetPINVOKE.TaskTimingReportHandle_reportWallAndOverhead__SWIG_1(swigCPtr, wallTime, overhead);
  }

  public void reportCostAndAdditionalOverhead(double computeCost, double additionalOverhead) {
    agxDotNetPINVOKE.TaskTimingReportHandle_reportCostAndAdditionalOverhead(swigCPtr, computeCost, additionalOverhead);
  }

  public SWIGTYPE_p_agx__Statistics__DataT_double_t getWallTime() {
    IntPtr cPtr = agxDotNetPINVOKE.TaskTimingReportHandle_getWallTime(swigCPtr);
    // The series is wrapped with ownership false, so disposing the returned object leaves the
    // series inside this handle untouched; a zero pointer yields null.
    SWIGTYPE_p_agx__Statistics__DataT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Statistics__DataT_double_t(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agx__Statistics__DataT_double_t getOverhead() {
    IntPtr cPtr = agxDotNetPINVOKE.TaskTimingReportHandle_getOverhead(swigCPtr);
    SWIGTYPE_p_agx__Statistics__DataT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Statistics__DataT_double_t(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agx__Statistics__DataT_double_t getComputeCost() {
    IntPtr cPtr = agxDotNetPINVOKE.TaskTimingReportHandle_getComputeCost(swigCPtr);
    SWIGTYPE_p_agx__Statistics__DataT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Statistics__DataT_double_t(cPtr, false);
    return ret;
  }
}

}
