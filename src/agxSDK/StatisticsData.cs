/*
 * Wraps a native statistics object through P/Invoke: the handle in swigCPtr is passed to every
 * agxSDKDotNetPINVOKE call, and the agx.Referenced base gets the upcast pointer together with the
 * ownership flag. Each statistic is a property whose getter returns a new, non-owning
 * UInt32StatisticsListenerData or RealStatisticsListenerData wrapper over native memory, and whose
 * setter hands the given wrapper's handle to native code. No values are cached on the managed
 * side, so every read and write goes straight to the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

  public class StatisticsData : agx.Referenced {
    /// <summary>
    /// Handle to the native object as this derived type; the base class keeps its own upcast
    /// pointer, and both are needed because native calls here expect this type's address.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The pointer is upcast before it reaches the base so that base methods see the address they
    /// expect, while this class keeps the original pointer for its own calls.
    /// </summary>
    internal StatisticsData(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKDotNetPINVOKE.StatisticsData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Null maps to a zero handle, so passing null to a method that takes this type sends a null
    /// pointer to native code instead of throwing in managed code.
    /// </summary>
    internal static HandleRef getCPtr(StatisticsData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Locks on the instance so that Dispose calls from two threads cannot both act on the same
    /// handle.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // When this wrapper owns the native object, the flag is cleared and
          // MethodAccessException is thrown, so the handle is not reset and the base Dispose is
          // skipped. Because the flag was cleared first, a second call takes the non-owning path
          // below.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
          // A non-owning wrapper only drops its handle; the native object stays alive.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        // Runs after this class clears its handle so that the base can release its own upcast
        // pointer.
        base.Dispose();
      }
    }

    /// <summary>
    /// The native constructor's result is wrapped with ownership set to true, so Dispose on an
    /// instance built here takes the throwing branch above.
    /// </summary>
    public StatisticsData() : this(agxSDKDotNetPINVOKE.new_StatisticsData(), true) {
    }

    public void reset() {
      agxSDKDotNetPINVOKE.StatisticsData_reset(swigCPtr);
    }

    /// <summary>
    /// A null sim is sent as a zero handle through Simulation.getCPtr.
    /// </summary>
    public void setSimulation(Simulation sim) {
      agxSDKDotNetPINVOKE.StatisticsData_setSimulation(swigCPtr, Simulation.getCPtr(sim));
    }

    /// <summary>
    /// A zero pointer becomes null; otherwise the result is a new, non-owning wrapper, so disposing
    /// it leaves the native simulation in place and two calls give distinct managed objects.
    /// </summary>
    public Simulation getSimulation() {
      IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_getSimulation(swigCPtr);
      Simulation ret = (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, false);
      return ret;
    }

    /// <summary>
    /// Same pattern as getSimulation: null for a zero pointer, else a non-owning agx.Component
    /// wrapper that is created again on every call.
    /// </summary>
    public agx.Component getDataRoot() {
      IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_getDataRoot(swigCPtr);
      agx.Component ret = (cPtr == IntPtr.Zero) ? null : new agx.Component(cPtr, false);
      return ret;
    }

    /// <summary>
    /// The setter passes the handle of the given wrapper to native code, and a null value is sent
    /// as a zero handle. The getter wraps whatever pointer native code returns.
    /// </summary>
    public UInt32StatisticsListenerData numShapes {
      set {
        agxSDKDotNetPINVOKE.StatisticsData_numShapes_set(swigCPtr, UInt32StatisticsListenerData.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_numShapes_get(swigCPtr);
        // The wrapper is made with ownership false, so its Dispose or finalizer never deletes the
        // native member; it stays valid only while this StatisticsData is alive.
        UInt32StatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new UInt32StatisticsListenerData(cPtr, false);
        return ret;
      } 
    }

    public UInt32StatisticsListenerData numBodies {
      set {
        agxSDKDotNetPINVOKE.StatisticsData_numBodies_set(swigCPtr, UInt32StatisticsListenerData.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_numBodies_get(swigCPtr);
        UInt32StatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new UInt32StatisticsListenerData(cPtr, false);
        return ret;
      } 
    }

    public UInt32StatisticsListenerData numConstraints {
      set {
        agxSDKDotNetPINVOKE.StatisticsData_numConstraints_set(swigCPtr, UInt32StatisticsListenerData.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_numConstraints_get(swigCPtr);
        UInt32StatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new UInt32StatisticsListenerData(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Follows the same get and set pattern as numShapes; reading it twice gives two separate
    /// wrappers over the same native member.
    /// </summary>
    public UInt32StatisticsListenerData maxNumContactsPerTimestep {
      set {
        agxSDKDotNetPINVOKE.StatisticsData_maxNumContactsPerTimestep_set(swigCPtr, UInt32StatisticsListenerData.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_maxNumContactsPerTimestep_get(swigCPtr);
        UInt32StatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new UInt32StatisticsListenerData(cPtr, false);
        return ret;
      } 
    }

    public UInt32StatisticsListenerData numContacts {
      set {
        agxSDKDotNetPINVOKE.StatisticsData_numContacts_set(swigCPtr, UInt32StatisticsListenerData.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_numContacts_get(swigCPtr);
        UInt32StatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new UInt32StatisticsListenerData(cPtr, false);
        return ret;
      } 
    }

    public UInt32StatisticsListenerData totalNumContacts {
      set {
        agxSDKDotNetPINVOKE.StatisticsData_totalNumContacts_set(swigCPtr, UInt32StatisticsListenerData.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_totalNumContacts_get(swigCPtr);
        UInt32StatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new UInt32StatisticsListenerData(cPtr, false);
        return ret;
      } 
    }

    public UInt32StatisticsListenerData numTriangles {
      set {
        agxSDKDotNetPINVOKE.StatisticsData_numTriangles_set(swigCPtr, UInt32StatisticsListenerData.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_numTriangles_get(swigCPtr);
        UInt32StatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new UInt32StatisticsListenerData(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// The first property of real-valued type: same pattern as the unsigned ones, but the value is
    /// wrapped in RealStatisticsListenerData.
    /// </summary>
    public RealStatisticsListenerData maxLinearSpeed {
      set {
        agxSDKDotNetPINVOKE.StatisticsData_maxLinearSpeed_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_maxLinearSpeed_get(swigCPtr);
        // Non-owning like the unsigned getters, so dropping the wrapper does not touch the native
        // data.
        RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
        return ret;
      } 
    }

    public RealStatisticsListenerData maxAngularSpeed {
      set {
        agxSDKDotNetPINVOKE.StatisticsData_maxAngularSpeed_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_maxAngularSpeed_get(swigCPtr);
        RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
        return ret;
      } 
    }

    public RealStatisticsListenerData maxContactSpeed {
      set {
        agxSDKDotNetPINVOKE.StatisticsData_maxContactSpeed_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_maxContactSpeed_get(swigCPtr);
        RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
        return ret;
      } 
    }

    public RealStatisticsListenerData maxPenetrationDepth {
      set {
        agxSDKDotNetPINVOKE.StatisticsData_maxPenetrationDepth_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_maxPenetrationDepth_get(swigCPtr);
        RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
        return ret;
      } 
    }

    public RealStatisticsListenerData minContactFeature {
      set {
        agxSDKDotNetPINVOKE.StatisticsData_minContactFeature_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_minContactFeature_get(swigCPtr);
        RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Assigning a wrapper here hands only its handle to native code, so the C# object that was
    /// assigned and the one returned later by the getter are different objects.
    /// </summary>
    public RealStatisticsListenerData maxContactSpeedFeatureRatio {
      set {
        agxSDKDotNetPINVOKE.StatisticsData_maxContactSpeedFeatureRatio_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_maxContactSpeedFeatureRatio_get(swigCPtr);
        RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
        return ret;
      } 
    }

    public RealStatisticsListenerData maxFeatureSpeed {
      set {
        agxSDKDotNetPINVOKE.StatisticsData_maxFeatureSpeed_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_maxFeatureSpeed_get(swigCPtr);
        RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Same set and get forwarding as the other real-valued properties.
    /// </summary>
    public RealStatisticsListenerData maxFeature {
      set {
        agxSDKDotNetPINVOKE.StatisticsData_maxFeature_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_maxFeature_get(swigCPtr);
        RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// The getter returns null only if native code gives back a zero pointer.
    /// </summary>
    public RealStatisticsListenerData minFeature {
      set {
        agxSDKDotNetPINVOKE.StatisticsData_minFeature_set(swigCPtr, RealStatisticsListenerData.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxSDKDotNetPINVOKE.StatisticsData_minFeature_get(swigCPtr);
        RealStatisticsListenerData ret = (cPtr == IntPtr.Zero) ? null : new RealStatisticsListenerData(cPtr, false);
        return ret;
      } 
    }

  }

}
