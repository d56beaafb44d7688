/*
 * Wraps native units that form a graph of children and parents joined through connectors and
 * physical dimensions, with RotationalUnit adding rotational state and Differential adding
 * locking. Most methods pass the stored handle and the argument handles to a native function and
 * wrap pointer results in new non-owning objects, or null for zero. Subclasses override connect,
 * disconnect, ratio and the notification and update hooks, so calls through a Unit reference reach
 * the subclass's own native entry point. Public constructors create owning wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {
  using System;
  using System.Runtime.InteropServices;
  
  public class Unit : agx.Referenced {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base gets the pointer cast to its own type, and RotationalUnit and Differential pass
    /// their already cast pointers down in turn, so each level keeps the form it needs.
    /// </summary>
    internal Unit(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.Unit_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    internal static HandleRef getCPtr(Unit obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
  public override void Dispose() {
    lock(this) {
      // An owning wrapper ends here with the ownership flag cleared and an exception thrown, and
      // the base Dispose is not reached on that call.
      if(swigCPtr.Handle != IntPtr.Zero) {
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

  public bool isInitialized() {
    bool ret = agxModelDotNetPINVOKE.Unit_isInitialized(swigCPtr);
    return ret;
  }

  public virtual bool isValid() {
    bool ret = agxModelDotNetPINVOKE.Unit_isValid(swigCPtr);
    return ret;
  }

  public void attach(agx.RigidBody body) {
    agxModelDotNetPINVOKE.Unit_attach(swigCPtr, agx.RigidBody.getCPtr(body));
  }

  public agx.RigidBody getAttachmentBody() {
    IntPtr cPtr = agxModelDotNetPINVOKE.Unit_getAttachmentBody(swigCPtr);
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The integer selects a kind that native code interprets; a zero native result becomes null and
  /// any other result a new non-owning Connector.
  /// </summary>
  public virtual Connector getPreferedConnector(int type) {
    IntPtr cPtr = agxModelDotNetPINVOKE.Unit_getPreferedConnector(swigCPtr, type);
    Connector ret = (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
    return ret;
  }

  /// <summary>
  /// This overload takes the dimension type explicitly and is not virtual, so subclass overrides of
  /// the other connect overloads do not affect it.
  /// </summary>
  public bool connect(Unit otherUnit, int dimType, Connector connector) {
    bool ret = agxModelDotNetPINVOKE.Unit_connect__SWIG_0(swigCPtr, Unit.getCPtr(otherUnit), dimType, Connector.getCPtr(connector));
    return ret;
  }

  public virtual bool connect(Unit unit, Connector connector) {
    bool ret = agxModelDotNetPINVOKE.Unit_connect__SWIG_1(swigCPtr, Unit.getCPtr(unit), Connector.getCPtr(connector));
    return ret;
  }

  public virtual bool connect(Unit unit) {
    bool ret = agxModelDotNetPINVOKE.Unit_connect__SWIG_2(swigCPtr, Unit.getCPtr(unit));
    return ret;
  }

  public virtual bool disconnect(Unit unit) {
    bool ret = agxModelDotNetPINVOKE.Unit_disconnect(swigCPtr, Unit.getCPtr(unit));
    return ret;
  }

  public PhysicalDimension getDimension(int type) {
    IntPtr cPtr = agxModelDotNetPINVOKE.Unit_getDimension(swigCPtr, type);
    PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The vector wrapper is created without a null check and without ownership, so it is never null
  /// here and disposing it leaves the native vector in place.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__PhysicalDimension_t_t getDimensions() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__PhysicalDimension_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__PhysicalDimension_t_t(agxModelDotNetPINVOKE.Unit_getDimensions(swigCPtr), false);
    return ret;
  }

  public virtual double calculateRatio(int type) {
    double ret = agxModelDotNetPINVOKE.Unit_calculateRatio(swigCPtr, type);
    return ret;
  }

  public virtual double getPowerTransmitted() {
    double ret = agxModelDotNetPINVOKE.Unit_getPowerTransmitted(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Unit_t_t getChildren() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Unit_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Unit_t_t(agxModelDotNetPINVOKE.Unit_getChildren(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Parents come back as a vector of a different element type than getChildren, so the two results
  /// are not interchangeable.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__observer_ptrT_agxModel__Unit_t_t getParents() {
    SWIGTYPE_p_agx__VectorT_agx__observer_ptrT_agxModel__Unit_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__observer_ptrT_agxModel__Unit_t_t(agxModelDotNetPINVOKE.Unit_getParents(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Index lookups are done natively; a zero result becomes null, and any other result a new
  /// non-owning wrapper typed as Unit, even when the native unit is a subclass.
  /// </summary>
  public Unit getChild(uint index) {
    IntPtr cPtr = agxModelDotNetPINVOKE.Unit_getChild(swigCPtr, index);
    Unit ret = (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
    return ret;
  }

  public Unit getParent(uint index) {
    IntPtr cPtr = agxModelDotNetPINVOKE.Unit_getParent(swigCPtr, index);
    Unit ret = (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
    return ret;
  }

  public bool getTraversed() {
    bool ret = agxModelDotNetPINVOKE.Unit_getTraversed(swigCPtr);
    return ret;
  }

  public agxCollide.SWIGTYPE_p_bool getTraversedPointer() {
    IntPtr cPtr = agxModelDotNetPINVOKE.Unit_getTraversedPointer(swigCPtr);
    agxCollide.SWIGTYPE_p_bool ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.SWIGTYPE_p_bool(cPtr, false);
    return ret;
  }

  public void setTraversed(bool traversed) {
    agxModelDotNetPINVOKE.Unit_setTraversed(swigCPtr, traversed);
  }

  /// <summary>
  /// Virtual so RotationalUnit can send registration to its own native function; passing a null
  /// simulation sends a zero handle.
  /// </summary>
  public virtual bool addNotification(agxSDK.Simulation simulation) {
    bool ret = agxModelDotNetPINVOKE.Unit_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    return ret;
  }

  public virtual bool removeNotification() {
    bool ret = agxModelDotNetPINVOKE.Unit_removeNotification(swigCPtr);
    return ret;
  }

  /// <summary>
  /// RotationalUnit overrides this and passes the value as timeStep to its own native function; the
  /// bool result is returned unchanged.
  /// </summary>
  public virtual bool preUpdate(double arg0) {
    bool ret = agxModelDotNetPINVOKE.Unit_preUpdate(swigCPtr, arg0);
    return ret;
  }

  public PowerLine getPowerLine() {
    IntPtr cPtr = agxModelDotNetPINVOKE.Unit_getPowerLine(swigCPtr);
    PowerLine ret = (cPtr == IntPtr.Zero) ? null : new PowerLine(cPtr, false);
    return ret;
  }

}

/// <summary>
/// Adds rotational state to Unit, namely inertia, direction, damping, torque and speed queries,
/// plus overrides that send connect, ratio and notification calls to rotational native functions.
/// </summary>
public class RotationalUnit : Unit {
    private HandleRef swigCPtr;

    internal RotationalUnit(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.RotationalUnit_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    internal static HandleRef getCPtr(RotationalUnit obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The public constructor sets ownership, so disposing an instance made that way throws
          // here once, before Unit's Dispose runs.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RotationalUnit() : this(agxModelDotNetPINVOKE.new_RotationalUnit(), true) {
  }

  public override bool connect(Unit unit, Connector connector) {
    bool ret = agxModelDotNetPINVOKE.RotationalUnit_connect__SWIG_0(swigCPtr, Unit.getCPtr(unit), Connector.getCPtr(connector));
    return ret;
  }

  public override bool connect(Unit unit) {
    bool ret = agxModelDotNetPINVOKE.RotationalUnit_connect__SWIG_1(swigCPtr, Unit.getCPtr(unit));
    return ret;
  }

  public virtual double getDeliveredTorque() {
    double ret = agxModelDotNetPINVOKE.RotationalUnit_getDeliveredTorque(swigCPtr);
    return ret;
  }

  public double getRotationsPerMinute() {
    double ret = agxModelDotNetPINVOKE.RotationalUnit_getRotationsPerMinute(swigCPtr);
    return ret;
  }

  public void setAngularVelocityDamping(double damping) {
    agxModelDotNetPINVOKE.RotationalUnit_setAngularVelocityDamping(swigCPtr, damping);
  }

  public RotationalDimension getRotationalDimension() {
    IntPtr cPtr = agxModelDotNetPINVOKE.RotationalUnit_getRotationalDimension(swigCPtr);
    RotationalDimension ret = (cPtr == IntPtr.Zero) ? null : new RotationalDimension(cPtr, false);
    return ret;
  }

  public override double calculateRatio(int type) {
    double ret = agxModelDotNetPINVOKE.RotationalUnit_calculateRatio(swigCPtr, type);
    return ret;
  }

  public void setInertia(double inertia) {
    agxModelDotNetPINVOKE.RotationalUnit_setInertia(swigCPtr, inertia);
  }

  /// <summary>
  /// After the native call, an exception recorded on the native side is rethrown here, so errors
  /// raised during the call surface as a managed exception once it returns.
  /// </summary>
  public void setLocalDirection(agx.Vec3 dirLocal) {
    agxModelDotNetPINVOKE.RotationalUnit_setLocalDirection(swigCPtr, agx.Vec3.getCPtr(dirLocal));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setDirection(agx.Vec3 dirWorld) {
    agxModelDotNetPINVOKE.RotationalUnit_setDirection(swigCPtr, agx.Vec3.getCPtr(dirWorld));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result wrapper is created with ownership, so it holds its own native Vec3 and frees it
  /// when disposed.
  /// </summary>
  public virtual agx.Vec3 getDirection() {
    agx.Vec3 ret = new agx.Vec3(agxModelDotNetPINVOKE.RotationalUnit_getDirection(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Static, so no unit or handle is needed; the conversion runs in native code, and
  /// convertRPMtoAngularVelocity goes the other way.
  /// </summary>
  public static double convertAngularVelocityToRPM(double angVel) {
    double ret = agxModelDotNetPINVOKE.RotationalUnit_convertAngularVelocityToRPM(angVel);
    return ret;
  }

  public static double convertRPMtoAngularVelocity(double rpm) {
    double ret = agxModelDotNetPINVOKE.RotationalUnit_convertRPMtoAngularVelocity(rpm);
    return ret;
  }

  public override bool addNotification(agxSDK.Simulation simulation) {
    bool ret = agxModelDotNetPINVOKE.RotationalUnit_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    return ret;
  }

  public override bool removeNotification() {
    bool ret = agxModelDotNetPINVOKE.RotationalUnit_removeNotification(swigCPtr);
    return ret;
  }

  public override bool preUpdate(double timeStep) {
    bool ret = agxModelDotNetPINVOKE.RotationalUnit_preUpdate(swigCPtr, timeStep);
    return ret;
  }

}

/// <summary>
/// Differential adds a lock switch and overrides connect, disconnect and notification removal with
/// its own native functions; addNotification and preUpdate fall through to RotationalUnit.
/// </summary>
public class Differential : RotationalUnit {
    private HandleRef swigCPtr;

    internal Differential(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.Differential_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    internal static HandleRef getCPtr(Differential obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before throwing keeps a repeated Dispose from throwing again; that
        // call zeroes this handle and continues into RotationalUnit and Unit disposal.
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

  public Differential() : this(agxModelDotNetPINVOKE.new_Differential(), true) {
  }

  public override bool connect(Unit unit, Connector connector) {
    bool ret = agxModelDotNetPINVOKE.Differential_connect__SWIG_0(swigCPtr, Unit.getCPtr(unit), Connector.getCPtr(connector));
    return ret;
  }

  public override bool connect(Unit unit) {
    bool ret = agxModelDotNetPINVOKE.Differential_connect__SWIG_1(swigCPtr, Unit.getCPtr(unit));
    return ret;
  }

  public override bool disconnect(Unit unit) {
    bool ret = agxModelDotNetPINVOKE.Differential_disconnect(swigCPtr, Unit.getCPtr(unit));
    return ret;
  }

  /// <summary>
  /// The setting is only forwarded; nothing is stored on the managed side.
  /// </summary>
  public void setLock(bool enable) {
    agxModelDotNetPINVOKE.Differential_setLock(swigCPtr, enable);
  }

  public override bool removeNotification() {
    bool ret = agxModelDotNetPINVOKE.Differential_removeNotification(swigCPtr);
    return ret;
  }

}
}
