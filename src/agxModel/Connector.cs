/*
 * Wraps a native connector that links connections, with most calls passing the stored handle to a
 * native function of the same role. Connections are registered as inputs or outputs and looked up
 * by index or membership, with settable counts of possible input and output connections. A
 * constraint can be created, set or read, and ratio, ratio derivative, efficiency, violation and
 * compliance and damping values come from native code. Native objects returned here are wrapped
 * without ownership, so dropping or disposing those wrappers leaves the native object alive.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {
  using System;
  using System.Runtime.InteropServices;
  
  public class Connector : agx.Referenced {
    private HandleRef swigCPtr;

    /// <summary>
    /// Subclasses pass a pointer they have already converted, so each level of the hierarchy
    /// converts it once more and keeps the form that matches its own type.
    /// </summary>
    internal Connector(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.Connector_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    internal static HandleRef getCPtr(Connector obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
  public override void Dispose() {
    lock(this) {
      // If this wrapper owns the native object it throws after clearing the ownership flag,
      // leaving the handle set; a repeated call then takes the non-owning path, zeroes the handle
      // and disposes the base.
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

  public virtual bool removeNotification(SWIGTYPE_p_agxUtil__ConstraintHolder holder) {
    bool ret = agxModelDotNetPINVOKE.Connector_removeNotification(swigCPtr, SWIGTYPE_p_agxUtil__ConstraintHolder.getCPtr(holder));
    return ret;
  }

  /// <summary>
  /// The input flag picks which side the connection is registered on; a null connection is passed
  /// as a zero pointer.
  /// </summary>
  public virtual bool setConnection(Connection connection, bool input) {
    bool ret = agxModelDotNetPINVOKE.Connector_setConnection(swigCPtr, Connection.getCPtr(connection), input);
    return ret;
  }

  public int getInputType() {
    int ret = agxModelDotNetPINVOKE.Connector_getInputType(swigCPtr);
    return ret;
  }

  public int getOutputType() {
    int ret = agxModelDotNetPINVOKE.Connector_getOutputType(swigCPtr);
    return ret;
  }

  public void setNumPossibleInputConnections(int num) {
    agxModelDotNetPINVOKE.Connector_setNumPossibleInputConnections(swigCPtr, num);
  }

  public void setNumPossibleOutputConnections(int num) {
    agxModelDotNetPINVOKE.Connector_setNumPossibleOutputConnections(swigCPtr, num);
  }

  public int getNumPossibleInputConnections() {
    int ret = agxModelDotNetPINVOKE.Connector_getNumPossibleInputConnections(swigCPtr);
    return ret;
  }

  public int getNumPossibleOutputConnections() {
    int ret = agxModelDotNetPINVOKE.Connector_getNumPossibleOutputConnections(swigCPtr);
    return ret;
  }

  public bool hasInputConnection(Connection connection) {
    bool ret = agxModelDotNetPINVOKE.Connector_hasInputConnection(swigCPtr, Connection.getCPtr(connection));
    return ret;
  }

  public bool hasOutputConnection(Connection connection) {
    bool ret = agxModelDotNetPINVOKE.Connector_hasOutputConnection(swigCPtr, Connection.getCPtr(connection));
    return ret;
  }

  /// <summary>
  /// Each call builds a new non-owning wrapper, so two calls with the same index give distinct
  /// objects even when they refer to one native connection; a zero native result yields null.
  /// </summary>
  public Connection getInputConnection(uint index) {
    IntPtr cPtr = agxModelDotNetPINVOKE.Connector_getInputConnection__SWIG_0(swigCPtr, index);
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  public Connection getOutputConnection(uint index) {
    IntPtr cPtr = agxModelDotNetPINVOKE.Connector_getOutputConnection__SWIG_0(swigCPtr, index);
    Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Unlike the index getters this always returns a wrapper, with no null check on the native
  /// pointer, and the wrapper does not own the vector.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t getOutputConnections() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t(agxModelDotNetPINVOKE.Connector_getOutputConnections__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t getInputConnections() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxModel__Connection_t_t(agxModelDotNetPINVOKE.Connector_getInputConnections__SWIG_0(swigCPtr), false);
    return ret;
  }

  public void setConstraint(PhysicalDimensionMultiBodyConstraintImplementation constraint) {
    agxModelDotNetPINVOKE.Connector_setConstraint(swigCPtr, PhysicalDimensionMultiBodyConstraintImplementation.getCPtr(constraint));
  }

  /// <summary>
  /// The result is wrapped without ownership, or is null when native code returns zero.
  /// </summary>
  public virtual PhysicalDimensionMultiBodyConstraintImplementation createConstraint() {
    IntPtr cPtr = agxModelDotNetPINVOKE.Connector_createConstraint(swigCPtr);
    PhysicalDimensionMultiBodyConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
    return ret;
  }

  public PhysicalDimensionMultiBodyConstraintImplementation getConstraint() {
    IntPtr cPtr = agxModelDotNetPINVOKE.Connector_getConstraint(swigCPtr);
    PhysicalDimensionMultiBodyConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
    return ret;
  }

  public bool getEnabledInitially() {
    bool ret = agxModelDotNetPINVOKE.Connector_getEnabledInitially(swigCPtr);
    return ret;
  }

  public void setEnabledInitially(bool enabled) {
    agxModelDotNetPINVOKE.Connector_setEnabledInitially(swigCPtr, enabled);
  }

  public double getEfficiency() {
    double ret = agxModelDotNetPINVOKE.Connector_getEfficiency(swigCPtr);
    return ret;
  }

  public virtual bool isOutput(Connection connection) {
    bool ret = agxModelDotNetPINVOKE.Connector_isOutput(swigCPtr, Connection.getCPtr(connection));
    return ret;
  }

  public void setRatio(double ratio) {
    agxModelDotNetPINVOKE.Connector_setRatio(swigCPtr, ratio);
  }

  public void setRatioDerivative(double ratioDerivative) {
    agxModelDotNetPINVOKE.Connector_setRatioDerivative(swigCPtr, ratioDerivative);
  }

  /// <summary>
  /// The parameterless overloads and the virtual overloads taking x call separate native functions,
  /// so overriding the x versions in a subclass does not change what these return.
  /// </summary>
  public double getRatio() {
    double ret = agxModelDotNetPINVOKE.Connector_getRatio__SWIG_0(swigCPtr);
    return ret;
  }

  public double getRatioDerivative() {
    double ret = agxModelDotNetPINVOKE.Connector_getRatioDerivative__SWIG_0(swigCPtr);
    return ret;
  }

  public virtual double getRatio(double x) {
    double ret = agxModelDotNetPINVOKE.Connector_getRatio__SWIG_1(swigCPtr, x);
    return ret;
  }

  public virtual double getRatioDerivative(double x) {
    double ret = agxModelDotNetPINVOKE.Connector_getRatioDerivative__SWIG_1(swigCPtr, x);
    return ret;
  }

  /// <summary>
  /// The first argument goes in by value and the second and third by reference, so native code can
  /// write back into the caller's variables; the returned integer is cast to VariableType without a
  /// range check.
  /// </summary>
  public virtual agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double arg0, ref double arg1, ref double arg2) {
    agx.RegularizationParameters.VariableType ret = (agx.RegularizationParameters.VariableType)agxModelDotNetPINVOKE.Connector_calculateComplianceAndDamping(swigCPtr, arg0, ref arg1, ref arg2);
    return ret;
  }

  public virtual void postUpdate() {
    agxModelDotNetPINVOKE.Connector_postUpdate(swigCPtr);
  }

  public virtual double getViolation() {
    double ret = agxModelDotNetPINVOKE.Connector_getViolation(swigCPtr);
    return ret;
  }

}
}
