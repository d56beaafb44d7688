/*
 * Wraps a native rotational connector; unlike its base and its subclasses it can free its native
 * object, through a finalizer and a Dispose that call the native delete when the wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {
  using System;
  using System.Runtime.InteropServices;
  
  public class RotationalConnector : Connector {
    private HandleRef swigCPtr;

    internal RotationalConnector(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.RotationalConnector_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    internal static HandleRef getCPtr(RotationalConnector obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
  /// <summary>
  /// Dispose suppresses further finalization, so the native delete is not reached a second time
  /// from the finalizer.
  /// </summary>
  ~RotationalConnector() {
    Dispose();
  }
  
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the shared ownership flag before the base call means Connector's Dispose then
        // sees no ownership and zeroes its handle instead of throwing.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxModelDotNetPINVOKE.delete_RotationalConnector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RotationalConnector() : this(agxModelDotNetPINVOKE.new_RotationalConnector(), true) {
  }

  public virtual PhysicalDimensionMultiBodyConstraintImplementation createConstraint() {
    IntPtr cPtr = agxModelDotNetPINVOKE.RotationalConnector_createConstraint(swigCPtr);
    PhysicalDimensionMultiBodyConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Compliance and damping are written back through the ref parameters; the return value is the
  /// native integer cast to VariableType.
  /// </summary>
  public virtual agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    agx.RegularizationParameters.VariableType ret = (agx.RegularizationParameters.VariableType)agxModelDotNetPINVOKE.RotationalConnector_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    return ret;
  }
}
}
