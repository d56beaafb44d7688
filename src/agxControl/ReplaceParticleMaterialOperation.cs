/*
 * Wraps a native sensor operation that holds a material name and receives particle contact events.
 * The name is set at construction or through setMaterialName, and getMaterialName reads it back.
 * triggerParticleEvent passes the whole contact context to the native implementation. The
 * constructors own the native object, and Dispose releases it once.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

/** PhysicsEventSensor operation which will change material on the particle system during a particle contact event
    This class inherits from SensorOperation and should be used by the PhysicsEventSensor.
*/
public class ReplaceParticleMaterialOperation : agxModel.SensorOperation {
  private HandleRef swigCPtr;

  internal ReplaceParticleMaterialOperation(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.ReplaceParticleMaterialOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ReplaceParticleMaterialOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ReplaceParticleMaterialOperation() {
    Dispose();
  }

  /// <summary>
  /// Same release rule as the other wrappers. The native delete runs only while the object is
  /// owned, and the handle is zeroed so repeat calls do nothing.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_ReplaceParticleMaterialOperation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ReplaceParticleMaterialOperation(string name) : this(agxControlDotNetPINVOKE.new_ReplaceParticleMaterialOperation__SWIG_0(name), true) {
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public ReplaceParticleMaterialOperation() : this(agxControlDotNetPINVOKE.new_ReplaceParticleMaterialOperation__SWIG_1(), true) {
  }

  /// <summary>
  /// Both strings go straight to the native constructor. A native failure is rethrown as a managed
  /// exception after the call.
  /// </summary>
  public ReplaceParticleMaterialOperation(string name, string materialName) : this(agxControlDotNetPINVOKE.new_ReplaceParticleMaterialOperation__SWIG_2(name, materialName), true) {
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void triggerParticleEvent(double t, agxSDK.Simulation simulation, agxModel.SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, agx.ParticleData particleData, agxModel.SWIGTYPE_p_agx__Physics__GeometryData geometryData, agxModel.EventSensor sensor) {
    // Each wrapper argument is reduced to its native handle. A null argument becomes a zero
    // pointer, because getCPtr maps null to IntPtr.Zero.
    agxControlDotNetPINVOKE.ReplaceParticleMaterialOperation_triggerParticleEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(simulation), agxModel.SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), agx.ParticleData.getCPtr(particleData), agxModel.SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData), agxModel.EventSensor.getCPtr(sensor));
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaterialName(string mateiral) {
    // The name is encoded to UTF-8 bytes before it crosses to native code, unlike the
    // constructor's materialName, which is passed as a plain string.
    agxControlDotNetPINVOKE.ReplaceParticleMaterialOperation_setMaterialName(swigCPtr, agx.agxDotNet.StringToUtf8Bytes(mateiral));
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getMaterialName() {
    // The string comes back already managed, with no UTF-8 decoding step here.
    string ret = agxControlDotNetPINVOKE.ReplaceParticleMaterialOperation_getMaterialName(swigCPtr);
    return ret;
  }

}

}
