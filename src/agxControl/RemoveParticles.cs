namespace agxControl {

using System;
using System.Runtime.InteropServices;

/** PhysicsEventSensor operation which will remove particles from the simulation during contact.
    This class inherits from SensorOperation and should be used by the PhysicsEventSensor.
    The 'contact' isPrimaryContact() tells if the current contact 'agx::RigidBody' was the first 'agxCollide::Geometry' in the contact Geometry pair or the second.
    @see agxControl::PhysicsEventSensor
*/
public class RemoveParticles : agxModel.SensorOperation {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer so that SensorOperation calls reach the right native
  /// subobject.
  /// </summary>
  internal RemoveParticles(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.RemoveParticles_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RemoveParticles obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RemoveParticles() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serialises the finalizer thread with explicit Dispose calls on the same instance.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_RemoveParticles(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The name is marshalled by the binding; a native failure is reported through the
  /// pending-exception check below.
  /// </summary>
  public RemoveParticles(string name) : this(agxControlDotNetPINVOKE.new_RemoveParticles__SWIG_0(name), true) {
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public RemoveParticles() : this(agxControlDotNetPINVOKE.new_RemoveParticles__SWIG_1(), true) {
  }

  public override void triggerParticleEvent(double arg0, agxSDK.Simulation arg1, agxModel.SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, agx.ParticleData particleData, agxModel.SWIGTYPE_p_agx__Physics__GeometryData arg4, agxModel.EventSensor arg5) {
    // Managed wrappers are lowered to raw handles, and null arguments pass as zero pointers.
    agxControlDotNetPINVOKE.RemoveParticles_triggerParticleEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(arg1), agxModel.SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), agx.ParticleData.getCPtr(particleData), agxModel.SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(arg4), agxModel.EventSensor.getCPtr(arg5));
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
