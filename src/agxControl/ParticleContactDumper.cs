/*
 * Wraps a native particle contact dumper behind a managed handle. Each method passes the held
 * native pointer and its marshalled arguments through agxControlDotNetPINVOKE. Calls that can fail
 * on the native side then check SWIGPendingException and rethrow it in .NET. The public
 * constructors create and own the native object, so Dispose or the finalizer deletes it once.
 * triggerParticleEvent and update override SensorOperation members.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

/** Class responsible for dumping particle contact data to chosen file format.
 */
public class ParticleContactDumper : agxModel.SensorOperation {
  /// <summary>
  /// Native pointer for this object. HandleRef keeps this wrapper reachable while a native call
  /// using it runs. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it reaches the base, so the base and this class each hold their
  /// own view of the same native object. cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  internal ParticleContactDumper(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.ParticleContactDumper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a zero handle, so passing null to a native call sends a null pointer
  /// instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(ParticleContactDumper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ParticleContactDumper() {
    Dispose();
  }

  /// <summary>
  /// The lock stops a finalizer and an explicit call from racing. The zero-handle check turns a
  /// second call into a no-op. The ownership flag is cleared before the delete, so the native
  /// object is deleted at most once. base.Dispose still runs to release the base's view.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_ParticleContactDumper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ParticleContactDumper(string name) : this(agxControlDotNetPINVOKE.new_ParticleContactDumper__SWIG_0(name), true) {
    // A native failure during construction is recorded as a pending exception and rethrown here
    // once the call returns.
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleContactDumper() : this(agxControlDotNetPINVOKE.new_ParticleContactDumper__SWIG_1(), true) {
  }

  /// <summary>
  /// Name, file path and stride go to the native constructor unchanged. The stride is unsigned, so
  /// negative values cannot be passed.
  /// </summary>
  public ParticleContactDumper(string name, string filepath, uint samplingStride) : this(agxControlDotNetPINVOKE.new_ParticleContactDumper__SWIG_2(name, filepath, samplingStride), true) {
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleContactDumper(string name, string filepath) : this(agxControlDotNetPINVOKE.new_ParticleContactDumper__SWIG_3(name, filepath), true) {
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public void createFileName(string filePath) {
    agxControlDotNetPINVOKE.ParticleContactDumper_createFileName(swigCPtr, filePath);
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public string generateDateStamp() {
    IntPtr __ret = agxControlDotNetPINVOKE.ParticleContactDumper_generateDateStamp(swigCPtr);
    // The native side returns a pointer to UTF-8 text, which is decoded into a managed string.
    string ret = agx.agxDotNet.Utf8BytesToString(__ret);
    return ret;
  }

  public override void triggerParticleEvent(double t, agxSDK.Simulation arg1, agxModel.SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, agx.ParticleData particleData, agxModel.SWIGTYPE_p_agx__Physics__GeometryData arg4, agxModel.EventSensor arg5) {
    agxControlDotNetPINVOKE.ParticleContactDumper_triggerParticleEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(arg1), agxModel.SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), agx.ParticleData.getCPtr(particleData), agxModel.SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(arg4), agxModel.EventSensor.getCPtr(arg5));
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Name getFilePath() {
    // The returned wrapper gets the ownership flag false, the same flag the internal constructors
    // here use to decide that Dispose does not delete.
    agx.Name ret = new agx.Name(agxControlDotNetPINVOKE.ParticleContactDumper_getFilePath(swigCPtr), false);
    return ret;
  }

  public override void update(double t) {
    agxControlDotNetPINVOKE.ParticleContactDumper_update(swigCPtr, t);
  }

}

}
