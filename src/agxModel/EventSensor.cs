/*
 * Wraps a native step-event listener that can be tied to a geometry and holds a collection of
 * SensorEvent objects with priorities. The simulation's step callbacks (preCollide, pre, post,
 * last) and the notification methods are overridden to forward straight to the native
 * implementations. All configuration lives in the native object: groups, the trigger flag, the
 * collision mask, the blocker flag and the geometry. This class only forwards calls and manages
 * the handle, deleting an owned native sensor in Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class EventSensor : agxSDK.StepEventListener {
  private HandleRef swigCPtr;

  /// <summary>
  /// StepEventListener receives the upcast pointer, and this level keeps the original for its own
  /// calls.
  /// </summary>
  internal EventSensor(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.EventSensor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal new static HandleRef getCPtr(EventSensor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~EventSensor() {
    Dispose();
  }

  /// <summary>
  /// Clears ownership before the native delete and zeroes the handle afterwards, so a second call
  /// or the finalizer skips deletion. It then chains to the base.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxModelDotNetPINVOKE.delete_EventSensor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public EventSensor() : this(agxModelDotNetPINVOKE.new_EventSensor__SWIG_0(), true) {
  }

  public EventSensor(int priority) : this(agxModelDotNetPINVOKE.new_EventSensor__SWIG_1(priority), true) {
  }

  public EventSensor(agxCollide.Geometry geometry) : this(agxModelDotNetPINVOKE.new_EventSensor__SWIG_2(agxCollide.Geometry.getCPtr(geometry)), true) {
  }

  public EventSensor(agxCollide.Geometry geometry, int priority) : this(agxModelDotNetPINVOKE.new_EventSensor__SWIG_3(agxCollide.Geometry.getCPtr(geometry), priority), true) {
  }

  /// <summary>
  /// Groups can be named by string or by number. Only the string overloads check for a pending
  /// native exception after the call.
  /// </summary>
  public void addGroup(string group) {
    agxModelDotNetPINVOKE.EventSensor_addGroup__SWIG_0(swigCPtr, group);
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addGroup(uint group) {
    agxModelDotNetPINVOKE.EventSensor_addGroup__SWIG_1(swigCPtr, group);
  }

  public void removeGroup(string group) {
    agxModelDotNetPINVOKE.EventSensor_removeGroup__SWIG_0(swigCPtr, group);
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeGroup(uint group) {
    agxModelDotNetPINVOKE.EventSensor_removeGroup__SWIG_1(swigCPtr, group);
  }

  public void removeAllGroups() {
    agxModelDotNetPINVOKE.EventSensor_removeAllGroups(swigCPtr);
  }

  public bool hasGroup(string group) {
    bool ret = agxModelDotNetPINVOKE.EventSensor_hasGroup__SWIG_0(swigCPtr, group);
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasGroup(uint group) {
    bool ret = agxModelDotNetPINVOKE.EventSensor_hasGroup__SWIG_1(swigCPtr, group);
    return ret;
  }

  /// <summary>
  /// Both overloads return the native call's bool result unchanged. SensorEvent.getCPtr turns a
  /// null event into a null pointer.
  /// </summary>
  public bool addSensorEvent(SensorEvent sEvent, int prio) {
    bool ret = agxModelDotNetPINVOKE.EventSensor_addSensorEvent__SWIG_0(swigCPtr, SensorEvent.getCPtr(sEvent), prio);
    return ret;
  }

  public bool addSensorEvent(SensorEvent sEvent) {
    bool ret = agxModelDotNetPINVOKE.EventSensor_addSensorEvent__SWIG_1(swigCPtr, SensorEvent.getCPtr(sEvent));
    return ret;
  }

  public bool removeSensorEvent(SensorEvent sEvent) {
    bool ret = agxModelDotNetPINVOKE.EventSensor_removeSensorEvent(swigCPtr, SensorEvent.getCPtr(sEvent));
    return ret;
  }

  /// <summary>
  /// The returned vector wrapper is created with ownership true, so the caller receives ownership
  /// of the native vector it wraps.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agxControl__SensorEvent_p_t getSensorEvents() {
    SWIGTYPE_p_agx__VectorT_agxControl__SensorEvent_p_t ret = new SWIGTYPE_p_agx__VectorT_agxControl__SensorEvent_p_t(agxModelDotNetPINVOKE.EventSensor_getSensorEvents(swigCPtr), true);
    return ret;
  }

  public void setGeometry(agxCollide.Geometry geometry) {
    agxModelDotNetPINVOKE.EventSensor_setGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
  }

  /// <summary>
  /// A zero native pointer becomes null. Otherwise the Geometry wrapper is created with ownership
  /// false.
  /// </summary>
  public agxCollide.Geometry getGeometry() {
    IntPtr cPtr = agxModelDotNetPINVOKE.EventSensor_getGeometry(swigCPtr);
    agxCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.Geometry(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Flag and mask are plain ints passed through unchanged, with no range check on this side.
  /// </summary>
  public void setTriggerFlag(int flag) {
    agxModelDotNetPINVOKE.EventSensor_setTriggerFlag(swigCPtr, flag);
  }

  public int getTriggerFlag() {
    int ret = agxModelDotNetPINVOKE.EventSensor_getTriggerFlag(swigCPtr);
    return ret;
  }

  public void setCollisionMask(int mask) {
    agxModelDotNetPINVOKE.EventSensor_setCollisionMask(swigCPtr, mask);
  }

  public int getCollisionMask() {
    int ret = agxModelDotNetPINVOKE.EventSensor_getCollisionMask(swigCPtr);
    return ret;
  }

  public bool isForbiddenGeometry(agxCollide.Geometry geom) {
    bool ret = agxModelDotNetPINVOKE.EventSensor_isForbiddenGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geom));
    return ret;
  }

  /// <summary>
  /// The particle is identified only by a uint, which is passed as is.
  /// </summary>
  public bool isForbiddenParticle(uint particle) {
    bool ret = agxModelDotNetPINVOKE.EventSensor_isForbiddenParticle(swigCPtr, particle);
    return ret;
  }

  public void setEnableBlocker(bool isBlocker) {
    agxModelDotNetPINVOKE.EventSensor_setEnableBlocker(swigCPtr, isBlocker);
  }

  public bool getEnableBlocker() {
    bool ret = agxModelDotNetPINVOKE.EventSensor_getEnableBlocker(swigCPtr);
    return ret;
  }

  /// <summary>
  /// These step overrides and the two notification overrides call the native EventSensor versions
  /// through this level's handle rather than the base listener's.
  /// </summary>
  public override void preCollide(double arg0) {
    agxModelDotNetPINVOKE.EventSensor_preCollide(swigCPtr, arg0);
  }

  public override void pre(double arg0) {
    agxModelDotNetPINVOKE.EventSensor_pre(swigCPtr, arg0);
  }

  public override void post(double arg0) {
    agxModelDotNetPINVOKE.EventSensor_post(swigCPtr, arg0);
  }

  public override void last(double arg0) {
    agxModelDotNetPINVOKE.EventSensor_last(swigCPtr, arg0);
  }

  public override void addNotification() {
    agxModelDotNetPINVOKE.EventSensor_addNotification(swigCPtr);
  }

  public override void removeNotification() {
    agxModelDotNetPINVOKE.EventSensor_removeNotification(swigCPtr);
  }

  /// <summary>
  /// The answer comes entirely from native code; nothing on this side tracks references.
  /// </summary>
  public bool hasOnlyReference() {
    bool ret = agxModelDotNetPINVOKE.EventSensor_hasOnlyReference(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Values run from 0 to 3 in the same order as the collide, pre, post and last step overrides
  /// above.
  /// </summary>
  public enum TriggerEventStages {
    SENSOR_COLLIDE = 0,
    SENSOR_PRE_STEP,
    SENSOR_POST_STEP,
    SENSOR_LAST_STEP
  };

}

}
