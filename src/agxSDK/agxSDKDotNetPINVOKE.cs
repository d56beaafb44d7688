/*
 * Declares the native entry points that the agxSDK wrappers call, all in the agxDotNetNative
 * library with explicit entry names prefixed CSharp_agxSDK_. Instance entries take the object's
 * HandleRef first, which keeps the managed wrapper reachable during the call. Upcast entries take
 * a raw IntPtr because constructors call them before their own HandleRef exists. Creation entries
 * return a raw pointer that the caller wraps, and the public constructors own that pointer, while
 * delete entries release it. A static constructor registers the agx module before any entry is
 * used.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

/// <summary>
/// The class is internal, so code outside this assembly can reach these native entries only through
/// the public wrappers.
/// </summary>
internal class agxSDKDotNetPINVOKE {

  /// <summary>
  /// This class adds no members and takes all its state and behavior from the agx module's
  /// pending-exception type.
  /// </summary>
  public class SWIGPendingException : agx.agxDotNetPINVOKE.SWIGPendingException {
  }

  /// <summary>
  /// This runs once, before the first access to any static member here, so the agx registration
  /// happens before every native call made through this class.
  /// </summary>
  static agxSDKDotNetPINVOKE() {
    agx.agxDotNetPINVOKE.SWIGRegister();
  }

  /// <summary>
  /// Returns the ContactEventListener pointer converted for EventListener. ContactEventListener's
  /// constructor passes the result to its base and keeps the original pointer for itself.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_ContactEventListener_SWIGUpcast")]
  public static extern IntPtr ContactEventListener_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This is the second upcast step: EventListener's constructor converts again for agx.Referenced,
  /// so a ContactEventListener pointer is upcast twice on its way to agx.Referenced.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_EventListener_SWIGUpcast")]
  public static extern IntPtr EventListener_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Both notification entries take only the listener handle and return nothing, so EventListener's
  /// wrappers can report neither success nor failure.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_EventListener_addNotification")]
  public static extern void EventListener_addNotification(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_EventListener_removeNotification")]
  public static extern void EventListener_removeNotification(HandleRef jarg1);

  /// <summary>
  /// The string is copied into a temporary native buffer that is freed once the call returns. Any
  /// name the native side keeps therefore has to be its own copy.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_EventListener_setName")]
  public static extern void EventListener_setName(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The marshaller copies the returned text into a managed string and frees the native buffer with
  /// CoTaskMemFree. The native side must therefore return memory from the COM task allocator.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_EventListener_getName")]
  public static extern string EventListener_getName(HandleRef jarg1);

  /// <summary>
  /// EventManager's upcast takes a raw pointer, like the other upcasts, because it is used before
  /// any HandleRef for the object exists.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_EventManager_SWIGUpcast")]
  public static extern IntPtr EventManager_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// new_EventManager takes the handle of an existing native object, unlike the argument-free
  /// creators further down.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_new_EventManager")]
  public static extern IntPtr new_EventManager(HandleRef jarg1);

  /// <summary>
  /// Each __SWIG_0 and __SWIG_1 pair is two separate native exports for overloads of one call. Here
  /// __SWIG_0 carries a trailing int that __SWIG_1 leaves out, and the same split repeats for
  /// contact and generic listener registration.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_EventManager_addStepEventListener__SWIG_0")]
  public static extern bool EventManager_addStepEventListener__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_EventManager_addStepEventListener__SWIG_1")]
  public static extern bool EventManager_addStepEventListener__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_EventManager_addContactEventListener__SWIG_0")]
  public static extern bool EventManager_addContactEventListener__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_EventManager_addContactEventListener__SWIG_1")]
  public static extern bool EventManager_addContactEventListener__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_EventManager_addEventListener__SWIG_0")]
  public static extern bool EventManager_addEventListener__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_EventManager_addEventListener__SWIG_1")]
  public static extern bool EventManager_addEventListener__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This entry takes the manager handle, a double and a further handle, while the four step
  /// triggers below take only the handle and a double.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_EventManager_triggerContactEventListeners")]
  public static extern void EventManager_triggerContactEventListeners(HandleRef jarg1, double jarg2, HandleRef jarg3);

  /// <summary>
  /// The byte[] is passed as a pointer to its first element, and no length travels with it. The
  /// getMaterial entry and both statistics-data constructors take their byte arrays in the same
  /// form, and the IntPtr returned still has to be wrapped by the caller.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_EventManager_getEventListener__SWIG_0")]
  public static extern IntPtr EventManager_getEventListener__SWIG_0(HandleRef jarg1, byte[] jarg2);

  /// <summary>
  /// The four trigger entries line up with StepEventListener's preCollide, pre, post and last, and
  /// each takes the manager handle and a double.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_EventManager_triggerPreCollideStepEvent")]
  public static extern void EventManager_triggerPreCollideStepEvent(HandleRef jarg1, double jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_EventManager_triggerPreStepEvent")]
  public static extern void EventManager_triggerPreStepEvent(HandleRef jarg1, double jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_EventManager_triggerPostStepEvent")]
  public static extern void EventManager_triggerPostStepEvent(HandleRef jarg1, double jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_EventManager_triggerLastStepEvent")]
  public static extern void EventManager_triggerLastStepEvent(HandleRef jarg1, double jarg2);

  /// <summary>
  /// By default P/Invoke marshals this bool return as a four-byte Win32 BOOL, and the same default
  /// applies to every bool parameter and return in this class.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_EventManager_removeEventListener")]
  public static extern bool EventManager_removeEventListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_EventManager_setEnableDetailedStatisticsReport")]
  public static extern void EventManager_setEnableDetailedStatisticsReport(HandleRef jarg1, bool jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_EventManager_getEnableDetailedStatisticsReport")]
  public static extern bool EventManager_getEnableDetailedStatisticsReport(HandleRef jarg1);

  /// <summary>
  /// GeometryFilter has three creators, taking zero, one or two handles, and a delete entry that
  /// takes the filter handle.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_delete_GeometryFilter")]
  public static extern void delete_GeometryFilter(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_new_GeometryFilter__SWIG_0")]
  public static extern IntPtr new_GeometryFilter__SWIG_0();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_new_GeometryFilter__SWIG_1")]
  public static extern IntPtr new_GeometryFilter__SWIG_1(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_new_GeometryFilter__SWIG_2")]
  public static extern IntPtr new_GeometryFilter__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Both match exports share one managed signature, two handles in and a bool out, so the entry
  /// name the caller uses is the only thing that decides which one runs.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_GeometryFilter_match__SWIG_0")]
  public static extern bool GeometryFilter_match__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_GeometryFilter_match__SWIG_1")]
  public static extern bool GeometryFilter_match__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// MaterialManager has an upcast, a delete and an argument-free creator. Its add and remove pairs
  /// each split into two exports with identical managed signatures.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_MaterialManager_SWIGUpcast")]
  public static extern IntPtr MaterialManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_delete_MaterialManager")]
  public static extern void delete_MaterialManager(HandleRef jarg1);

  /// <summary>
  /// calculateContactMaterial takes only the manager handle and returns nothing, so any result
  /// stays on the native side.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_MaterialManager_calculateContactMaterial")]
  public static extern void MaterialManager_calculateContactMaterial(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_new_MaterialManager")]
  public static extern IntPtr new_MaterialManager();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_MaterialManager_add__SWIG_0")]
  public static extern bool MaterialManager_add__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_MaterialManager_add__SWIG_1")]
  public static extern bool MaterialManager_add__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_MaterialManager_remove__SWIG_0")]
  public static extern bool MaterialManager_remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_MaterialManager_remove__SWIG_1")]
  public static extern bool MaterialManager_remove__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// getOrCreateContactMaterial__SWIG_0 takes the manager and two handles, and __SWIG_1 takes the
  /// manager and one. Both return a raw pointer that the caller has to wrap, as getContactMaterial
  /// does.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_MaterialManager_getOrCreateContactMaterial__SWIG_0")]
  public static extern IntPtr MaterialManager_getOrCreateContactMaterial__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_MaterialManager_getContactMaterial")]
  public static extern IntPtr MaterialManager_getContactMaterial(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_MaterialManager_getMaterial__SWIG_0")]
  public static extern IntPtr MaterialManager_getMaterial__SWIG_0(HandleRef jarg1, byte[] jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_MaterialManager_getDefaultMaterial")]
  public static extern IntPtr MaterialManager_getDefaultMaterial(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_MaterialManager_hasMaterialsWithContactReduction")]
  public static extern bool MaterialManager_hasMaterialsWithContactReduction(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_MaterialManager_getOrCreateContactMaterial__SWIG_1")]
  public static extern IntPtr MaterialManager_getOrCreateContactMaterial__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// RealStatisticsListenerData and UInt32StatisticsListenerData share the same layout of entries
  /// and differ only in the value type: double for the first and uint for the second. The leading
  /// double argument stays a double in both.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_delete_RealStatisticsListenerData")]
  public static extern void delete_RealStatisticsListenerData(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_new_RealStatisticsListenerData")]
  public static extern IntPtr new_RealStatisticsListenerData(HandleRef jarg1, byte[] jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_RealStatisticsListenerData_getTime")]
  public static extern double RealStatisticsListenerData_getTime(HandleRef jarg1);

  /// <summary>
  /// These four getters return 64-bit unsigned values rather than handles, so nothing they return
  /// needs disposal.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_RealStatisticsListenerData_getGeometry1")]
  public static extern ulong RealStatisticsListenerData_getGeometry1(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_RealStatisticsListenerData_getGeometry2")]
  public static extern ulong RealStatisticsListenerData_getGeometry2(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_RealStatisticsListenerData_getBody1")]
  public static extern ulong RealStatisticsListenerData_getBody1(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_RealStatisticsListenerData_getBody2")]
  public static extern ulong RealStatisticsListenerData_getBody2(HandleRef jarg1);

  /// <summary>
  /// compareAndStoreMax__SWIG_0, __SWIG_1 and __SWIG_2 take the same leading double and value,
  /// followed by two, one or no trailing handles. Each returns a value of the statistic's type.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_RealStatisticsListenerData_compareAndStoreMax__SWIG_0")]
  public static extern double RealStatisticsListenerData_compareAndStoreMax__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_RealStatisticsListenerData_compareAndStoreMax__SWIG_1")]
  public static extern double RealStatisticsListenerData_compareAndStoreMax__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_RealStatisticsListenerData_compareAndStoreMax__SWIG_2")]
  public static extern double RealStatisticsListenerData_compareAndStoreMax__SWIG_2(HandleRef jarg1, double jarg2, double jarg3);

  /// <summary>
  /// The Min exports follow the same pattern of argument counts, and __SWIG_2 and __SWIG_3 below
  /// mirror __SWIG_0 and __SWIG_1.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_RealStatisticsListenerData_compareAndStoreMin__SWIG_0")]
  public static extern double RealStatisticsListenerData_compareAndStoreMin__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_RealStatisticsListenerData_compareAndStoreMin__SWIG_1")]
  public static extern double RealStatisticsListenerData_compareAndStoreMin__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4);

  /// <summary>
  /// __SWIG_3 and __SWIG_4 repeat the managed signatures of __SWIG_0 and __SWIG_1 but are separate
  /// exports. Swapping one suffix for the other changes which native function runs, and the
  /// compiler accepts either one.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_RealStatisticsListenerData_compareAndStoreMax__SWIG_3")]
  public static extern double RealStatisticsListenerData_compareAndStoreMax__SWIG_3(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_RealStatisticsListenerData_compareAndStoreMax__SWIG_4")]
  public static extern double RealStatisticsListenerData_compareAndStoreMax__SWIG_4(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_RealStatisticsListenerData_compareAndStoreMin__SWIG_2")]
  public static extern double RealStatisticsListenerData_compareAndStoreMin__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_RealStatisticsListenerData_compareAndStoreMin__SWIG_3")]
  public static extern double RealStatisticsListenerData_compareAndStoreMin__SWIG_3(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4);

  /// <summary>
  /// get returns a double and needs nothing beyond the handle, and inc takes only the handle and
  /// returns nothing.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_RealStatisticsListenerData_get")]
  public static extern double RealStatisticsListenerData_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_RealStatisticsListenerData_inc")]
  public static extern void RealStatisticsListenerData_inc(HandleRef jarg1);

  /// <summary>
  /// set__SWIG_0 passes the value alone, and set__SWIG_1 passes a leading double and then the
  /// value.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_RealStatisticsListenerData_set__SWIG_0")]
  public static extern void RealStatisticsListenerData_set__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_RealStatisticsListenerData_set__SWIG_1")]
  public static extern void RealStatisticsListenerData_set__SWIG_1(HandleRef jarg1, double jarg2, double jarg3);

  /// <summary>
  /// reset__SWIG_0 passes a value, and reset__SWIG_1 passes nothing but the handle.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_RealStatisticsListenerData_reset__SWIG_0")]
  public static extern void RealStatisticsListenerData_reset__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_RealStatisticsListenerData_reset__SWIG_1")]
  public static extern void RealStatisticsListenerData_reset__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The ScopedStepLock creator takes one handle, and this delete entry releases the pointer that
  /// the creator returned.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_delete_ScopedStepLock")]
  public static extern void delete_ScopedStepLock(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_new_ScopedStepLock")]
  public static extern IntPtr new_ScopedStepLock(HandleRef jarg1);

  /// <summary>
  /// Simulation's public constructor wraps the result of new_Simulation as owned, and its Dispose
  /// calls delete_Simulation only while that ownership flag is set.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_delete_Simulation")]
  public static extern void delete_Simulation(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_new_Simulation")]
  public static extern IntPtr new_Simulation();

  /// <summary>
  /// SimulationController follows the same rule as Simulation: it wraps the result of
  /// new_SimulationController as owned and deletes it through this entry once.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_delete_SimulationController")]
  public static extern void delete_SimulationController(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_new_SimulationController")]
  public static extern IntPtr new_SimulationController();

  /// <summary>
  /// StatisticsData has an upcast, an argument-free creator, a reset, and a setter and getter for
  /// its simulation. getDataRoot returns a raw pointer.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_SWIGUpcast")]
  public static extern IntPtr StatisticsData_SWIGUpcast(IntPtr jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_new_StatisticsData")]
  public static extern IntPtr new_StatisticsData();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_reset")]
  public static extern void StatisticsData_reset(HandleRef jarg1);

  /// <summary>
  /// The setter takes a HandleRef and the getter returns an IntPtr, so reading gives back only the
  /// native address and not the managed object that was passed in.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_setSimulation")]
  public static extern void StatisticsData_setSimulation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_getSimulation")]
  public static extern IntPtr StatisticsData_getSimulation(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_getDataRoot")]
  public static extern IntPtr StatisticsData_getDataRoot(HandleRef jarg1);

  /// <summary>
  /// Each StatisticsData field has a set that takes a handle and a get that returns a raw pointer,
  /// so field values cross by address rather than by value. This shape holds for every pair from
  /// numShapes through minFeature.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_numShapes_set")]
  public static extern void StatisticsData_numShapes_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_numShapes_get")]
  public static extern IntPtr StatisticsData_numShapes_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_numBodies_set")]
  public static extern void StatisticsData_numBodies_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_numBodies_get")]
  public static extern IntPtr StatisticsData_numBodies_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_numConstraints_set")]
  public static extern void StatisticsData_numConstraints_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_numConstraints_get")]
  public static extern IntPtr StatisticsData_numConstraints_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_maxNumContactsPerTimestep_set")]
  public static extern void StatisticsData_maxNumContactsPerTimestep_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_maxNumContactsPerTimestep_get")]
  public static extern IntPtr StatisticsData_maxNumContactsPerTimestep_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_numContacts_set")]
  public static extern void StatisticsData_numContacts_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_numContacts_get")]
  public static extern IntPtr StatisticsData_numContacts_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_totalNumContacts_set")]
  public static extern void StatisticsData_totalNumContacts_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_totalNumContacts_get")]
  public static extern IntPtr StatisticsData_totalNumContacts_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_numTriangles_set")]
  public static extern void StatisticsData_numTriangles_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_numTriangles_get")]
  public static extern IntPtr StatisticsData_numTriangles_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_maxLinearSpeed_set")]
  public static extern void StatisticsData_maxLinearSpeed_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_maxLinearSpeed_get")]
  public static extern IntPtr StatisticsData_maxLinearSpeed_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_maxAngularSpeed_set")]
  public static extern void StatisticsData_maxAngularSpeed_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_maxAngularSpeed_get")]
  public static extern IntPtr StatisticsData_maxAngularSpeed_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_maxContactSpeed_set")]
  public static extern void StatisticsData_maxContactSpeed_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_maxContactSpeed_get")]
  public static extern IntPtr StatisticsData_maxContactSpeed_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_maxPenetrationDepth_set")]
  public static extern void StatisticsData_maxPenetrationDepth_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_maxPenetrationDepth_get")]
  public static extern IntPtr StatisticsData_maxPenetrationDepth_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_minContactFeature_set")]
  public static extern void StatisticsData_minContactFeature_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_minContactFeature_get")]
  public static extern IntPtr StatisticsData_minContactFeature_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_maxContactSpeedFeatureRatio_set")]
  public static extern void StatisticsData_maxContactSpeedFeatureRatio_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_maxContactSpeedFeatureRatio_get")]
  public static extern IntPtr StatisticsData_maxContactSpeedFeatureRatio_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_maxFeatureSpeed_set")]
  public static extern void StatisticsData_maxFeatureSpeed_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_maxFeatureSpeed_get")]
  public static extern IntPtr StatisticsData_maxFeatureSpeed_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_maxFeature_set")]
  public static extern void StatisticsData_maxFeature_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_maxFeature_get")]
  public static extern IntPtr StatisticsData_maxFeature_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_minFeature_set")]
  public static extern void StatisticsData_minFeature_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StatisticsData_minFeature_get")]
  public static extern IntPtr StatisticsData_minFeature_get(HandleRef jarg1);

  /// <summary>
  /// StepEventListener's constructor passes its pointer here and gives the result to EventListener,
  /// which upcasts it again.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StepEventListener_SWIGUpcast")]
  public static extern IntPtr StepEventListener_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Each of the four step exports takes the listener handle and a double and returns nothing, and
  /// StepEventListener's virtual methods call them one to one.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StepEventListener_preCollide")]
  public static extern void StepEventListener_preCollide(HandleRef jarg1, double jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StepEventListener_pre")]
  public static extern void StepEventListener_pre(HandleRef jarg1, double jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StepEventListener_post")]
  public static extern void StepEventListener_post(HandleRef jarg1, double jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_StepEventListener_last")]
  public static extern void StepEventListener_last(HandleRef jarg1, double jarg2);

  /// <summary>
  /// UInt32StatisticsListenerData mirrors the Real entries: its creator takes a handle and a byte
  /// array, and this delete entry releases the result.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_delete_UInt32StatisticsListenerData")]
  public static extern void delete_UInt32StatisticsListenerData(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_new_UInt32StatisticsListenerData")]
  public static extern IntPtr new_UInt32StatisticsListenerData(HandleRef jarg1, byte[] jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_UInt32StatisticsListenerData_getTime")]
  public static extern double UInt32StatisticsListenerData_getTime(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_UInt32StatisticsListenerData_getGeometry1")]
  public static extern ulong UInt32StatisticsListenerData_getGeometry1(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_UInt32StatisticsListenerData_getGeometry2")]
  public static extern ulong UInt32StatisticsListenerData_getGeometry2(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_UInt32StatisticsListenerData_getBody1")]
  public static extern ulong UInt32StatisticsListenerData_getBody1(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_UInt32StatisticsListenerData_getBody2")]
  public static extern ulong UInt32StatisticsListenerData_getBody2(HandleRef jarg1);

  /// <summary>
  /// The uint value comes third, after the leading double and before the optional trailing handles,
  /// and the return value is also a uint.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_UInt32StatisticsListenerData_compareAndStoreMax__SWIG_0")]
  public static extern uint UInt32StatisticsListenerData_compareAndStoreMax__SWIG_0(HandleRef jarg1, double jarg2, uint jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_UInt32StatisticsListenerData_compareAndStoreMax__SWIG_1")]
  public static extern uint UInt32StatisticsListenerData_compareAndStoreMax__SWIG_1(HandleRef jarg1, double jarg2, uint jarg3, HandleRef jarg4);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_UInt32StatisticsListenerData_compareAndStoreMax__SWIG_2")]
  public static extern uint UInt32StatisticsListenerData_compareAndStoreMax__SWIG_2(HandleRef jarg1, double jarg2, uint jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_UInt32StatisticsListenerData_compareAndStoreMin__SWIG_0")]
  public static extern uint UInt32StatisticsListenerData_compareAndStoreMin__SWIG_0(HandleRef jarg1, double jarg2, uint jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_UInt32StatisticsListenerData_compareAndStoreMin__SWIG_1")]
  public static extern uint UInt32StatisticsListenerData_compareAndStoreMin__SWIG_1(HandleRef jarg1, double jarg2, uint jarg3, HandleRef jarg4);

  /// <summary>
  /// As with the Real entries, __SWIG_3 and __SWIG_4 share managed signatures with __SWIG_0 and
  /// __SWIG_1 but bind to separate native exports.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_UInt32StatisticsListenerData_compareAndStoreMax__SWIG_3")]
  public static extern uint UInt32StatisticsListenerData_compareAndStoreMax__SWIG_3(HandleRef jarg1, double jarg2, uint jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_UInt32StatisticsListenerData_compareAndStoreMax__SWIG_4")]
  public static extern uint UInt32StatisticsListenerData_compareAndStoreMax__SWIG_4(HandleRef jarg1, double jarg2, uint jarg3, HandleRef jarg4);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_UInt32StatisticsListenerData_compareAndStoreMin__SWIG_2")]
  public static extern uint UInt32StatisticsListenerData_compareAndStoreMin__SWIG_2(HandleRef jarg1, double jarg2, uint jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_UInt32StatisticsListenerData_compareAndStoreMin__SWIG_3")]
  public static extern uint UInt32StatisticsListenerData_compareAndStoreMin__SWIG_3(HandleRef jarg1, double jarg2, uint jarg3, HandleRef jarg4);

  /// <summary>
  /// get returns a uint and inc takes only the handle, matching the Real entries with uint in place
  /// of double.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_UInt32StatisticsListenerData_get")]
  public static extern uint UInt32StatisticsListenerData_get(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_UInt32StatisticsListenerData_inc")]
  public static extern void UInt32StatisticsListenerData_inc(HandleRef jarg1);

  /// <summary>
  /// set__SWIG_0 takes the uint alone and set__SWIG_1 takes a double before it. reset__SWIG_0 below
  /// takes a uint, and reset__SWIG_1 takes nothing.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_UInt32StatisticsListenerData_set__SWIG_0")]
  public static extern void UInt32StatisticsListenerData_set__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_UInt32StatisticsListenerData_set__SWIG_1")]
  public static extern void UInt32StatisticsListenerData_set__SWIG_1(HandleRef jarg1, double jarg2, uint jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_UInt32StatisticsListenerData_reset__SWIG_0")]
  public static extern void UInt32StatisticsListenerData_reset__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_UInt32StatisticsListenerData_reset__SWIG_1")]
  public static extern void UInt32StatisticsListenerData_reset__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Vec2StdVector has only these two entries, which its public constructor, Dispose and finalizer
  /// use.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_delete_Vec2StdVector")]
  public static extern void delete_Vec2StdVector(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_new_Vec2StdVector")]
  public static extern IntPtr new_Vec2StdVector();

  /// <summary>
  /// Vec3StdVector's creator and delete entry follow the same ownership path as Vec2StdVector's.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_delete_Vec3StdVector")]
  public static extern void delete_Vec3StdVector(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_new_Vec3StdVector")]
  public static extern IntPtr new_Vec3StdVector();

  /// <summary>
  /// Both arguments are handles, the vector first and then the agx.Vec3 from agx.Vec3.getCPtr, so
  /// no component values are marshalled here.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxSDK_Vec3StdVector_Add")]
  public static extern void Vec3StdVector_Add(HandleRef jarg1, HandleRef jarg2);
}

}
