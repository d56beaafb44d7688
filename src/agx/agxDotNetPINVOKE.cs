/*
 * Declares the native entry points of the agxDotNetNative library that the wrapper classes call,
 * and routes native errors back into managed code. Native code reports an error by invoking one of
 * two registered callbacks, which store an exception in a per-thread slot that managed code reads
 * through Pending and Retrieve. Registration happens in the helper's static constructor, which
 * runs when the static field below is initialized on first use of this class. Objects cross the
 * boundary as raw pointers: new_ functions return one, instance functions take the object as a
 * leading HandleRef, and delete_ functions free it.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

/// <summary>
/// Holds only static members, and being internal it is reachable only inside this assembly.
/// </summary>
internal class agxDotNetPINVOKE {

  /// <summary>
  /// Holds at most one exception per thread, between a native error callback and the managed code
  /// that picks it up.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, so an error raised on one thread is never seen
    /// by another; the null initializer applies only on the initializing thread, and other threads
    /// start at null anyway.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;

    /// <summary>
    /// True while an exception is stored and not yet retrieved.
    /// </summary>
    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    /// <summary>
    /// Overwrites any stored exception, so two Set calls before one Retrieve lose the first
    /// exception.
    /// </summary>
    public static void Set(Exception e) {
      pendingException = e;
    }

    /// <summary>
    /// Returns the stored exception, or null when there is none, and clears the slot so the same
    /// exception is never returned twice.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// Registers managed callbacks with the native library so that native errors become managed
  /// exceptions.
  /// </summary>
  protected class SWIGExceptionHelper {
    /// <summary>
    /// These are the signatures native code calls back through; their string arguments arrive
    /// converted from native strings.
    /// </summary>
    public delegate void ExceptionDelegate(string message);
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// The delegates live in static fields so the garbage collector cannot reclaim them while
    /// native code still holds function pointers made from them.
    /// </summary>
    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);

    /// <summary>
    /// Passes both delegates to native code, which receives them as function pointers.
    /// </summary>
    [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_SWIGRegisterExceptionCallbacks")]
    public static extern void SWIGRegisterExceptionCallbacks(ExceptionDelegate applicationDelegate, ExceptionArgumentDelegate argumentNullDelegate);

    /// <summary>
    /// Called from native code, this stores the exception instead of throwing it, because a managed
    /// exception cannot reliably unwind through native frames.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new ApplicationException(message));
    }

    /// <summary>
    /// Native code supplies the message first and the parameter name second, while
    /// ArgumentNullException takes them in the opposite order, hence the swap.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// Runs once, before first use of the type, so both callbacks are registered before any helper
    /// member is touched.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks(applicationDelegate, argumentNullDelegate);
    }
  }

  /// <summary>
  /// Creating an instance here forces the helper's static constructor to run while this class
  /// initializes, and that registers the callbacks.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// An explicit static constructor, even an empty one, makes the runtime run the static field
  /// initializers at first use of this class rather than at an earlier point of its choosing.
  /// </summary>
  static agxDotNetPINVOKE() {
  }

  internal static void SWIGRegister() {
  }

  /// <summary>
  /// Each declaration binds to the agxDotNetNative export named by EntryPoint. The library loads at
  /// the first call, and a missing library or export surfaces then as DllNotFoundException or
  /// EntryPointNotFoundException.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_AffineMatrix4x4")]
  public static extern void delete_AffineMatrix4x4(HandleRef jarg1);

  /// <summary>
  /// new_ functions return a pointer to a freshly created native object; a wrapper that receives it
  /// with ownership true, as Vec3 and UInt32Vector do, later makes the matching delete_ call.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_AffineMatrix4x4")]
  public static extern IntPtr new_AffineMatrix4x4();

  /// <summary>
  /// delete_ functions take the object as a HandleRef; the wrappers zero their own handle straight
  /// after, so a freed pointer is not passed again.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_AttachmentPair")]
  public static extern void delete_AttachmentPair(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_AttachmentPair")]
  public static extern IntPtr new_AttachmentPair();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_ByteAllocator")]
  public static extern void delete_ByteAllocator(HandleRef jarg1);

  /// <summary>
  /// Numeric suffixes tell apart overloads of one native function: here _0 takes a string, _1 takes
  /// nothing and _2 takes another object's handle.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_ByteAllocator__SWIG_0")]
  public static extern IntPtr new_ByteAllocator__SWIG_0(string jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_ByteAllocator__SWIG_1")]
  public static extern IntPtr new_ByteAllocator__SWIG_1();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_ByteAllocator__SWIG_2")]
  public static extern IntPtr new_ByteAllocator__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// In instance calls the first HandleRef is the object acted on. HandleRef keeps its wrapper
  /// reachable until the call returns, so a finalizer cannot delete the object mid-call.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ByteAllocator_Assign")]
  public static extern IntPtr ByteAllocator_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// For string returns the marshaller copies the native characters into a new managed string. No
  /// declaration here sets CharSet, so string parameters and returns use the default ANSI
  /// conversion.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ByteAllocator_getName")]
  public static extern string ByteAllocator_getName(HandleRef jarg1);

  /// <summary>
  /// The two arities differ only by a trailing uint; the IntPtr result is raw native memory that no
  /// managed object wraps.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ByteAllocator_allocateBytes__SWIG_0")]
  public static extern IntPtr ByteAllocator_allocateBytes__SWIG_0(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ByteAllocator_allocateBytes__SWIG_1")]
  public static extern IntPtr ByteAllocator_allocateBytes__SWIG_1(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The deallocate overloads mirror allocate: the memory goes back as a raw IntPtr, with _0 taking
  /// an extra uint and _1 not.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ByteAllocator_deallocateBytes__SWIG_0")]
  public static extern void ByteAllocator_deallocateBytes__SWIG_0(HandleRef jarg1, IntPtr jarg2, uint jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ByteAllocator_deallocateBytes__SWIG_1")]
  public static extern void ByteAllocator_deallocateBytes__SWIG_1(HandleRef jarg1, IntPtr jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ByteAllocator_setContainer")]
  public static extern void ByteAllocator_setContainer(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The standalone variants take no object handle, only uint sizes.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ByteAllocator_standaloneAllocateBytes__SWIG_0")]
  public static extern IntPtr ByteAllocator_standaloneAllocateBytes__SWIG_0(uint jarg1, uint jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ByteAllocator_standaloneAllocateBytes__SWIG_1")]
  public static extern IntPtr ByteAllocator_standaloneAllocateBytes__SWIG_1(uint jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ByteAllocator_standaloneDeallocateTypes")]
  public static extern void ByteAllocator_standaloneDeallocateTypes(IntPtr jarg1);

  /// <summary>
  /// _set/_get pairs with no handle argument read and write values held outside any object; uint is
  /// blittable, so patterns cross as plain 32-bit values.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ByteAllocator_initMemoryFlag_set")]
  public static extern void ByteAllocator_initMemoryFlag_set(bool jarg1);

  /// <summary>
  /// Without a MarshalAs attribute, bool crosses as a 4-byte value in which any nonzero value means
  /// true, for parameters and returns alike.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ByteAllocator_initMemoryFlag_get")]
  public static extern bool ByteAllocator_initMemoryFlag_get();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ByteAllocator_allocatedMemoryPattern_set")]
  public static extern void ByteAllocator_allocatedMemoryPattern_set(uint jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ByteAllocator_allocatedMemoryPattern_get")]
  public static extern uint ByteAllocator_allocatedMemoryPattern_get();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ByteAllocator_deallocatedMemoryPattern_set")]
  public static extern void ByteAllocator_deallocatedMemoryPattern_set(uint jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ByteAllocator_deallocatedMemoryPattern_get")]
  public static extern uint ByteAllocator_deallocatedMemoryPattern_get();

  /// <summary>
  /// initMemory takes a raw IntPtr rather than a handle, so nothing keeps that memory alive for the
  /// caller; it must stay valid through the call.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ByteAllocator_initMemory")]
  public static extern void ByteAllocator_initMemory(IntPtr jarg1, uint jarg2, uint jarg3);

  /// <summary>
  /// swap takes two object handles, and both wrappers stay reachable until it returns.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ByteAllocator_swap")]
  public static extern void ByteAllocator_swap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// _SWIGUpcast functions turn a raw derived-object pointer into its base-class pointer. They take
  /// IntPtr rather than HandleRef because they run in a wrapper constructor, as in ScrewController,
  /// before any handle exists.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Component_SWIGUpcast")]
  public static extern IntPtr Component_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// ConfigSingleton calls take no object handle; settings and cfg hand back raw pointers.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConfigSingleton_loadDefaultConfiguration")]
  public static extern void ConfigSingleton_loadDefaultConfiguration();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_ConfigSingleton")]
  public static extern IntPtr new_ConfigSingleton();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConfigSingleton_settings")]
  public static extern IntPtr ConfigSingleton_settings();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConfigSingleton_cfg")]
  public static extern IntPtr ConfigSingleton_cfg();

  /// <summary>
  /// getNumDOF returns the count as an int, and the 1DOF getters below return raw pointers that
  /// still need wrapping.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Constraint_SWIGUpcast")]
  public static extern IntPtr Constraint_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Constraint_getNumDOF")]
  public static extern int Constraint_getNumDOF(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Constraint1DOF_SWIGUpcast")]
  public static extern IntPtr Constraint1DOF_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Constraint1DOF_getLock1D__SWIG_0")]
  public static extern IntPtr Constraint1DOF_getLock1D__SWIG_0(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Constraint1DOF_getMotor1D__SWIG_0")]
  public static extern IntPtr Constraint1DOF_getMotor1D__SWIG_0(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Constraint1DOF_getElectricMotorController__SWIG_0")]
  public static extern IntPtr Constraint1DOF_getElectricMotorController__SWIG_0(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Constraint1DOF_getRange1D__SWIG_0")]
  public static extern IntPtr Constraint1DOF_getRange1D__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Angle and speed come back as plain doubles read from native state on each call.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Constraint1DOF_getAngle")]
  public static extern double Constraint1DOF_getAngle(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Constraint1DOF_getCurrentSpeed")]
  public static extern double Constraint1DOF_getCurrentSpeed(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Constraint2DOF_SWIGUpcast")]
  public static extern IntPtr Constraint2DOF_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The 2DOF getters take an extra int by value after the handle; getScrew1D takes none.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Constraint2DOF_getLock1D__SWIG_0")]
  public static extern IntPtr Constraint2DOF_getLock1D__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Constraint2DOF_getMotor1D__SWIG_0")]
  public static extern IntPtr Constraint2DOF_getMotor1D__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Constraint2DOF_getElectricMotorController__SWIG_0")]
  public static extern IntPtr Constraint2DOF_getElectricMotorController__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Constraint2DOF_getRange1D__SWIG_0")]
  public static extern IntPtr Constraint2DOF_getRange1D__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Constraint2DOF_getScrew1D__SWIG_0")]
  public static extern IntPtr Constraint2DOF_getScrew1D__SWIG_0(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Constraint2DOF_getAngle")]
  public static extern double Constraint2DOF_getAngle(HandleRef jarg1, int jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Constraint2DOF_getCurrentSpeed")]
  public static extern double Constraint2DOF_getCurrentSpeed(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The _0 constructor takes nothing and _1 takes two handles; getAngle, getDir1 and getDir2 each
  /// return a raw pointer.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintAngleBasedData_SWIGUpcast")]
  public static extern IntPtr ConstraintAngleBasedData_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_ConstraintAngleBasedData")]
  public static extern void delete_ConstraintAngleBasedData(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_ConstraintAngleBasedData__SWIG_0")]
  public static extern IntPtr new_ConstraintAngleBasedData__SWIG_0();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_ConstraintAngleBasedData__SWIG_1")]
  public static extern IntPtr new_ConstraintAngleBasedData__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintAngleBasedData_getAngle")]
  public static extern IntPtr ConstraintAngleBasedData_getAngle(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintAngleBasedData_getDir1")]
  public static extern IntPtr ConstraintAngleBasedData_getDir1(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintAngleBasedData_getDir2")]
  public static extern IntPtr ConstraintAngleBasedData_getDir2(HandleRef jarg1);

  /// <summary>
  /// Each field is a pair: _set takes the object and a value handle, and _get returns the field as
  /// a raw pointer.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_instance_set")]
  public static extern void ConstraintForcesData_instance_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_instance_get")]
  public static extern IntPtr ConstraintForcesData_instance_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_name_set")]
  public static extern void ConstraintForcesData_name_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_name_get")]
  public static extern IntPtr ConstraintForcesData_name_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_type_set")]
  public static extern void ConstraintForcesData_type_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_type_get")]
  public static extern IntPtr ConstraintForcesData_type_get(HandleRef jarg1);

  /// <summary>
  /// The body force and torque fields come in numbered pairs, 1 and 2, with the same set/get shape.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_body1Force_set")]
  public static extern void ConstraintForcesData_body1Force_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_body1Force_get")]
  public static extern IntPtr ConstraintForcesData_body1Force_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_body2Force_set")]
  public static extern void ConstraintForcesData_body2Force_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_body2Force_get")]
  public static extern IntPtr ConstraintForcesData_body2Force_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_body1Torque_set")]
  public static extern void ConstraintForcesData_body1Torque_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_body1Torque_get")]
  public static extern IntPtr ConstraintForcesData_body1Torque_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_body2Torque_set")]
  public static extern void ConstraintForcesData_body2Torque_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_body2Torque_get")]
  public static extern IntPtr ConstraintForcesData_body2Torque_get(HandleRef jarg1);

  /// <summary>
  /// The motor, lock and range force fields follow the same numbered pattern.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_motor1Force_set")]
  public static extern void ConstraintForcesData_motor1Force_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_motor1Force_get")]
  public static extern IntPtr ConstraintForcesData_motor1Force_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_motor2Force_set")]
  public static extern void ConstraintForcesData_motor2Force_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_motor2Force_get")]
  public static extern IntPtr ConstraintForcesData_motor2Force_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_lock1Force_set")]
  public static extern void ConstraintForcesData_lock1Force_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_lock1Force_get")]
  public static extern IntPtr ConstraintForcesData_lock1Force_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_lock2Force_set")]
  public static extern void ConstraintForcesData_lock2Force_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_lock2Force_get")]
  public static extern IntPtr ConstraintForcesData_lock2Force_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_range1Force_set")]
  public static extern void ConstraintForcesData_range1Force_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_range1Force_get")]
  public static extern IntPtr ConstraintForcesData_range1Force_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_range2Force_set")]
  public static extern void ConstraintForcesData_range2Force_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_range2Force_get")]
  public static extern IntPtr ConstraintForcesData_range2Force_get(HandleRef jarg1);

  /// <summary>
  /// The angle and current speed fields are also handle-valued here, not doubles, unlike
  /// Constraint1DOF_getAngle.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_angle1_set")]
  public static extern void ConstraintForcesData_angle1_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_angle1_get")]
  public static extern IntPtr ConstraintForcesData_angle1_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_angle2_set")]
  public static extern void ConstraintForcesData_angle2_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_angle2_get")]
  public static extern IntPtr ConstraintForcesData_angle2_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_currentSpeed1_set")]
  public static extern void ConstraintForcesData_currentSpeed1_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_currentSpeed1_get")]
  public static extern IntPtr ConstraintForcesData_currentSpeed1_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_currentSpeed2_set")]
  public static extern void ConstraintForcesData_currentSpeed2_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ConstraintForcesData_currentSpeed2_get")]
  public static extern IntPtr ConstraintForcesData_currentSpeed2_get(HandleRef jarg1);

  /// <summary>
  /// Creates the record with no arguments and returns its pointer.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_ConstraintForcesData")]
  public static extern IntPtr new_ConstraintForcesData();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ContactMaterial_SWIGUpcast")]
  public static extern IntPtr ContactMaterial_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_ContactMaterial")]
  public static extern void delete_ContactMaterial(HandleRef jarg1);

  /// <summary>
  /// The ContactMaterial constructor takes two object handles.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_ContactMaterial")]
  public static extern IntPtr new_ContactMaterial(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ElectricMotorController_SWIGUpcast")]
  public static extern IntPtr ElectricMotorController_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The _1 constructor takes a handle; getAttachment, getCmToAnchorPosition and
  /// getWorldToAnchorPosition take a uint index after the object handle.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_ElementaryConstraintData")]
  public static extern void delete_ElementaryConstraintData(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_ElementaryConstraintData__SWIG_0")]
  public static extern IntPtr new_ElementaryConstraintData__SWIG_0();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_ElementaryConstraintData__SWIG_1")]
  public static extern IntPtr new_ElementaryConstraintData__SWIG_1(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ElementaryConstraintData_set")]
  public static extern void ElementaryConstraintData_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ElementaryConstraintData_getAttachmentPair")]
  public static extern IntPtr ElementaryConstraintData_getAttachmentPair(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ElementaryConstraintData_getAttachment")]
  public static extern IntPtr ElementaryConstraintData_getAttachment(HandleRef jarg1, uint jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ElementaryConstraintData_getSeparation")]
  public static extern IntPtr ElementaryConstraintData_getSeparation(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ElementaryConstraintData_getCmToAnchorPosition")]
  public static extern IntPtr ElementaryConstraintData_getCmToAnchorPosition(HandleRef jarg1, uint jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ElementaryConstraintData_getWorldToAnchorPosition")]
  public static extern IntPtr ElementaryConstraintData_getWorldToAnchorPosition(HandleRef jarg1, uint jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Frame_SWIGUpcast")]
  public static extern IntPtr Frame_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Frame has delete and a no-argument constructor besides its upcast.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_Frame")]
  public static extern void delete_Frame(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_Frame")]
  public static extern IntPtr new_Frame();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_FrictionModel_SWIGUpcast")]
  public static extern IntPtr FrictionModel_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// initialize passes six arguments positionally (object handle, handle, uint, double, handle,
  /// handle), so callers must keep that order.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_FrictionModel_initialize")]
  public static extern void FrictionModel_initialize(HandleRef jarg1, HandleRef jarg2, uint jarg3, double jarg4, HandleRef jarg5, HandleRef jarg6);

  /// <summary>
  /// The callback getter returns a raw pointer, not an owned object.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_FrictionModel_getNLMCPCallback")]
  public static extern IntPtr FrictionModel_getNLMCPCallback(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_Geometry")]
  public static extern void delete_Geometry(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_Geometry")]
  public static extern IntPtr new_Geometry();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_GeometryContact")]
  public static extern void delete_GeometryContact(HandleRef jarg1);

  /// <summary>
  /// GeometryContact and GeometryPair constructors each take two handles.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_GeometryContact")]
  public static extern IntPtr new_GeometryContact(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_GeometryContactPtrVector")]
  public static extern void delete_GeometryContactPtrVector(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_GeometryContactPtrVector")]
  public static extern IntPtr new_GeometryContactPtrVector();

  /// <summary>
  /// Add takes the element as a handle, unlike UInt32Vector_Add, which takes the value itself.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_GeometryContactPtrVector_Add")]
  public static extern void GeometryContactPtrVector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_GeometryPair")]
  public static extern void delete_GeometryPair(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_GeometryPair")]
  public static extern IntPtr new_GeometryPair(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Hinge_SWIGUpcast")]
  public static extern IntPtr Hinge_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_Hinge")]
  public static extern void delete_Hinge(HandleRef jarg1);

  /// <summary>
  /// Six constructor overloads: _0 takes no arguments, and _1 to _5 take two to four handles; each
  /// returns a new pointer.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_Hinge__SWIG_0")]
  public static extern IntPtr new_Hinge__SWIG_0();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_Hinge__SWIG_1")]
  public static extern IntPtr new_Hinge__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_Hinge__SWIG_2")]
  public static extern IntPtr new_Hinge__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_Hinge__SWIG_3")]
  public static extern IntPtr new_Hinge__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_Hinge__SWIG_4")]
  public static extern IntPtr new_Hinge__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_Hinge__SWIG_5")]
  public static extern IntPtr new_Hinge__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// addRigidBody takes the object plus two handles and returns a 4-byte marshalled bool.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Hinge_addRigidBody")]
  public static extern bool Hinge_addRigidBody(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Hinge_getNumDOF")]
  public static extern int Hinge_getNumDOF(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_HingeFrame_SWIGUpcast")]
  public static extern IntPtr HingeFrame_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_HingeFrame")]
  public static extern void delete_HingeFrame(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_HingeFrame__SWIG_0")]
  public static extern IntPtr new_HingeFrame__SWIG_0();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_HingeFrame__SWIG_1")]
  public static extern IntPtr new_HingeFrame__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// setAxis and setCenter take one value handle each, setHinge takes two, and getAxis returns a
  /// raw pointer.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_HingeFrame_setAxis")]
  public static extern void HingeFrame_setAxis(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_HingeFrame_setCenter")]
  public static extern void HingeFrame_setCenter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_HingeFrame_setHinge")]
  public static extern void HingeFrame_setHinge(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_HingeFrame_getAxis")]
  public static extern IntPtr HingeFrame_getAxis(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_HookeJoint_SWIGUpcast")]
  public static extern IntPtr HookeJoint_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// HookeJoint constructors take three or two handles, and there is no no-argument overload.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_HookeJoint__SWIG_0")]
  public static extern IntPtr new_HookeJoint__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_HookeJoint__SWIG_1")]
  public static extern IntPtr new_HookeJoint__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_HookeJoint_getNumDOF")]
  public static extern int HookeJoint_getNumDOF(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_HookeJointFrame_SWIGUpcast")]
  public static extern IntPtr HookeJointFrame_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_HookeJointFrame")]
  public static extern void delete_HookeJointFrame(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_HookeJointFrame__SWIG_0")]
  public static extern IntPtr new_HookeJointFrame__SWIG_0();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_HookeJointFrame__SWIG_1")]
  public static extern IntPtr new_HookeJointFrame__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// HookeJointFrame mirrors HingeFrame, with setHooke in place of setHinge.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_HookeJointFrame_setCenter")]
  public static extern void HookeJointFrame_setCenter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_HookeJointFrame_setAxis")]
  public static extern void HookeJointFrame_setAxis(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_HookeJointFrame_setHooke")]
  public static extern void HookeJointFrame_setHooke(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_HookeJointFrame_getAxis")]
  public static extern IntPtr HookeJointFrame_getAxis(HandleRef jarg1);

  /// <summary>
  /// InvalidIndexStruct offers only construction and deletion.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_InvalidIndexStruct")]
  public static extern void delete_InvalidIndexStruct(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_InvalidIndexStruct")]
  public static extern IntPtr new_InvalidIndexStruct();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_IterativeProjectedConeFriction_SWIGUpcast")]
  public static extern IntPtr IterativeProjectedConeFriction_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_IterativeProjectedConeFriction")]
  public static extern void delete_IterativeProjectedConeFriction(HandleRef jarg1);

  /// <summary>
  /// _0 takes an int by value and _1 takes nothing.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_IterativeProjectedConeFriction__SWIG_0")]
  public static extern IntPtr new_IterativeProjectedConeFriction__SWIG_0(int jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_IterativeProjectedConeFriction__SWIG_1")]
  public static extern IntPtr new_IterativeProjectedConeFriction__SWIG_1();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_SWIGUpcast")]
  public static extern IntPtr Journal_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_Journal")]
  public static extern void delete_Journal(HandleRef jarg1);

  /// <summary>
  /// The byte[] parameters are passed as a pointer to the array's first element for the duration of
  /// the call; agxDotNet.StringToUtf8Bytes builds zero-terminated UTF-8 arrays of that shape, and
  /// _0 adds an int.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_Journal__SWIG_0")]
  public static extern IntPtr new_Journal__SWIG_0(byte[] jarg1, int jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_Journal__SWIG_1")]
  public static extern IntPtr new_Journal__SWIG_1(byte[] jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_Journal__SWIG_2")]
  public static extern IntPtr new_Journal__SWIG_2();

  /// <summary>
  /// getName returns a marshalled string, whereas getDiskPath returns a raw pointer.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_getName")]
  public static extern string Journal_getName(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_getDiskPath")]
  public static extern IntPtr Journal_getDiskPath(HandleRef jarg1);

  /// <summary>
  /// convert takes no object handle: two byte arrays and an int.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_convert")]
  public static extern void Journal_convert(byte[] jarg1, byte[] jarg2, int jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_getArchiveFormat")]
  public static extern int Journal_getArchiveFormat(HandleRef jarg1);

  /// <summary>
  /// jumpToFrame takes a uint and jumpToTime a double, and both report success as bool.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_jumpToFrame")]
  public static extern bool Journal_jumpToFrame(HandleRef jarg1, uint jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_jumpToTime")]
  public static extern bool Journal_jumpToTime(HandleRef jarg1, double jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_sanityCheck")]
  public static extern bool Journal_sanityCheck(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// _0 takes four arguments with an int third; _1 drops the trailing handle.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_attach__SWIG_0")]
  public static extern void Journal_attach__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_attach__SWIG_1")]
  public static extern void Journal_attach__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_detach")]
  public static extern void Journal_detach(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_setMode")]
  public static extern void Journal_setMode(HandleRef jarg1, int jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_getMode")]
  public static extern int Journal_getMode(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_loadConfiguration")]
  public static extern void Journal_loadConfiguration(HandleRef jarg1, byte[] jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_addDataBinding")]
  public static extern void Journal_addDataBinding(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_removeDataBinding")]
  public static extern bool Journal_removeDataBinding(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// flush _0 takes a bool and _1 takes none.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_flush__SWIG_0")]
  public static extern void Journal_flush__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_flush__SWIG_1")]
  public static extern void Journal_flush__SWIG_1(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_setExceptionHandler")]
  public static extern void Journal_setExceptionHandler(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_getExceptionHandler")]
  public static extern IntPtr Journal_getExceptionHandler(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_getFileJournal")]
  public static extern IntPtr Journal_getFileJournal(HandleRef jarg1);

  /// <summary>
  /// Session lookups mix name types: getSession, createNewSession _1, setCurrentSession _0 and _1
  /// and removeSession take string with the default ANSI conversion, while renameCurrentSession
  /// takes byte[].
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_getSession")]
  public static extern IntPtr Journal_getSession(HandleRef jarg1, string jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_createNewSession__SWIG_0")]
  public static extern IntPtr Journal_createNewSession__SWIG_0(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_createNewSession__SWIG_1")]
  public static extern IntPtr Journal_createNewSession__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_setCurrentSession__SWIG_0")]
  public static extern IntPtr Journal_setCurrentSession__SWIG_0(HandleRef jarg1, string jarg2, bool jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_setCurrentSession__SWIG_1")]
  public static extern IntPtr Journal_setCurrentSession__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// setCurrentSession _2 and _3 take a session handle instead of a name and return nothing.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_setCurrentSession__SWIG_2")]
  public static extern void Journal_setCurrentSession__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_setCurrentSession__SWIG_3")]
  public static extern void Journal_setCurrentSession__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_getCurrentSession")]
  public static extern IntPtr Journal_getCurrentSession(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_renameCurrentSession")]
  public static extern bool Journal_renameCurrentSession(HandleRef jarg1, byte[] jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_removeSession")]
  public static extern bool Journal_removeSession(HandleRef jarg1, string jarg2);

  /// <summary>
  /// getTrack through getFileWriter each return a raw pointer from the journal.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_getTrack")]
  public static extern IntPtr Journal_getTrack(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_getSimulationReader")]
  public static extern IntPtr Journal_getSimulationReader(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_getSimulationWriter")]
  public static extern IntPtr Journal_getSimulationWriter(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_getFileReader")]
  public static extern IntPtr Journal_getFileReader(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_getFileWriter")]
  public static extern IntPtr Journal_getFileWriter(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_setSceneLoader")]
  public static extern void Journal_setSceneLoader(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// findNewestSession has no object handle: it takes a byte array and then two handles, and
  /// returns bool.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_findNewestSession")]
  public static extern bool Journal_findNewestSession(byte[] jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_attachStandalone")]
  public static extern void Journal_attachStandalone(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Journal_saveScene")]
  public static extern void Journal_saveScene(HandleRef jarg1);

  /// <summary>
  /// Like the other upcasts, these take and return raw IntPtr values.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_JournalArchive_SWIGUpcast")]
  public static extern IntPtr JournalArchive_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_LockController_SWIGUpcast")]
  public static extern IntPtr LockController_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Material_SWIGUpcast")]
  public static extern IntPtr Material_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_Material")]
  public static extern void delete_Material(HandleRef jarg1);

  /// <summary>
  /// The name argument uses the default ANSI string conversion, and getName returns a marshalled
  /// string.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_Material")]
  public static extern IntPtr new_Material(string jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Material_getName")]
  public static extern string Material_getName(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_Matrix4x4")]
  public static extern void delete_Matrix4x4(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_Matrix4x4")]
  public static extern IntPtr new_Matrix4x4();

  /// <summary>
  /// Name_str returns text through the string marshaller.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Name_str")]
  public static extern string Name_str(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ParticleEmitter_SWIGUpcast")]
  public static extern IntPtr ParticleEmitter_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_RangeController_SWIGUpcast")]
  public static extern IntPtr RangeController_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_RigidBody_SWIGUpcast")]
  public static extern IntPtr RigidBody_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_RigidBody")]
  public static extern void delete_RigidBody(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_RigidBody")]
  public static extern IntPtr new_RigidBody();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ScaleBoxFrictionModel_SWIGUpcast")]
  public static extern IntPtr ScaleBoxFrictionModel_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_ScaleBoxFrictionModel")]
  public static extern void delete_ScaleBoxFrictionModel(HandleRef jarg1);

  /// <summary>
  /// _0 takes an int and _1 takes nothing, like IterativeProjectedConeFriction.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_ScaleBoxFrictionModel__SWIG_0")]
  public static extern IntPtr new_ScaleBoxFrictionModel__SWIG_0(int jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_ScaleBoxFrictionModel__SWIG_1")]
  public static extern IntPtr new_ScaleBoxFrictionModel__SWIG_1();

  /// <summary>
  /// initialize has the same six-argument positional shape as FrictionModel_initialize.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ScaleBoxFrictionModel_initialize")]
  public static extern void ScaleBoxFrictionModel_initialize(HandleRef jarg1, HandleRef jarg2, uint jarg3, double jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ScaleBoxFrictionModel_getNLMCPCallback")]
  public static extern IntPtr ScaleBoxFrictionModel_getNLMCPCallback(HandleRef jarg1);

  /// <summary>
  /// ScrewController's constructor calls this upcast.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_ScrewController_SWIGUpcast")]
  public static extern IntPtr ScrewController_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// TargetSpeedController's constructor calls this upcast.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_TargetSpeedController_SWIGUpcast")]
  public static extern IntPtr TargetSpeedController_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_TaskTimingReportHandle")]
  public static extern void delete_TaskTimingReportHandle(HandleRef jarg1);

  /// <summary>
  /// The constructor takes a raw IntPtr first and a handle second.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_TaskTimingReportHandle")]
  public static extern IntPtr new_TaskTimingReportHandle(IntPtr jarg1, HandleRef jarg2);

  /// <summary>
  /// report takes three doubles; reportWallAndOverhead _0 adds a trailing IntPtr, and _1 takes two
  /// doubles only.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_TaskTimingReportHandle_report")]
  public static extern void TaskTimingReportHandle_report(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_TaskTimingReportHandle_reportWallAndOverhead__SWIG_0")]
  public static extern void TaskTimingReportHandle_reportWallAndOverhead__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, IntPtr jarg4);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_TaskTimingReportHandle_reportWallAndOverhead__SWIG_1")]
  public static extern void TaskTimingReportHandle_reportWallAndOverhead__SWIG_1(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_TaskTimingReportHandle_reportCostAndAdditionalOverhead")]
  public static extern void TaskTimingReportHandle_reportCostAndAdditionalOverhead(HandleRef jarg1, double jarg2, double jarg3);

  /// <summary>
  /// The wall time, overhead and compute cost getters return raw pointers.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_TaskTimingReportHandle_getWallTime")]
  public static extern IntPtr TaskTimingReportHandle_getWallTime(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_TaskTimingReportHandle_getOverhead")]
  public static extern IntPtr TaskTimingReportHandle_getOverhead(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_TaskTimingReportHandle_getComputeCost")]
  public static extern IntPtr TaskTimingReportHandle_getComputeCost(HandleRef jarg1);

  /// <summary>
  /// Instance calls take the thread's handle; getCurrentThread, getMainThread, isMainThread and
  /// similar calls take none.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_start")]
  public static extern void Thread_start(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_stop")]
  public static extern void Thread_stop(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_getId")]
  public static extern uint Thread_getId(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_getCurrentThread")]
  public static extern IntPtr Thread_getCurrentThread();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_getCurrentThreadDescription")]
  public static extern string Thread_getCurrentThreadDescription();

  /// <summary>
  /// getThread takes a uint, the same type getId returns.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_getThread")]
  public static extern IntPtr Thread_getThread(uint jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_getMainThread")]
  public static extern IntPtr Thread_getMainThread();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_makeCurrentThreadMainThread")]
  public static extern void Thread_makeCurrentThreadMainThread();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_registerAsAgxThread")]
  public static extern IntPtr Thread_registerAsAgxThread();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_unregisterAsAgxThread")]
  public static extern void Thread_unregisterAsAgxThread();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_isMainThread")]
  public static extern bool Thread_isMainThread();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_deactivate")]
  public static extern void Thread_deactivate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_isActive")]
  public static extern bool Thread_isActive(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_isShuttingDown")]
  public static extern bool Thread_isShuttingDown();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_setEnableJobTimeline")]
  public static extern void Thread_setEnableJobTimeline(bool jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_getEnableJobTimeline")]
  public static extern bool Thread_getEnableJobTimeline();

  /// <summary>
  /// reportSystemJob takes the thread handle, two 64-bit unsigned values and a string.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_reportSystemJob")]
  public static extern void Thread_reportSystemJob(HandleRef jarg1, ulong jarg2, ulong jarg3, string jarg4);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_getOverheadTime")]
  public static extern double Thread_getOverheadTime(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_resetOverheadTime")]
  public static extern void Thread_resetOverheadTime(HandleRef jarg1);

  /// <summary>
  /// generateUuid returns a raw pointer.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_generateUuid")]
  public static extern IntPtr Thread_generateUuid(HandleRef jarg1);

  /// <summary>
  /// doWork _0 takes a bool and _1 takes none.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_doWork__SWIG_0")]
  public static extern void Thread_doWork__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_doWork__SWIG_1")]
  public static extern void Thread_doWork__SWIG_1(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_initThreadSystem")]
  public static extern void Thread_initThreadSystem();

  /// <summary>
  /// dumpTimelineLogs takes a byte array, while flushTimelineLogs takes nothing.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_dumpTimelineLogs")]
  public static extern void Thread_dumpTimelineLogs(byte[] jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_resetStartTick")]
  public static extern void Thread_resetStartTick();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_flushTimelineLogs")]
  public static extern void Thread_flushTimelineLogs();

  /// <summary>
  /// allocatePerThreadStorage returns a raw pointer; read, write and free take a handle, and write
  /// passes its value as a raw IntPtr.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_allocatePerThreadStorage")]
  public static extern IntPtr Thread_allocatePerThreadStorage();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_readPerThreadStorage")]
  public static extern IntPtr Thread_readPerThreadStorage(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_writePerThreadStorage")]
  public static extern void Thread_writePerThreadStorage(HandleRef jarg1, IntPtr jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_freePerThreadStorage")]
  public static extern void Thread_freePerThreadStorage(HandleRef jarg1);

  /// <summary>
  /// immediateLogging is a get/set pair with no object handle.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_immediateLogging_set")]
  public static extern void Thread_immediateLogging_set(bool jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_immediateLogging_get")]
  public static extern bool Thread_immediateLogging_get();

  /// <summary>
  /// log takes a string and returns an int.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_log")]
  public static extern int Thread_log(string jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_flushLogs")]
  public static extern void Thread_flushLogs();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_setEnableRebind")]
  public static extern void Thread_setEnableRebind(HandleRef jarg1, bool jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Thread_getEnableRebind")]
  public static extern bool Thread_getEnableRebind(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_TimeGovernor_SWIGUpcast")]
  public static extern IntPtr TimeGovernor_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_TimeGovernor")]
  public static extern void delete_TimeGovernor(HandleRef jarg1);

  /// <summary>
  /// _0 takes nothing and _1 takes a handle; the time step crosses as a double.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_TimeGovernor__SWIG_0")]
  public static extern IntPtr new_TimeGovernor__SWIG_0();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_TimeGovernor__SWIG_1")]
  public static extern IntPtr new_TimeGovernor__SWIG_1(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_TimeGovernor_setTimeStep")]
  public static extern void TimeGovernor_setTimeStep(HandleRef jarg1, double jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_TimeGovernor_getTimeStep")]
  public static extern double TimeGovernor_getTimeStep(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_Timer")]
  public static extern void delete_Timer(HandleRef jarg1);

  /// <summary>
  /// The Timer constructor _0 takes a bool and _1 takes nothing.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_Timer__SWIG_0")]
  public static extern IntPtr new_Timer__SWIG_0(bool jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_Timer__SWIG_1")]
  public static extern IntPtr new_Timer__SWIG_1();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Timer_start")]
  public static extern void Timer_start(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Timer_stop")]
  public static extern void Timer_stop(HandleRef jarg1);

  /// <summary>
  /// reset _0 takes a bool and _1 takes none.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Timer_reset__SWIG_0")]
  public static extern void Timer_reset__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Timer_reset__SWIG_1")]
  public static extern void Timer_reset__SWIG_1(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Timer_getTime")]
  public static extern double Timer_getTime(HandleRef jarg1);

  /// <summary>
  /// Tick counts cross as ulong, 64-bit unsigned, and getTime and getCurrentTime return doubles.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Timer_getNumTicks")]
  public static extern ulong Timer_getNumTicks(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Timer_getStartTick")]
  public static extern ulong Timer_getStartTick(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Timer_isRunning")]
  public static extern bool Timer_isRunning(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Timer_getCurrentTime")]
  public static extern double Timer_getCurrentTime(HandleRef jarg1);

  /// <summary>
  /// getCurrentTick, convertToMs and initClockSpeed take no Timer handle; convertToMs maps a ulong
  /// to a double.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Timer_getCurrentTick")]
  public static extern ulong Timer_getCurrentTick();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Timer_convertToMs")]
  public static extern double Timer_convertToMs(ulong jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Timer_initClockSpeed")]
  public static extern void Timer_initClockSpeed();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_TimingInfo")]
  public static extern void delete_TimingInfo(HandleRef jarg1);

  /// <summary>
  /// current and accumulated are double-valued field pairs.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_TimingInfo_current_set")]
  public static extern void TimingInfo_current_set(HandleRef jarg1, double jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_TimingInfo_current_get")]
  public static extern double TimingInfo_current_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_TimingInfo_accumulated_set")]
  public static extern void TimingInfo_accumulated_set(HandleRef jarg1, double jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_TimingInfo_accumulated_get")]
  public static extern double TimingInfo_accumulated_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_TimingInfo")]
  public static extern IntPtr new_TimingInfo();

  /// <summary>
  /// These back the UInt32Vector class, where Add passes the uint value directly.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_UInt32Vector")]
  public static extern void delete_UInt32Vector(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_UInt32Vector")]
  public static extern IntPtr new_UInt32Vector();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_UInt32Vector_Add")]
  public static extern void UInt32Vector_Add(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// These back Uuid.Dispose and Uuid.str.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_Uuid")]
  public static extern void delete_Uuid(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Uuid_str")]
  public static extern string Uuid_str(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_Vec3")]
  public static extern void delete_Vec3(HandleRef jarg1);

  /// <summary>
  /// These back the Vec3 class: the constructor takes x, y and z, and each accessor reads one
  /// component.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_Vec3")]
  public static extern IntPtr new_Vec3(double jarg1, double jarg2, double jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Vec3_x")]
  public static extern double Vec3_x(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Vec3_y")]
  public static extern double Vec3_y(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_Vec3_z")]
  public static extern double Vec3_z(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_delete_Vec4")]
  public static extern void delete_Vec4(HandleRef jarg1);

  /// <summary>
  /// The Vec4 constructor takes four doubles in x, y, z, w order.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_new_Vec4")]
  public static extern IntPtr new_Vec4(double jarg1, double jarg2, double jarg3, double jarg4);

  /// <summary>
  /// Upcast for agxObject, with the same IntPtr-in, IntPtr-out shape as the rest.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agx_agxObject_SWIGUpcast")]
  public static extern IntPtr agxObject_SWIGUpcast(IntPtr jarg1);
}

}
