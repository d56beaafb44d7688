/*
 * Wraps a native sensor operation that handles both geometry-contact and particle-contact events
 * and reports whether it has run. The public constructors create and own the native object, and
 * Dispose, guarded by a lock and a zeroed handle, deletes it at most once. Each event call
 * forwards its arguments as raw handles, with null wrappers becoming zero pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class TagOperation : SensorOperation {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, while swigCPtr keeps the pointer to the derived object
  /// for this class's own calls.
  /// </summary>
  internal TagOperation(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.TagOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TagOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalization reuses Dispose so owned native memory is freed even without an explicit call.
  /// </summary>
  ~TagOperation() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership first keeps a second pass from deleting the same native object.
          swigCMemOwn = false;
          agxModelDotNetPINVOKE.delete_TagOperation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TagOperation(string name) : this(agxModelDotNetPINVOKE.new_TagOperation__SWIG_0(name), true) {
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public TagOperation() : this(agxModelDotNetPINVOKE.new_TagOperation__SWIG_1(), true) {
  }

  /// <summary>
  /// No pending-exception check follows this call, unlike the particle overload below.
  /// </summary>
  public override void triggerEvent(double arg0, agxSDK.Simulation arg1, agxCollide.GeometryContact arg2, EventSensor arg3) {
    agxModelDotNetPINVOKE.TagOperation_triggerEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(arg1), agxCollide.GeometryContact.getCPtr(arg2), EventSensor.getCPtr(arg3));
  }

  public override void triggerParticleEvent(double arg0, agxSDK.Simulation arg1, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance arg2, agx.ParticleData arg3, SWIGTYPE_p_agx__Physics__GeometryData arg4, EventSensor arg5) {
    agxModelDotNetPINVOKE.TagOperation_triggerParticleEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(arg1), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(arg2), agx.ParticleData.getCPtr(arg3), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(arg4), EventSensor.getCPtr(arg5));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The executed state lives in the native object and is read fresh on every call.
  /// </summary>
  public bool isExecuted() {
    bool ret = agxModelDotNetPINVOKE.TagOperation_isExecuted(swigCPtr);
    return ret;
  }

}

}
