/*
 * Wraps a native reference-counted event that carries a name and two trigger entry points: one for
 * geometry contacts and one for particle contacts. Both triggers are virtual and take an
 * EventSensor, so subclasses can override them. By default each trigger forwards to the native
 * implementation.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class SensorEvent : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// agx.Referenced receives the upcast pointer, and this level keeps its own handle.
  /// </summary>
  internal SensorEvent(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.SensorEvent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal new static HandleRef getCPtr(SensorEvent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SensorEvent() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native event only while owned, and zeroes the handle so later calls and the
  /// finalizer do nothing more.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxModelDotNetPINVOKE.delete_SensorEvent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SensorEvent(string name) : this(agxModelDotNetPINVOKE.new_SensorEvent__SWIG_0(name), true) {
        if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public SensorEvent() : this(agxModelDotNetPINVOKE.new_SensorEvent__SWIG_1(), true) {
  }

  /// <summary>
  /// Returns a .NET string marshalled from the native name.
  /// </summary>
  public string getName() {
    string ret = agxModelDotNetPINVOKE.SensorEvent_getName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike triggerParticleEvent, this forwarding call makes no pending-exception check afterwards.
  /// </summary>
  public virtual void triggerEvent(double t, agxSDK.Simulation simulation, agxCollide.GeometryContact cd, EventSensor sensor) {
    agxModelDotNetPINVOKE.SensorEvent_triggerEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(simulation), agxCollide.GeometryContact.getCPtr(cd), EventSensor.getCPtr(sensor));
  }

  public virtual void triggerParticleEvent(double t, agxSDK.Simulation simulation, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, agx.ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData geometryData, EventSensor sensor) {
    agxModelDotNetPINVOKE.SensorEvent_triggerParticleEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), agx.ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData), EventSensor.getCPtr(sensor));
        if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
