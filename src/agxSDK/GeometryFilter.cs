/*
 * Wraps a native filter built from zero, one or two geometries. Its match methods test a geometry
 * contact or a geometry pair against the filter. As a root type it holds the ownership flag itself
 * and implements IDisposable directly, so Dispose has no base to chain to.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

public class GeometryFilter : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native filter. It is set once by the constructor and
  /// cleared by Dispose before the delete.
  /// </summary>
  protected bool swigCMemOwn;

  internal GeometryFilter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GeometryFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeometryFilter() {
    Dispose();
  }

  /// <summary>
  /// Zeroing the handle after deletion makes later calls, including the finalizer's, skip the
  /// delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxSDKDotNetPINVOKE.delete_GeometryFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public GeometryFilter() : this(agxSDKDotNetPINVOKE.new_GeometryFilter__SWIG_0(), true) {
  }

  public GeometryFilter(agxCollide.Geometry geometry) : this(agxSDKDotNetPINVOKE.new_GeometryFilter__SWIG_1(agxCollide.Geometry.getCPtr(geometry)), true) {
  }

  public GeometryFilter(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2) : this(agxSDKDotNetPINVOKE.new_GeometryFilter__SWIG_2(agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2)), true) {
  }

  /// <summary>
  /// Both match overloads rethrow any error raised natively before returning the native bool.
  /// </summary>
  public virtual bool match(agxCollide.GeometryContact cd) {
    bool ret = agxSDKDotNetPINVOKE.GeometryFilter_match__SWIG_0(swigCPtr, agxCollide.GeometryContact.getCPtr(cd));
    if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool match(agxCollide.GeometryPair geometryPair) {
    bool ret = agxSDKDotNetPINVOKE.GeometryFilter_match__SWIG_1(swigCPtr, agxCollide.GeometryPair.getCPtr(geometryPair));
    if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
