/*
 * Wraps a native sensor operation that holds a linear and an angular velocity, set at construction
 * or through the setters. It handles two kinds of event: triggerParticleEvent for particle
 * contacts and triggerEvent for geometry contacts. Both pass the full event context to native
 * code. Vectors cross the boundary as agx.Vec3 native handles, and the getters return wrappers
 * built with the ownership flag false.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

/** PhysicsEventSensor operation which will change velocity on the 'agx::RigidBody' based on how deep the 'agxControl::EventSensor' geometry was penetrated compared to the max distance.
    This class inherits from SensorOperation and should be used by the agxControlPhysicsEventSensor.
    @see agxControl::PhysicsEventSensor
*/
public class SetVelocityOperation : agxModel.SensorOperation {
  /// <summary>
  /// Native pointer for this object, set to zero by Dispose so a repeat call skips the delete.
  /// </summary>
  private HandleRef swigCPtr;

  internal SetVelocityOperation(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.SetVelocityOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SetVelocityOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SetVelocityOperation() {
    Dispose();
  }

  /// <summary>
  /// The lock guards against a race with the finalizer. Clearing ownership before the delete limits
  /// it to one call.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_SetVelocityOperation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SetVelocityOperation(string name) : this(agxControlDotNetPINVOKE.new_SetVelocityOperation__SWIG_0(name), true) {
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public SetVelocityOperation() : this(agxControlDotNetPINVOKE.new_SetVelocityOperation__SWIG_1(), true) {
  }

  /// <summary>
  /// Both vectors are passed by native handle, so a null vector becomes a zero pointer. Native
  /// errors are rethrown once construction returns.
  /// </summary>
  public SetVelocityOperation(string name, agx.Vec3 velocity, agx.Vec3 angularVelocity) : this(agxControlDotNetPINVOKE.new_SetVelocityOperation__SWIG_2(name, agx.Vec3.getCPtr(velocity), agx.Vec3.getCPtr(angularVelocity)), true) {
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void triggerParticleEvent(double t, agxSDK.Simulation simulation, agxModel.SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, agx.ParticleData particleData, agxModel.SWIGTYPE_p_agx__Physics__GeometryData geometryData, agxModel.EventSensor sensor) {
    // Every argument is reduced to its native handle. Pending native exceptions are rethrown after
    // the call.
    agxControlDotNetPINVOKE.SetVelocityOperation_triggerParticleEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(simulation), agxModel.SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), agx.ParticleData.getCPtr(particleData), agxModel.SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData), agxModel.EventSensor.getCPtr(sensor));
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void triggerEvent(double t, agxSDK.Simulation simulation, agxCollide.GeometryContact cd, agxModel.EventSensor sensor) {
    // Geometry-contact counterpart of triggerParticleEvent, taking a GeometryContact instead of
    // particle and geometry data.
    agxControlDotNetPINVOKE.SetVelocityOperation_triggerEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(simulation), agxCollide.GeometryContact.getCPtr(cd), agxModel.EventSensor.getCPtr(sensor));
  }

  public void setVelocity(agx.Vec3 velocity) {
    // The vector is passed by native handle, and a native error is rethrown afterwards.
    agxControlDotNetPINVOKE.SetVelocityOperation_setVelocity(swigCPtr, agx.Vec3.getCPtr(velocity));
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getVelocity() {
    // Each call wraps the native vector in a new object with the ownership flag false. This is the
    // flag the internal constructors here use to decide that Dispose does not delete.
    agx.Vec3 ret = new agx.Vec3(agxControlDotNetPINVOKE.SetVelocityOperation_getVelocity(swigCPtr), false);
    return ret;
  }

  public void setAngularVelocity(agx.Vec3 velocity) {
    // Despite the parameter name, this sets the angular velocity, not the linear one.
    agxControlDotNetPINVOKE.SetVelocityOperation_setAngularVelocity(swigCPtr, agx.Vec3.getCPtr(velocity));
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getAngularVelocity() {
    // A new wrapper on each call, built with the ownership flag false like getVelocity.
    agx.Vec3 ret = new agx.Vec3(agxControlDotNetPINVOKE.SetVelocityOperation_getAngularVelocity(swigCPtr), false);
    return ret;
  }

}

}
