namespace agxSDK {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This object is a global manager object in a simulation which is responsible for
    /// control and execution of simulation events. A simulation event can be e.g., a per
    /// time step event.
    ///
    /// For more information on the Simulation event system please read the Simulation
    /// event callback section of the Basic AGX functionality Tutorial
    /// </summary>
    public class EventManager : agx.Referenced {
      private HandleRef swigCPtr;

      internal EventManager(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKDotNetPINVOKE.EventManager_SWIGUpcast(cPtr), cMemoryOwn) {
        // HandleRef ties the pointer to this wrapper so the GC cannot collect it during a native
        // call. The base class gets the upcast pointer, which need not equal cPtr, so both are
        // kept.
        swigCPtr = new HandleRef(this, cPtr);
      }

      /// <summary>
    /// Internal use
    /// </summary>
    /// <returns></returns>
      internal static HandleRef getCPtr(EventManager obj) {
        // A null wrapper becomes a zero handle, so native code receives a null pointer instead of
        // a .NET exception being raised here.
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      ///  Memory management routine which is called by the .Net garbage collector. Not callable by user code.
      /// </summary>
      public override void Dispose() {
        // Locking serializes concurrent Dispose calls on the same wrapper.
        lock(this) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              throw new System.MethodAccessException("C++ destructor does not have public access");
            }
            // With the handle zeroed, a repeated Dispose skips the native branch.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          GC.SuppressFinalize(this);
          base.Dispose();
        }
      }



      /// <summary>
      ///  Type to select which listeners are cleaned up.
      /// </summary>
      public enum CleanupSelectionMask {
        /// <summary>
        ///  Destroy all step listeners.
        /// </summary>
        STEP_LISTENERS = 0x1,
        /// <summary>
        ///  Destroy all contact listeners.
        /// </summary>
        CONTACT_LISTENERS = 0x2,
        /// <summary>
        ///  Destroy all AGXViewer listeners.
        /// </summary>
        GUI_LISTENERS = 0x4,
        /// <summary>
        ///  Clean all listeners (default).
        /// </summary>
        LISTENERS = (STEP_LISTENERS|CONTACT_LISTENERS|GUI_LISTENERS),
        /// <summary>
        /// Alias of LISTENERS. Both equal 0x7 and select every listener kind. Each other value is a
        /// single bit, so selections combine with bitwise OR.
        /// </summary>
        CLEANUP_ALL = LISTENERS
      };
    /// <summary>
    ///  Specifies the execute order for the listeners relative to each
    ///  other. Used to control how a listener that is dependent on
    ///  the result from another listener should be executed
    /// </summary>
      public enum ExecutePriority {
        /// <summary>
        ///  Minimum execute priority. This can be used
        ///  to force a listener to be executed first
        ///  compared to the other listeners when adding
        ///  the listener.
        /// </summary>
        LOWEST_PRIORITY = 0,
        /// <summary>
        ///  The default priority. List elements with this priority
        ///  executes as they where inserted as in insert ordered arrays.
        /// </summary>
        DEFAULT_PRIORITY = 50,
        /// <summary>
        ///  The highest execute priority. Adding a listener with
        ///  this priority will always result in those being
        ///  the first in the processing queue.
        /// </summary>
        HIGHEST_PRIORITY = 100
      };

      /// <summary>
      ///  Constructor.
      /// </summary>
      /// <param name="simulation"></param>
      public EventManager(agxSDK.Simulation simulation) : this(agxSDKDotNetPINVOKE.new_EventManager(agxSDK.Simulation.getCPtr(simulation)), true) {
      }

      /// <seealso cref="EventManager.addEventListener"/>
      public bool addStepEventListener(StepEventListener listener, int priority) {
        // Priority is a plain int, so ExecutePriority values must be cast; they span 0 to 100.
        bool ret = agxSDKDotNetPINVOKE.EventManager_addStepEventListener__SWIG_0(swigCPtr, agxSDK.StepEventListener.getCPtr(listener), priority);
        return ret;
      }

      /// <seealso cref="EventManager.addEventListener"/>
      public bool addStepEventListener(StepEventListener listener) {
        // No priority is passed, so the native side chooses it.
        bool ret = agxSDKDotNetPINVOKE.EventManager_addStepEventListener__SWIG_1(swigCPtr, agxSDK.StepEventListener.getCPtr(listener));
        return ret;
      }

      /// <seealso cref="EventManager.addEventListener"/>
      public bool addContactEventListener(ContactEventListener listener, int priority) {
        bool ret = agxSDKDotNetPINVOKE.EventManager_addContactEventListener__SWIG_0(swigCPtr, agxSDK.ContactEventListener.getCPtr(listener), priority);
        return ret;
      }

      /// <seealso cref="EventManager.addEventListener"/>
      public bool addContactEventListener(ContactEventListener listener) {
        bool ret = agxSDKDotNetPINVOKE.EventManager_addContactEventListener__SWIG_1(swigCPtr, agxSDK.ContactEventListener.getCPtr(listener));
        return ret;
      }

      /// <summary>
      ///  Method which registers a event listener which listen on the supported events.
      ///  By registering a event listener th listener registers itself as a
      ///  event listener of a event type supported by the listener.
      ///  The parameter priority is used to control the order in which the
      ///  listener is executed relative to the other event listeners.
      /// </summary>
      /// <param name="listener"></param>
      /// <param name="priority">The execute priority of the listener, see EventManager.ExecutePriority.</param>
      public bool addEventListener(EventListener listener, int priority) {
        bool ret = agxSDKDotNetPINVOKE.EventManager_addEventListener__SWIG_0(swigCPtr, agxSDK.EventListener.getCPtr(listener), priority);
        return ret;
      }

      /// <summary>
      ///  Method which registers a event listener which listen on the supported events.
      ///  By registering a event listener th listener registers itself as a
      ///  event listener of a event type supported by the listener
      /// </summary>
      /// <param name="listener"></param>
      public bool addEventListener(EventListener listener) {
        bool ret = agxSDKDotNetPINVOKE.EventManager_addEventListener__SWIG_1(swigCPtr, agxSDK.EventListener.getCPtr(listener));
        return ret;
      }

      /// <summary>
      ///  Method which triggers all event listener supporting the event
      ///  ContactEventLIstener.CONTACT_EVENT
      /// </summary>
      /// <param name="timeStamp">The time stamp of the contact event</param>
      /// <param name="contacts">The contact information array.</param>
      public void triggerContactEventListeners(double timeStamp, agxCollide.GeometryContactPtrVector contacts) {
        agxSDKDotNetPINVOKE.EventManager_triggerContactEventListeners(swigCPtr, timeStamp, agxCollide.GeometryContactPtrVector.getCPtr(contacts));
        // Native exceptions are recorded as pending and rethrown here as .NET exceptions. The step
        // triggers below make no such check after their call.
        if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      ///  Returns the first event listener with the specified name.
      /// </summary>
      /// <param name="name">The name of the event listener</param>
      /// <returns>a pointer to a event listener with the specified name if it exists in the list of event listeners. Otherwise this methods return null.</returns>
      public EventListener getEventListener(string name) {
        // The name is sent as UTF-8 bytes so non-ASCII names match the native strings. A pending
        // native exception is thrown only after the wrapper is built.
        IntPtr cPtr = agxSDKDotNetPINVOKE.EventManager_getEventListener__SWIG_0(swigCPtr, agx.agxDotNet.StringToUtf8Bytes(name));
        // Every call builds a new non-owning wrapper. Two lookups therefore give different .NET
        // objects for the same listener, and disposing either never destroys the listener.
        EventListener ret = (cPtr == IntPtr.Zero) ? null : new EventListener(cPtr, false);
        if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Runs the listeners for this step phase with the given time stamp.
      /// </summary>
      public void triggerPreCollideStepEvent(double timeStamp) {
        agxSDKDotNetPINVOKE.EventManager_triggerPreCollideStepEvent(swigCPtr, timeStamp);
      }

      public void triggerPreStepEvent(double timeStamp) {
        agxSDKDotNetPINVOKE.EventManager_triggerPreStepEvent(swigCPtr, timeStamp);
      }

      public void triggerPostStepEvent(double timeStamp) {
        agxSDKDotNetPINVOKE.EventManager_triggerPostStepEvent(swigCPtr, timeStamp);
      }

      public void triggerLastStepEvent(double timeStamp) {
        agxSDKDotNetPINVOKE.EventManager_triggerLastStepEvent(swigCPtr, timeStamp);
      }

      /// <summary>
      ///  Method which removes a registered event listener with the specified pointer to a event listener.
      /// </summary>
      /// <param name="listener">The pointer to the event listener which should be removed</param>
      /// <returns>True if the specified event listener was found and removed from the list with event listeners, otherwise false.</returns>
      public bool removeEventListener(EventListener listener) {
        // Returns false when the listener was not registered.
        bool ret = agxSDKDotNetPINVOKE.EventManager_removeEventListener(swigCPtr, agxSDK.EventListener.getCPtr(listener));
        return ret;
      }

      public void setEnableDetailedStatisticsReport(bool enable) {
        agxSDKDotNetPINVOKE.EventManager_setEnableDetailedStatisticsReport(swigCPtr, enable);
      }

      /// <returns>True if the statistics report should report detailed statistics, default true</returns>
      public bool getEnableDetailedStatisticsReport() {
        bool ret = agxSDKDotNetPINVOKE.EventManager_getEnableDetailedStatisticsReport(swigCPtr);
        return ret;
      }

    }

}
