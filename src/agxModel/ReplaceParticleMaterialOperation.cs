/*
 * Wraps a native sensor operation whose particle-event handling and material name are kept
 * entirely in native code. Each public constructor creates the native object and marks it as
 * owned, and Dispose deletes it at most once, whether it is called directly or from the finalizer.
 * After calls that can fail on the native side, a shared pending-exception slot is checked and any
 * stored error is rethrown as a managed exception.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class ReplaceParticleMaterialOperation : SensorOperation {
  /// <summary>
  /// Points at the derived native object and is kept separate from the upcast pointer handed to the
  /// base class.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; the public constructors pass
  /// true.
  /// </summary>
  internal ReplaceParticleMaterialOperation(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.ReplaceParticleMaterialOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ReplaceParticleMaterialOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ReplaceParticleMaterialOperation() {
    // The finalizer goes through Dispose, so a wrapper that was never disposed still frees native
    // memory it owns.
    Dispose();
  }

  public override void Dispose() {
    // The lock and the zeroed handle make a repeated Dispose skip the native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so ownership is given up only once.
          swigCMemOwn = false;
          agxModelDotNetPINVOKE.delete_ReplaceParticleMaterialOperation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ReplaceParticleMaterialOperation(string name) : this(agxModelDotNetPINVOKE.new_ReplaceParticleMaterialOperation__SWIG_0(name), true) {
    // A native failure during construction is stored as a pending exception and rethrown here.
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public ReplaceParticleMaterialOperation() : this(agxModelDotNetPINVOKE.new_ReplaceParticleMaterialOperation__SWIG_1(), true) {
  }

  public ReplaceParticleMaterialOperation(string name, string materialName) : this(agxModelDotNetPINVOKE.new_ReplaceParticleMaterialOperation__SWIG_2(name, materialName), true) {
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void triggerParticleEvent(double t, agxSDK.Simulation simulation, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, agx.ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData geometryData, EventSensor sensor) {
    agxModelDotNetPINVOKE.ReplaceParticleMaterialOperation_triggerParticleEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), agx.ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData), EventSensor.getCPtr(sensor));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The string goes to native code; a failure there comes back through the pending-exception
  /// check.
  /// </summary>
  public void setMaterialName(string mateiral) {
    agxModelDotNetPINVOKE.ReplaceParticleMaterialOperation_setMaterialName(swigCPtr, mateiral);
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getMaterialName() {
    // The name is read from native memory on each call, and this wrapper caches nothing.
    string ret = agxModelDotNetPINVOKE.ReplaceParticleMaterialOperation_getMaterialName(swigCPtr);
    return ret;
  }

}

}
