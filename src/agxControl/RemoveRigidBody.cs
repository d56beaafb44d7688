namespace agxControl {

using System;
using System.Runtime.InteropServices;

/** PhysicsEventSensor operation which will remove 'agx::RigidBody' part of colliding geometries from the simulation during impact.
    This class inherits from SensorOperation and should be used by the agxControlPhysicsEventSensor.
    The 'contact' isPrimaryContact() tells if the current contact 'agx::RigidBody' was the first 'agxCollide::Geometry' in the contact Geometry pair or the second.
    @see agxControl::PhysicsEventSensor
*/
public class RemoveRigidBody : agxModel.SensorOperation {
  /// <summary>
  /// This class has no finalizer, so the native object is released only when Dispose runs.
  /// </summary>
  private HandleRef swigCPtr;

  internal RemoveRigidBody(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.RemoveRigidBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RemoveRigidBody obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // An owning wrapper cannot delete the native object from .NET: Dispose throws after
        // clearing the flag, and the handle stays set.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RemoveRigidBody(string name) : this(agxControlDotNetPINVOKE.new_RemoveRigidBody__SWIG_0(name), true) {
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This constructor takes ownership, so a later Dispose on it reaches the throwing branch.
  /// </summary>
  public RemoveRigidBody() : this(agxControlDotNetPINVOKE.new_RemoveRigidBody__SWIG_1(), true) {
  }

  public override void triggerEvent(double arg0, agxSDK.Simulation simulation, agxCollide.GeometryContact cd, agxModel.EventSensor sensor) {
    // Unlike the other calls, no pending-exception check follows this one.
    agxControlDotNetPINVOKE.RemoveRigidBody_triggerEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(simulation), agxCollide.GeometryContact.getCPtr(cd), agxModel.EventSensor.getCPtr(sensor));
  }

}

}
