/*
 * Wraps a native statistics record behind a HandleRef. Every public method passes that handle and
 * its arguments to a matching native entry point and returns the result unchanged, so the managed
 * side keeps only the handle and an ownership flag. The public constructor creates and owns the
 * native record. Dispose deletes it once and then zeroes the handle, so a repeated Dispose or a
 * later finalizer run does nothing more.
 */
namespace agxSDK {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    ///  Class representing a real value number that is of main interest for statistics keeping
    ///  (typically minimum and maximum spotted values). The class keeps track of the present
    ///  value, the min so far, and the max so far
    /// </summary>
    public class RealStatisticsListenerData : IDisposable {
      /// <summary>
      /// Pairs this wrapper with the native pointer; set to a zero handle once Dispose has run.
      /// </summary>
      private HandleRef swigCPtr;
      /// <summary>
      /// True only while this wrapper must delete the native object; the internal constructor with
      /// false yields a wrapper that never deletes it.
      /// </summary>
      protected bool swigCMemOwn;

      internal RealStatisticsListenerData(IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      /// <summary>
    /// Internal use
    /// </summary>
    /// <returns></returns>
      internal static HandleRef getCPtr(RealStatisticsListenerData obj) {
        // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
        // failing with a managed exception here.
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// Memory management routine which is called by the .Net garbage collector. 
      ~RealStatisticsListenerData() {
        // The finalizer runs the same Dispose path, so a record the caller never disposed is still
        // deleted when the collector finalizes the wrapper.
        Dispose();
      }

      public virtual void Dispose() {
        // The lock keeps concurrent Dispose calls from both passing the handle check and deleting
        // twice.
        lock(this) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              // The flag is cleared before the delete, so even a re-entrant Dispose cannot call
              // delete a second time.
              swigCMemOwn = false;
              agxSDKDotNetPINVOKE.delete_RealStatisticsListenerData(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          // Stops the finalizer from running Dispose again after an explicit call.
          GC.SuppressFinalize(this);
        }
      }

      /// <summary>
      /// The id string is sent as UTF-8 bytes. Any exception left pending by the native side is
      /// rethrown here, so a failed construction surfaces in managed code.
      /// </summary>
      public RealStatisticsListenerData(StatisticsData parent, string id) : this(agxSDKDotNetPINVOKE.new_RealStatisticsListenerData(StatisticsData.getCPtr(parent), agx.agxDotNet.StringToUtf8Bytes(id)), true) {
        if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
      }

      public double getTime() {
        double ret = agxSDKDotNetPINVOKE.RealStatisticsListenerData_getTime(swigCPtr);
        return ret;
      }

      /// <summary>
      /// The ulong values come straight from native code and are returned as-is.
      /// </summary>
      public ulong getGeometry1() {
        ulong ret = agxSDKDotNetPINVOKE.RealStatisticsListenerData_getGeometry1(swigCPtr);
        return ret;
      }

      public ulong getGeometry2() {
        ulong ret = agxSDKDotNetPINVOKE.RealStatisticsListenerData_getGeometry2(swigCPtr);
        return ret;
      }

      public ulong getBody1() {
        ulong ret = agxSDKDotNetPINVOKE.RealStatisticsListenerData_getBody1(swigCPtr);
        return ret;
      }

      public ulong getBody2() {
        ulong ret = agxSDKDotNetPINVOKE.RealStatisticsListenerData_getBody2(swigCPtr);
        return ret;
      }

      /// <summary>
      /// These overloads differ only in which body pointers are forwarded; a null body is sent as a
      /// zero handle through getCPtr.
      /// </summary>
      public double compareAndStoreMax(double time, double val, agx.RigidBody b1, agx.RigidBody b2) {
        double ret = agxSDKDotNetPINVOKE.RealStatisticsListenerData_compareAndStoreMax__SWIG_0(swigCPtr, time, val, agx.RigidBody.getCPtr(b1), agx.RigidBody.getCPtr(b2));
        return ret;
      }

      public double compareAndStoreMax(double time, double val, agx.RigidBody b1) {
        double ret = agxSDKDotNetPINVOKE.RealStatisticsListenerData_compareAndStoreMax__SWIG_1(swigCPtr, time, val, agx.RigidBody.getCPtr(b1));
        return ret;
      }

      public double compareAndStoreMax(double time, double val) {
        double ret = agxSDKDotNetPINVOKE.RealStatisticsListenerData_compareAndStoreMax__SWIG_2(swigCPtr, time, val);
        return ret;
      }

      /// <summary>
      /// Unlike compareAndStoreMax, the minimum side has no overload that takes only time and
      /// value.
      /// </summary>
      public double compareAndStoreMin(double time, double val, agx.RigidBody b1, agx.RigidBody b2) {
        double ret = agxSDKDotNetPINVOKE.RealStatisticsListenerData_compareAndStoreMin__SWIG_0(swigCPtr, time, val, agx.RigidBody.getCPtr(b1), agx.RigidBody.getCPtr(b2));
        return ret;
      }

      public double compareAndStoreMin(double time, double val, agx.RigidBody b1) {
        double ret = agxSDKDotNetPINVOKE.RealStatisticsListenerData_compareAndStoreMin__SWIG_1(swigCPtr, time, val, agx.RigidBody.getCPtr(b1));
        return ret;
      }

      /// <summary>
      /// The geometry overloads mirror the body overloads and reach separate native entry points.
      /// </summary>
      public double compareAndStoreMax(double time, double val, agxCollide.Geometry geom1, agxCollide.Geometry geom2) {
        double ret = agxSDKDotNetPINVOKE.RealStatisticsListenerData_compareAndStoreMax__SWIG_3(swigCPtr, time, val, agxCollide.Geometry.getCPtr(geom1), agxCollide.Geometry.getCPtr(geom2));
        return ret;
      }

      public double compareAndStoreMax(double time, double val, agxCollide.Geometry geom1) {
        double ret = agxSDKDotNetPINVOKE.RealStatisticsListenerData_compareAndStoreMax__SWIG_4(swigCPtr, time, val, agxCollide.Geometry.getCPtr(geom1));
        return ret;
      }

      public double compareAndStoreMin(double time, double val, agxCollide.Geometry geom1, agxCollide.Geometry geom2) {
        double ret = agxSDKDotNetPINVOKE.RealStatisticsListenerData_compareAndStoreMin__SWIG_2(swigCPtr, time, val, agxCollide.Geometry.getCPtr(geom1), agxCollide.Geometry.getCPtr(geom2));
        return ret;
      }

      public double compareAndStoreMin(double time, double val, agxCollide.Geometry geom1) {
        double ret = agxSDKDotNetPINVOKE.RealStatisticsListenerData_compareAndStoreMin__SWIG_3(swigCPtr, time, val, agxCollide.Geometry.getCPtr(geom1));
        return ret;
      }

      public double get() {
        double ret = agxSDKDotNetPINVOKE.RealStatisticsListenerData_get(swigCPtr);
        return ret;
      }

      public void inc() {
        agxSDKDotNetPINVOKE.RealStatisticsListenerData_inc(swigCPtr);
      }

      /// <summary>
      /// This overload sends no time; the overload below sends a time with the value.
      /// </summary>
      public void set(double val) {
        agxSDKDotNetPINVOKE.RealStatisticsListenerData_set__SWIG_0(swigCPtr, val);
      }

      public void set(double time, double val) {
        agxSDKDotNetPINVOKE.RealStatisticsListenerData_set__SWIG_1(swigCPtr, time, val);
      }

      /// <summary>
      /// Resets the statistics and set the data to the provided value.
      /// </summary>
      /// <param name="val">New value</param>
      public void reset(double val) {
        // The two reset overloads reach separate native entry points, one with a value and one
        // without.
        agxSDKDotNetPINVOKE.RealStatisticsListenerData_reset__SWIG_0(swigCPtr, val);
      }

      /// <summary>
      /// Reset the data and statistics.
      /// resets the Geometry and RigidBody statistics.
      /// </summary>
      public void reset() {
        agxSDKDotNetPINVOKE.RealStatisticsListenerData_reset__SWIG_1(swigCPtr);
      }

    }

}
