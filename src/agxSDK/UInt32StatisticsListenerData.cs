/*
 * Wraps one native unsigned 32-bit statistic that belongs to a StatisticsData and is named by an
 * id string. Every method forwards swigCPtr to agxSDKDotNetPINVOKE; the overloads pass bodies or
 * geometries as handles, with null sent as a zero handle. Ownership decides whether Dispose or the
 * finalizer deletes the native object: instances built by the public constructor own it, while
 * wrappers handed out by StatisticsData do not.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

  public class UInt32StatisticsListenerData : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper must delete the native object; it is cleared before the delete,
    /// so the delete runs at most once.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Stores the pointer without checking it, so a zero pointer makes a wrapper whose Dispose does
    /// nothing.
    /// </summary>
    internal UInt32StatisticsListenerData(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(UInt32StatisticsListenerData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer reaches the same Dispose path, so an owning instance that is never disposed is
    /// still deleted when it is collected.
    /// </summary>
    ~UInt32StatisticsListenerData() {
      Dispose();
    }

    /// <summary>
    /// The lock stops a finalizer and an explicit call from deleting the same pointer twice.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agxSDKDotNetPINVOKE.delete_UInt32StatisticsListenerData(swigCPtr);
          }
          // The handle is cleared in both the owning and non-owning cases, so later calls on this
          // object pass a zero handle.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Once cleanup has run, the finalizer would have nothing to do, so it is skipped.
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The id is converted to UTF-8 bytes before the native call, and the result is owned, so
    /// Dispose will delete it.
    /// </summary>
    public UInt32StatisticsListenerData(StatisticsData parent, string id) : this(agxSDKDotNetPINVOKE.new_UInt32StatisticsListenerData(StatisticsData.getCPtr(parent), agx.agxDotNet.StringToUtf8Bytes(id)), true) {
      // A native error is stored as pending rather than thrown across the boundary; it is rethrown
      // here, after the wrapper has been built.
      if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getTime() {
      double ret = agxSDKDotNetPINVOKE.UInt32StatisticsListenerData_getTime(swigCPtr);
      return ret;
    }

    public ulong getGeometry1() {
      ulong ret = agxSDKDotNetPINVOKE.UInt32StatisticsListenerData_getGeometry1(swigCPtr);
      return ret;
    }

    public ulong getGeometry2() {
      ulong ret = agxSDKDotNetPINVOKE.UInt32StatisticsListenerData_getGeometry2(swigCPtr);
      return ret;
    }

    public ulong getBody1() {
      ulong ret = agxSDKDotNetPINVOKE.UInt32StatisticsListenerData_getBody1(swigCPtr);
      return ret;
    }

    public ulong getBody2() {
      ulong ret = agxSDKDotNetPINVOKE.UInt32StatisticsListenerData_getBody2(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Sends time, val and both body handles to native code and returns the native result
    /// unchanged; a null body becomes a zero handle.
    /// </summary>
    public uint compareAndStoreMax(double time, uint val, agx.RigidBody b1, agx.RigidBody b2) {
      uint ret = agxSDKDotNetPINVOKE.UInt32StatisticsListenerData_compareAndStoreMax__SWIG_0(swigCPtr, time, val, agx.RigidBody.getCPtr(b1), agx.RigidBody.getCPtr(b2));
      return ret;
    }

    /// <summary>
    /// Chooses a separate native entry point from the four-argument form, so native code receives
    /// no second body here.
    /// </summary>
    public uint compareAndStoreMax(double time, uint val, agx.RigidBody b1) {
      uint ret = agxSDKDotNetPINVOKE.UInt32StatisticsListenerData_compareAndStoreMax__SWIG_1(swigCPtr, time, val, agx.RigidBody.getCPtr(b1));
      return ret;
    }

    public uint compareAndStoreMax(double time, uint val) {
      uint ret = agxSDKDotNetPINVOKE.UInt32StatisticsListenerData_compareAndStoreMax__SWIG_2(swigCPtr, time, val);
      return ret;
    }

    public uint compareAndStoreMin(double time, uint val, agx.RigidBody b1, agx.RigidBody b2) {
      uint ret = agxSDKDotNetPINVOKE.UInt32StatisticsListenerData_compareAndStoreMin__SWIG_0(swigCPtr, time, val, agx.RigidBody.getCPtr(b1), agx.RigidBody.getCPtr(b2));
      return ret;
    }

    public uint compareAndStoreMin(double time, uint val, agx.RigidBody b1) {
      uint ret = agxSDKDotNetPINVOKE.UInt32StatisticsListenerData_compareAndStoreMin__SWIG_1(swigCPtr, time, val, agx.RigidBody.getCPtr(b1));
      return ret;
    }

    /// <summary>
    /// Takes geometries instead of rigid bodies and uses its own native entry point; a null geom is
    /// sent as a zero handle.
    /// </summary>
    public uint compareAndStoreMax(double time, uint val, agxCollide.Geometry geom1, agxCollide.Geometry geom2) {
      uint ret = agxSDKDotNetPINVOKE.UInt32StatisticsListenerData_compareAndStoreMax__SWIG_3(swigCPtr, time, val, agxCollide.Geometry.getCPtr(geom1), agxCollide.Geometry.getCPtr(geom2));
      return ret;
    }

    public uint compareAndStoreMax(double time, uint val, agxCollide.Geometry geom1) {
      uint ret = agxSDKDotNetPINVOKE.UInt32StatisticsListenerData_compareAndStoreMax__SWIG_4(swigCPtr, time, val, agxCollide.Geometry.getCPtr(geom1));
      return ret;
    }

    public uint compareAndStoreMin(double time, uint val, agxCollide.Geometry geom1, agxCollide.Geometry geom2) {
      uint ret = agxSDKDotNetPINVOKE.UInt32StatisticsListenerData_compareAndStoreMin__SWIG_2(swigCPtr, time, val, agxCollide.Geometry.getCPtr(geom1), agxCollide.Geometry.getCPtr(geom2));
      return ret;
    }

    public uint compareAndStoreMin(double time, uint val, agxCollide.Geometry geom1) {
      uint ret = agxSDKDotNetPINVOKE.UInt32StatisticsListenerData_compareAndStoreMin__SWIG_3(swigCPtr, time, val, agxCollide.Geometry.getCPtr(geom1));
      return ret;
    }

    /// <summary>
    /// Reads the current value from native memory each time; nothing is cached here.
    /// </summary>
    public uint get() {
      uint ret = agxSDKDotNetPINVOKE.UInt32StatisticsListenerData_get(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Changes only the native value, so a value read earlier with get is now out of date.
    /// </summary>
    public void inc() {
      agxSDKDotNetPINVOKE.UInt32StatisticsListenerData_inc(swigCPtr);
    }

    public void set(uint val) {
      agxSDKDotNetPINVOKE.UInt32StatisticsListenerData_set__SWIG_0(swigCPtr, val);
    }

    /// <summary>
    /// Sends a time together with the value, unlike set(uint), which sends only the value.
    /// </summary>
    public void set(double time, uint val) {
      agxSDKDotNetPINVOKE.UInt32StatisticsListenerData_set__SWIG_1(swigCPtr, time, val);
    }

    public void reset(uint val) {
      agxSDKDotNetPINVOKE.UInt32StatisticsListenerData_reset__SWIG_0(swigCPtr, val);
    }

    /// <summary>
    /// Calls a different native function than reset(uint), so which overload is used decides which
    /// value native code stores.
    /// </summary>
    public void reset() {
      agxSDKDotNetPINVOKE.UInt32StatisticsListenerData_reset__SWIG_1(swigCPtr);
    }
  }

}
