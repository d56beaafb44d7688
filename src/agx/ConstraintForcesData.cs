/*
 * Views a native record of constraint force data as a set of array-valued properties. These cover
 * constraint instances, names and types, forces and torques for two bodies, and numbered motor,
 * lock and range forces, angles and speeds. Each getter asks native code for the field and wraps
 * the pointer without ownership, and each setter passes the wrapped array's pointer back. The
 * public constructor creates an owned record, yet Dispose refuses to delete an owned record and
 * throws. Only the instance property checks for a pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class ConstraintForcesData : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// Set by the constructor; when true, Dispose throws instead of freeing the record.
    /// </summary>
    protected bool swigCMemOwn;

    internal ConstraintForcesData(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(ConstraintForcesData obj) {
      // A null wrapper becomes a zero handle here, so a null argument reaches native code as a
      // null pointer.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The lock and the zero-handle test allow repeated calls. A non-owning wrapper ends with its
    /// handle zeroed and finalization suppressed.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // The flag is cleared before the throw, so the handle stays set and SuppressFinalize
            // is never reached on this path.
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// This is the only property whose accessors check for a native exception; the setter and the
    /// getter both rethrow one if it was recorded.
    /// </summary>
    public SWIGTYPE_p_agxData__ArrayT_agx__Physics__ConstraintForcesPtr_t instance {
      set {
        // A null value passes a zero pointer to the native setter, and no reference to the managed
        // value is kept.
        agxDotNetPINVOKE.ConstraintForcesData_instance_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Physics__ConstraintForcesPtr_t.getCPtr(value));
        if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // Unlike the other getters, this has no zero-pointer check, so it always returns a wrapper
        // and never null.
        SWIGTYPE_p_agxData__ArrayT_agx__Physics__ConstraintForcesPtr_t ret = new SWIGTYPE_p_agxData__ArrayT_agx__Physics__ConstraintForcesPtr_t(agxDotNetPINVOKE.ConstraintForcesData_instance_get(swigCPtr), false);
        if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The name and type properties share one array type and one pattern of access; only the native
    /// field differs.
    /// </summary>
    public SWIGTYPE_p_agxData__ArrayT_agx__Name_t name {
      set {
        agxDotNetPINVOKE.ConstraintForcesData_name_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Name_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxDotNetPINVOKE.ConstraintForcesData_name_get(swigCPtr);
        // A zero pointer becomes null. Otherwise the wrapper is built with ownership false and
        // holds no reference to this object, so it does not keep this record reachable.
        SWIGTYPE_p_agxData__ArrayT_agx__Name_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Name_t(cPtr, false);
        return ret;
      } 
    }

    public SWIGTYPE_p_agxData__ArrayT_agx__Name_t type {
      set {
        agxDotNetPINVOKE.ConstraintForcesData_type_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Name_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxDotNetPINVOKE.ConstraintForcesData_type_get(swigCPtr);
        SWIGTYPE_p_agxData__ArrayT_agx__Name_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Name_t(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Forces and torques use one Vec3 array type, and the digit in each name selects the first or
    /// second body.
    /// </summary>
    public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t body1Force {
      set {
        // Only the value's pointer is passed on, and this class keeps no reference to the managed
        // value after the call.
        agxDotNetPINVOKE.ConstraintForcesData_body1Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxDotNetPINVOKE.ConstraintForcesData_body1Force_get(swigCPtr);
        SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t(cPtr, false);
        return ret;
      } 
    }

    public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t body2Force {
      set {
        agxDotNetPINVOKE.ConstraintForcesData_body2Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxDotNetPINVOKE.ConstraintForcesData_body2Force_get(swigCPtr);
        SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t(cPtr, false);
        return ret;
      } 
    }

    public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t body1Torque {
      set {
        agxDotNetPINVOKE.ConstraintForcesData_body1Torque_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxDotNetPINVOKE.ConstraintForcesData_body1Torque_get(swigCPtr);
        SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t(cPtr, false);
        return ret;
      } 
    }

    public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t body2Torque {
      set {
        agxDotNetPINVOKE.ConstraintForcesData_body2Torque_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxDotNetPINVOKE.ConstraintForcesData_body2Torque_get(swigCPtr);
        SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// The motor, lock and range forces, angles and current speeds are all double arrays, each in a
    /// variant numbered 1 and 2.
    /// </summary>
    public SWIGTYPE_p_agxData__ArrayT_double_t motor1Force {
      set {
        agxDotNetPINVOKE.ConstraintForcesData_motor1Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxDotNetPINVOKE.ConstraintForcesData_motor1Force_get(swigCPtr);
        SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
        return ret;
      } 
    }

    public SWIGTYPE_p_agxData__ArrayT_double_t motor2Force {
      set {
        agxDotNetPINVOKE.ConstraintForcesData_motor2Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxDotNetPINVOKE.ConstraintForcesData_motor2Force_get(swigCPtr);
        SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Read and written exactly like motor1Force; only the native field that the calls reach
    /// differs.
    /// </summary>
    public SWIGTYPE_p_agxData__ArrayT_double_t lock1Force {
      set {
        agxDotNetPINVOKE.ConstraintForcesData_lock1Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxDotNetPINVOKE.ConstraintForcesData_lock1Force_get(swigCPtr);
        SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
        return ret;
      } 
    }

    public SWIGTYPE_p_agxData__ArrayT_double_t lock2Force {
      set {
        agxDotNetPINVOKE.ConstraintForcesData_lock2Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxDotNetPINVOKE.ConstraintForcesData_lock2Force_get(swigCPtr);
        SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
        return ret;
      } 
    }

    public SWIGTYPE_p_agxData__ArrayT_double_t range1Force {
      set {
        agxDotNetPINVOKE.ConstraintForcesData_range1Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxDotNetPINVOKE.ConstraintForcesData_range1Force_get(swigCPtr);
        SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
        return ret;
      } 
    }

    public SWIGTYPE_p_agxData__ArrayT_double_t range2Force {
      set {
        agxDotNetPINVOKE.ConstraintForcesData_range2Force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxDotNetPINVOKE.ConstraintForcesData_range2Force_get(swigCPtr);
        SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Like the other double-array getters, this returns null when native code yields a zero
    /// pointer for the field.
    /// </summary>
    public SWIGTYPE_p_agxData__ArrayT_double_t angle1 {
      set {
        agxDotNetPINVOKE.ConstraintForcesData_angle1_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxDotNetPINVOKE.ConstraintForcesData_angle1_get(swigCPtr);
        SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
        return ret;
      } 
    }

    public SWIGTYPE_p_agxData__ArrayT_double_t angle2 {
      set {
        agxDotNetPINVOKE.ConstraintForcesData_angle2_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxDotNetPINVOKE.ConstraintForcesData_angle2_get(swigCPtr);
        SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
        return ret;
      } 
    }

    public SWIGTYPE_p_agxData__ArrayT_double_t currentSpeed1 {
      set {
        agxDotNetPINVOKE.ConstraintForcesData_currentSpeed1_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxDotNetPINVOKE.ConstraintForcesData_currentSpeed1_get(swigCPtr);
        SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
        return ret;
      } 
    }

    public SWIGTYPE_p_agxData__ArrayT_double_t currentSpeed2 {
      set {
        agxDotNetPINVOKE.ConstraintForcesData_currentSpeed2_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxDotNetPINVOKE.ConstraintForcesData_currentSpeed2_get(swigCPtr);
        SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Takes ownership of the new record, so a later Dispose on it throws MethodAccessException.
    /// </summary>
    public ConstraintForcesData() : this(agxDotNetPINVOKE.new_ConstraintForcesData(), true) {
    }

  }

}
