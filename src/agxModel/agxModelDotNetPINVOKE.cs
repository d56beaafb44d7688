/*
 * Declares the native entry points behind the model wrappers; each static extern binds one
 * exported function of the agxDotNetNative library. Most take the instance handle as a HandleRef
 * first argument and return results as plain values or raw IntPtr pointers. A static constructor
 * registers with the core agx interop layer before any of these run. Wrapper classes call these
 * members with their stored handle, and factory entries return a pointer the caller must wrap. The
 * upcast entries convert a derived pointer for a base-class constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

/// <summary>
/// Internal, so only this assembly's wrappers reach the native calls; no member here checks a
/// handle for zero before passing it on.
/// </summary>
internal class agxModelDotNetPINVOKE {

  /// <summary>
  /// Empty subclass of the core pending-exception type so code in this namespace can name it
  /// locally; all behaviour comes from the base.
  /// </summary>
  public class SWIGPendingException : agx.agxDotNetPINVOKE.SWIGPendingException {
  }

  /// <summary>
  /// Runs once, before the first access to any static member of this class, so the core
  /// registration is in place before any entry point below executes.
  /// </summary>
  static agxModelDotNetPINVOKE() {
    agx.agxDotNetPINVOKE.SWIGRegister();
  }

  /// <summary>
  /// Every import names its native symbol through EntryPoint, so the C# method name can change
  /// freely. The EntryPoint string must match the exported symbol exactly, and a mismatch surfaces
  /// as EntryPointNotFoundException on the first call, not at load.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_ColorParticles_SWIGUpcast")]
  public static extern IntPtr ColorParticles_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Destroys the native object behind the handle. Afterwards the pointer in any wrapper still
  /// holding it is dangling, so that wrapper's handle must not be used again.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_delete_ColorParticles")]
  public static extern void delete_ColorParticles(HandleRef jarg1);

  /// <summary>
  /// The four constructor entries differ in how many arguments they pass: SWIG_0 passes a string, a
  /// handle and a bool; SWIG_1 drops the bool; SWIG_2 keeps only the string; SWIG_3 takes nothing.
  /// Each returns a raw pointer to a new native object for the caller to wrap. String parameters
  /// use the runtime's default string marshaling, and a null string passes a null pointer.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_new_ColorParticles__SWIG_0")]
  public static extern IntPtr new_ColorParticles__SWIG_0(string jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_new_ColorParticles__SWIG_1")]
  public static extern IntPtr new_ColorParticles__SWIG_1(string jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_new_ColorParticles__SWIG_2")]
  public static extern IntPtr new_ColorParticles__SWIG_2(string jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_new_ColorParticles__SWIG_3")]
  public static extern IntPtr new_ColorParticles__SWIG_3();

  /// <summary>
  /// Particle event entries take a double followed by five handles. The handle order must match the
  /// native parameter order exactly, because HandleRef carries no type information and a swapped
  /// pair would still compile.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_ColorParticles_triggerParticleEvent")]
  public static extern void ColorParticles_triggerParticleEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  /// <summary>
  /// bool results and parameters use the default interop marshaling, a 4-byte value, so the native
  /// export has to use a matching width.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_ColorParticles_getEnableMixColors")]
  public static extern bool ColorParticles_getEnableMixColors(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_ColorParticles_setEnableMixColors")]
  public static extern void ColorParticles_setEnableMixColors(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Returns a raw pointer rather than a value, so any copying or wrapping is up to the caller.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_ColorParticles_getColor")]
  public static extern IntPtr ColorParticles_getColor(HandleRef jarg1);

  /// <summary>
  /// Upcast entries turn a pointer to the derived native type into one usable for its base type.
  /// Wrapper constructors pass the result to their base constructor and keep the original pointer
  /// themselves.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connection_SWIGUpcast")]
  public static extern IntPtr Connection_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Takes one handle and returns a pointer to a newly created connection.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_new_Connection")]
  public static extern IntPtr new_Connection(HandleRef jarg1);

  /// <summary>
  /// The three handles are the connection and two further objects, in native parameter order; the
  /// result is a bool.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connection_connect")]
  public static extern bool Connection_connect(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connection_disconnect")]
  public static extern bool Connection_disconnect(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connection_initialized")]
  public static extern bool Connection_initialized(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connection_isValid")]
  public static extern bool Connection_isValid(HandleRef jarg1);

  /// <summary>
  /// These return raw pointers, and nothing here checks for IntPtr.Zero, so that check belongs to
  /// the caller before wrapping.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connection_getConnector__SWIG_0")]
  public static extern IntPtr Connection_getConnector__SWIG_0(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connection_getDimension__SWIG_0")]
  public static extern IntPtr Connection_getDimension__SWIG_0(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connection_setConnector")]
  public static extern bool Connection_setConnector(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes only the handle; no managed handle is changed here, so the wrapper still holds the same
  /// pointer afterwards.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connection_clear")]
  public static extern void Connection_clear(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_SWIGUpcast")]
  public static extern IntPtr Connector_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Unlike the EventSensor version, Connector's removeNotification takes a second handle and
  /// returns bool.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_removeNotification")]
  public static extern bool Connector_removeNotification(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_setConnection")]
  public static extern bool Connector_setConnection(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Input and output types come back as plain int, and any mapping to an enum is left to the
  /// caller.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_getInputType")]
  public static extern int Connector_getInputType(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_getOutputType")]
  public static extern int Connector_getOutputType(HandleRef jarg1);

  /// <summary>
  /// Connection counts are passed as signed int, while the indexed getters below take uint, so
  /// comparing a count with an index needs a cast.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_setNumPossibleInputConnections")]
  public static extern void Connector_setNumPossibleInputConnections(HandleRef jarg1, int jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_setNumPossibleOutputConnections")]
  public static extern void Connector_setNumPossibleOutputConnections(HandleRef jarg1, int jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_getNumPossibleInputConnections")]
  public static extern int Connector_getNumPossibleInputConnections(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_getNumPossibleOutputConnections")]
  public static extern int Connector_getNumPossibleOutputConnections(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_hasInputConnection")]
  public static extern bool Connector_hasInputConnection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_hasOutputConnection")]
  public static extern bool Connector_hasOutputConnection(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Indices are uint, so a negative managed int must be rejected before the cast, or it becomes a
  /// huge index: -1 turns into 4294967295.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_getInputConnection__SWIG_0")]
  public static extern IntPtr Connector_getInputConnection__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_getOutputConnection__SWIG_0")]
  public static extern IntPtr Connector_getOutputConnection__SWIG_0(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// These return a raw pointer to a whole native collection rather than a copy of its elements.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_getOutputConnections__SWIG_0")]
  public static extern IntPtr Connector_getOutputConnections__SWIG_0(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_getInputConnections__SWIG_0")]
  public static extern IntPtr Connector_getInputConnections__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Of the three constraint entries, setConstraint passes a handle in and returns nothing, while
  /// createConstraint and getConstraint return raw pointers.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_setConstraint")]
  public static extern void Connector_setConstraint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_createConstraint")]
  public static extern IntPtr Connector_createConstraint(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_getConstraint")]
  public static extern IntPtr Connector_getConstraint(HandleRef jarg1);

  /// <summary>
  /// A bool getter and setter pair, followed by getEfficiency, which returns a double from the
  /// handle alone.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_getEnabledInitially")]
  public static extern bool Connector_getEnabledInitially(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_setEnabledInitially")]
  public static extern void Connector_setEnabledInitially(HandleRef jarg1, bool jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_getEfficiency")]
  public static extern double Connector_getEfficiency(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_isOutput")]
  public static extern bool Connector_isOutput(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// setRatio and setRatioDerivative each take one double. Each getter has two native overloads,
  /// one with no extra argument and one taking a double, bound to separate entry points.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_setRatio")]
  public static extern void Connector_setRatio(HandleRef jarg1, double jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_setRatioDerivative")]
  public static extern void Connector_setRatioDerivative(HandleRef jarg1, double jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_getRatio__SWIG_0")]
  public static extern double Connector_getRatio__SWIG_0(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_getRatioDerivative__SWIG_0")]
  public static extern double Connector_getRatioDerivative__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Apart from the suffix these names are identical, so calling the wrong suffix invokes the other
  /// native overload without any error.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_getRatio__SWIG_1")]
  public static extern double Connector_getRatio__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_getRatioDerivative__SWIG_1")]
  public static extern double Connector_getRatioDerivative__SWIG_1(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Compliance and damping come back through the two ref doubles, passed by reference so the
  /// native code can write both. The int result is separate from them. C# requires both locals to
  /// be assigned before the call.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_calculateComplianceAndDamping")]
  public static extern int Connector_calculateComplianceAndDamping(HandleRef jarg1, double jarg2, ref double jarg3, ref double jarg4);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_postUpdate")]
  public static extern void Connector_postUpdate(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Connector_getViolation")]
  public static extern double Connector_getViolation(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_DifferentialConnector_SWIGUpcast")]
  public static extern IntPtr DifferentialConnector_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Parameterless factory; the differential connector types expose nothing beyond construction and
  /// upcast here.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_new_DifferentialConnector")]
  public static extern IntPtr new_DifferentialConnector();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_DifferentialLockConnector_SWIGUpcast")]
  public static extern IntPtr DifferentialLockConnector_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_new_DifferentialLockConnector")]
  public static extern IntPtr new_DifferentialLockConnector();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_SWIGUpcast")]
  public static extern IntPtr EventSensor_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_delete_EventSensor")]
  public static extern void delete_EventSensor(HandleRef jarg1);

  /// <summary>
  /// Event sensor constructors take nothing, an int, a handle, or a handle plus an int, each
  /// through its own entry point.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_new_EventSensor__SWIG_0")]
  public static extern IntPtr new_EventSensor__SWIG_0();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_new_EventSensor__SWIG_1")]
  public static extern IntPtr new_EventSensor__SWIG_1(int jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_new_EventSensor__SWIG_2")]
  public static extern IntPtr new_EventSensor__SWIG_2(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_new_EventSensor__SWIG_3")]
  public static extern IntPtr new_EventSensor__SWIG_3(HandleRef jarg1, int jarg2);

  /// <summary>
  /// A group can be named by string or by uint id, each form with its own entry point; the remove
  /// and has entries below follow the same pairing.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_addGroup__SWIG_0")]
  public static extern void EventSensor_addGroup__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_addGroup__SWIG_1")]
  public static extern void EventSensor_addGroup__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_removeGroup__SWIG_0")]
  public static extern void EventSensor_removeGroup__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_removeGroup__SWIG_1")]
  public static extern void EventSensor_removeGroup__SWIG_1(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_removeAllGroups")]
  public static extern void EventSensor_removeAllGroups(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_hasGroup__SWIG_0")]
  public static extern bool EventSensor_hasGroup__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_hasGroup__SWIG_1")]
  public static extern bool EventSensor_hasGroup__SWIG_1(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// addSensorEvent comes with and without a trailing int, and both forms return a bool.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_addSensorEvent__SWIG_0")]
  public static extern bool EventSensor_addSensorEvent__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_addSensorEvent__SWIG_1")]
  public static extern bool EventSensor_addSensorEvent__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_removeSensorEvent")]
  public static extern bool EventSensor_removeSensorEvent(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a raw pointer to the sensor's native event collection, not a managed list.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_getSensorEvents")]
  public static extern IntPtr EventSensor_getSensorEvents(HandleRef jarg1);

  /// <summary>
  /// setGeometry passes a second handle, and getGeometry returns a raw pointer for the caller to
  /// wrap.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_setGeometry")]
  public static extern void EventSensor_setGeometry(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_getGeometry")]
  public static extern IntPtr EventSensor_getGeometry(HandleRef jarg1);

  /// <summary>
  /// The trigger flag and collision mask cross as plain int values with no managed validation.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_setTriggerFlag")]
  public static extern void EventSensor_setTriggerFlag(HandleRef jarg1, int jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_getTriggerFlag")]
  public static extern int EventSensor_getTriggerFlag(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_setCollisionMask")]
  public static extern void EventSensor_setCollisionMask(HandleRef jarg1, int jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_getCollisionMask")]
  public static extern int EventSensor_getCollisionMask(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_isForbiddenGeometry")]
  public static extern bool EventSensor_isForbiddenGeometry(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Particles are identified by a uint id rather than a handle.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_isForbiddenParticle")]
  public static extern bool EventSensor_isForbiddenParticle(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Blocker enabling uses the same bool setter and getter pairing, with 4-byte bool marshaling.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_setEnableBlocker")]
  public static extern void EventSensor_setEnableBlocker(HandleRef jarg1, bool jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_getEnableBlocker")]
  public static extern bool EventSensor_getEnableBlocker(HandleRef jarg1);

  /// <summary>
  /// preCollide, pre, post and last each take the instance handle and one double, and return
  /// nothing.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_preCollide")]
  public static extern void EventSensor_preCollide(HandleRef jarg1, double jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_pre")]
  public static extern void EventSensor_pre(HandleRef jarg1, double jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_post")]
  public static extern void EventSensor_post(HandleRef jarg1, double jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_last")]
  public static extern void EventSensor_last(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Here addNotification and removeNotification take only the handle and return nothing, unlike
  /// the Unit versions, which return bool.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_addNotification")]
  public static extern void EventSensor_addNotification(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_removeNotification")]
  public static extern void EventSensor_removeNotification(HandleRef jarg1);

  /// <summary>
  /// Returns a bool computed natively from the handle alone.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_EventSensor_hasOnlyReference")]
  public static extern bool EventSensor_hasOnlyReference(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_ParticleContactDumper_SWIGUpcast")]
  public static extern IntPtr ParticleContactDumper_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_delete_ParticleContactDumper")]
  public static extern void delete_ParticleContactDumper(HandleRef jarg1);

  /// <summary>
  /// The three dumper constructors pass one string, nothing, or two strings.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_new_ParticleContactDumper__SWIG_0")]
  public static extern IntPtr new_ParticleContactDumper__SWIG_0(string jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_new_ParticleContactDumper__SWIG_1")]
  public static extern IntPtr new_ParticleContactDumper__SWIG_1();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_new_ParticleContactDumper__SWIG_2")]
  public static extern IntPtr new_ParticleContactDumper__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// Passes a string and returns nothing.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_ParticleContactDumper_createFileName")]
  public static extern void ParticleContactDumper_createFileName(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Returns a managed string. The runtime converts the native result and by default frees the
  /// native buffer with CoTaskMemFree, so the native side must allocate it to match.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_ParticleContactDumper_generateDateStamp")]
  public static extern string ParticleContactDumper_generateDateStamp(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_ParticleContactDumper_triggerParticleEvent")]
  public static extern void ParticleContactDumper_triggerParticleEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  /// <summary>
  /// The file path comes back as a raw pointer, unlike generateDateStamp, so no conversion or
  /// freeing happens here.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_ParticleContactDumper_getFilePath")]
  public static extern IntPtr ParticleContactDumper_getFilePath(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_PhysicalDimension_SWIGUpcast")]
  public static extern IntPtr PhysicalDimension_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Used by the PhysicalDimensionMultiBodyConstraintImplementation constructor to compute the
  /// pointer it hands to agx.Referenced.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_PhysicalDimensionMultiBodyConstraintImplementation_SWIGUpcast")]
  public static extern IntPtr PhysicalDimensionMultiBodyConstraintImplementation_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Used by the PowerLine constructor in the same way.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_PowerLine_SWIGUpcast")]
  public static extern IntPtr PowerLine_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_ReplaceParticleMaterialOperation_SWIGUpcast")]
  public static extern IntPtr ReplaceParticleMaterialOperation_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_delete_ReplaceParticleMaterialOperation")]
  public static extern void delete_ReplaceParticleMaterialOperation(HandleRef jarg1);

  /// <summary>
  /// Same three constructor shapes as the dumper: one string, none, or two strings.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_new_ReplaceParticleMaterialOperation__SWIG_0")]
  public static extern IntPtr new_ReplaceParticleMaterialOperation__SWIG_0(string jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_new_ReplaceParticleMaterialOperation__SWIG_1")]
  public static extern IntPtr new_ReplaceParticleMaterialOperation__SWIG_1();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_new_ReplaceParticleMaterialOperation__SWIG_2")]
  public static extern IntPtr new_ReplaceParticleMaterialOperation__SWIG_2(string jarg1, string jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_ReplaceParticleMaterialOperation_triggerParticleEvent")]
  public static extern void ReplaceParticleMaterialOperation_triggerParticleEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  /// <summary>
  /// The material name is set and read as a string; the runtime frees the getter's returned buffer,
  /// as it does for generateDateStamp.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_ReplaceParticleMaterialOperation_setMaterialName")]
  public static extern void ReplaceParticleMaterialOperation_setMaterialName(HandleRef jarg1, string jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_ReplaceParticleMaterialOperation_getMaterialName")]
  public static extern string ReplaceParticleMaterialOperation_getMaterialName(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_RotationalConnector_SWIGUpcast")]
  public static extern IntPtr RotationalConnector_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_delete_RotationalConnector")]
  public static extern void delete_RotationalConnector(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_new_RotationalConnector")]
  public static extern IntPtr new_RotationalConnector();

  /// <summary>
  /// RotationalConnector has its own entries with the same signatures as the Connector ones. They
  /// are not interchangeable by name, because each EntryPoint binds a distinct symbol.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_RotationalConnector_createConstraint")]
  public static extern IntPtr RotationalConnector_createConstraint(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_RotationalConnector_calculateComplianceAndDamping")]
  public static extern int RotationalConnector_calculateComplianceAndDamping(HandleRef jarg1, double jarg2, ref double jarg3, ref double jarg4);

  /// <summary>
  /// Used by the RotationalDimension constructor before it hands the pointer to PhysicalDimension.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_RotationalDimension_SWIGUpcast")]
  public static extern IntPtr RotationalDimension_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_SensorEvent_SWIGUpcast")]
  public static extern IntPtr SensorEvent_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_delete_SensorEvent")]
  public static extern void delete_SensorEvent(HandleRef jarg1);

  /// <summary>
  /// SensorEvent constructors take either a string or nothing.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_new_SensorEvent__SWIG_0")]
  public static extern IntPtr new_SensorEvent__SWIG_0(string jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_new_SensorEvent__SWIG_1")]
  public static extern IntPtr new_SensorEvent__SWIG_1();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_SensorEvent_getName")]
  public static extern string SensorEvent_getName(HandleRef jarg1);

  /// <summary>
  /// triggerEvent takes three handles after the double and triggerParticleEvent takes five; the
  /// TagOperation entries below have the same shapes.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_SensorEvent_triggerEvent")]
  public static extern void SensorEvent_triggerEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_SensorEvent_triggerParticleEvent")]
  public static extern void SensorEvent_triggerParticleEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  /// <summary>
  /// Used by the SensorOperation constructor to convert its pointer for the SensorEvent base.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_SensorOperation_SWIGUpcast")]
  public static extern IntPtr SensorOperation_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Called by SensorOperation.update with the wrapper's handle and the value t unchanged.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_SensorOperation_update")]
  public static extern void SensorOperation_update(HandleRef jarg1, double jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_TagOperation_SWIGUpcast")]
  public static extern IntPtr TagOperation_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_delete_TagOperation")]
  public static extern void delete_TagOperation(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_new_TagOperation__SWIG_0")]
  public static extern IntPtr new_TagOperation__SWIG_0(string jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_new_TagOperation__SWIG_1")]
  public static extern IntPtr new_TagOperation__SWIG_1();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_TagOperation_triggerEvent")]
  public static extern void TagOperation_triggerEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_TagOperation_triggerParticleEvent")]
  public static extern void TagOperation_triggerParticleEvent(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_TagOperation_isExecuted")]
  public static extern bool TagOperation_isExecuted(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Unit_SWIGUpcast")]
  public static extern IntPtr Unit_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Unit_isInitialized")]
  public static extern bool Unit_isInitialized(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Unit_isValid")]
  public static extern bool Unit_isValid(HandleRef jarg1);

  /// <summary>
  /// Passes a second handle and returns nothing.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Unit_attach")]
  public static extern void Unit_attach(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Unit_getAttachmentBody")]
  public static extern IntPtr Unit_getAttachmentBody(HandleRef jarg1);

  /// <summary>
  /// Takes an int besides the handle and returns a raw pointer for the caller to wrap.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Unit_getPreferedConnector")]
  public static extern IntPtr Unit_getPreferedConnector(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Three connect overloads: SWIG_0 passes handle, handle, int, handle; SWIG_1 passes three
  /// handles; SWIG_2 passes two. Each returns a bool.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Unit_connect__SWIG_0")]
  public static extern bool Unit_connect__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Unit_connect__SWIG_1")]
  public static extern bool Unit_connect__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Unit_connect__SWIG_2")]
  public static extern bool Unit_connect__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Unit_disconnect")]
  public static extern bool Unit_disconnect(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// getDimension takes an int, while getDimensions returns a raw pointer to the whole collection.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Unit_getDimension")]
  public static extern IntPtr Unit_getDimension(HandleRef jarg1, int jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Unit_getDimensions")]
  public static extern IntPtr Unit_getDimensions(HandleRef jarg1);

  /// <summary>
  /// Returns a double from an int argument; RotationalUnit has its own entry with the same shape.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Unit_calculateRatio")]
  public static extern double Unit_calculateRatio(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a double. RotationalUnit adds torque and rotations-per-minute getters of the same
  /// shape.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Unit_getPowerTransmitted")]
  public static extern double Unit_getPowerTransmitted(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Unit_getChildren")]
  public static extern IntPtr Unit_getChildren(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Unit_getParents")]
  public static extern IntPtr Unit_getParents(HandleRef jarg1);

  /// <summary>
  /// getChild and getParent take a uint index. As with the connector getters, a negative int
  /// converts to a huge index: -1 becomes 4294967295.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Unit_getChild")]
  public static extern IntPtr Unit_getChild(HandleRef jarg1, uint jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Unit_getParent")]
  public static extern IntPtr Unit_getParent(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Traversal state is read as a bool or as a raw pointer, and written as a bool.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Unit_getTraversed")]
  public static extern bool Unit_getTraversed(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Unit_getTraversedPointer")]
  public static extern IntPtr Unit_getTraversedPointer(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Unit_setTraversed")]
  public static extern void Unit_setTraversed(HandleRef jarg1, bool jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Unit_addNotification")]
  public static extern bool Unit_addNotification(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Unit_removeNotification")]
  public static extern bool Unit_removeNotification(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Unit_preUpdate")]
  public static extern bool Unit_preUpdate(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Returns a raw pointer for the caller to wrap.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Unit_getPowerLine")]
  public static extern IntPtr Unit_getPowerLine(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_RotationalUnit_SWIGUpcast")]
  public static extern IntPtr RotationalUnit_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Parameterless factory that returns a raw pointer to a new rotational unit for the caller to
  /// wrap.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_new_RotationalUnit")]
  public static extern IntPtr new_RotationalUnit();

  /// <summary>
  /// RotationalUnit and Differential each redeclare connect as two overloads, one with three
  /// handles and one with two, bound to their own symbols.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_RotationalUnit_connect__SWIG_0")]
  public static extern bool RotationalUnit_connect__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_RotationalUnit_connect__SWIG_1")]
  public static extern bool RotationalUnit_connect__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_RotationalUnit_getDeliveredTorque")]
  public static extern double RotationalUnit_getDeliveredTorque(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_RotationalUnit_getRotationsPerMinute")]
  public static extern double RotationalUnit_getRotationsPerMinute(HandleRef jarg1);

  /// <summary>
  /// Damping and inertia setters take a double, the direction setters take a handle, and
  /// getDirection returns a raw pointer.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_RotationalUnit_setAngularVelocityDamping")]
  public static extern void RotationalUnit_setAngularVelocityDamping(HandleRef jarg1, double jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_RotationalUnit_getRotationalDimension")]
  public static extern IntPtr RotationalUnit_getRotationalDimension(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_RotationalUnit_calculateRatio")]
  public static extern double RotationalUnit_calculateRatio(HandleRef jarg1, int jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_RotationalUnit_setInertia")]
  public static extern void RotationalUnit_setInertia(HandleRef jarg1, double jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_RotationalUnit_setLocalDirection")]
  public static extern void RotationalUnit_setLocalDirection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_RotationalUnit_setDirection")]
  public static extern void RotationalUnit_setDirection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_RotationalUnit_getDirection")]
  public static extern IntPtr RotationalUnit_getDirection(HandleRef jarg1);

  /// <summary>
  /// The two conversion entries take no handle, so they can be called without any unit object.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_RotationalUnit_convertAngularVelocityToRPM")]
  public static extern double RotationalUnit_convertAngularVelocityToRPM(double jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_RotationalUnit_convertRPMtoAngularVelocity")]
  public static extern double RotationalUnit_convertRPMtoAngularVelocity(double jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_RotationalUnit_addNotification")]
  public static extern bool RotationalUnit_addNotification(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_RotationalUnit_removeNotification")]
  public static extern bool RotationalUnit_removeNotification(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_RotationalUnit_preUpdate")]
  public static extern bool RotationalUnit_preUpdate(HandleRef jarg1, double jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Differential_SWIGUpcast")]
  public static extern IntPtr Differential_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_new_Differential")]
  public static extern IntPtr new_Differential();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Differential_connect__SWIG_0")]
  public static extern bool Differential_connect__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Differential_connect__SWIG_1")]
  public static extern bool Differential_connect__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Differential_disconnect")]
  public static extern bool Differential_disconnect(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// setLock's bool crosses with the default 4-byte marshaling.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Differential_setLock")]
  public static extern void Differential_setLock(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Like Unit's and RotationalUnit's, it takes only the handle and returns bool.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxModel_Differential_removeNotification")]
  public static extern bool Differential_removeNotification(HandleRef jarg1);
}

}
