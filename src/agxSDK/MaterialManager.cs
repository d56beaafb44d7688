namespace agxSDK {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    ///  This class handle the materials of one or more simulations.
    ///  Use this class to create more material and contact material.
    ///
    /// </summary>
    public class MaterialManager : agx.Component {
      private HandleRef swigCPtr;

      /// <summary>
      /// HandleRef keeps this wrapper reachable during native calls. The base receives the upcast
      /// pointer, which may differ from cPtr.
      /// </summary>
      internal MaterialManager(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKDotNetPINVOKE.MaterialManager_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
      }

      /// <summary>
    /// Internal use
    /// </summary>
    /// <returns></returns>
      internal static HandleRef getCPtr(MaterialManager obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      ///  Memory management routine which is called by the .Net garbage collector. Not callable by user code.
      /// </summary>
      ~MaterialManager() {
        // Runs only if Dispose was never called, because Dispose suppresses finalization.
        Dispose();
      }

      /// <summary>
      ///  Memory management routine which is called by the .Net garbage collector. Not callable by user code.
      /// </summary>
      public override void Dispose() {
        // The lock keeps two concurrent Dispose calls from deleting the native object twice.
        lock(this) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            // Only an owning wrapper deletes the native object. Wrappers returned by the getters
            // below are non-owning and just drop their handle.
            if (swigCMemOwn) {
              // Ownership is cleared before deletion so no later call can delete the object a
              // second time.
              swigCMemOwn = false;
              agxSDKDotNetPINVOKE.delete_MaterialManager(swigCPtr);
            }
            // A zero handle makes later Dispose calls skip native cleanup.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          // Once released, the finalizer would have nothing to do.
          GC.SuppressFinalize(this);
          base.Dispose();
        }
      }



      /// <summary>
      /// Static, so it works on the given contact material alone with no manager instance involved.
      /// </summary>
      public static void calculateContactMaterial(agx.ContactMaterial contactMaterial) {
        agxSDKDotNetPINVOKE.MaterialManager_calculateContactMaterial(agx.ContactMaterial.getCPtr(contactMaterial));
      }

      /// <summary>
      ///  Constructor. The constructor add a new Built_In_Material when
      ///  a new MaterialManager is created.
      /// </summary>
      public MaterialManager() : this(agxSDKDotNetPINVOKE.new_MaterialManager(), true) {
      }

      /// <summary>
      ///  Method which enters a material in the MaterialManager.
      ///  If the material is already entered nothing will happen.
      /// </summary>
      /// <param name="material">material Handle to a material to be entered in the MaterialManager</param>
      /// <returns>True if the material is entered into the Material Manager else false</returns>
      public bool add(agx.Material material) {
        bool ret = agxSDKDotNetPINVOKE.MaterialManager_add__SWIG_0(swigCPtr, agx.Material.getCPtr(material));
        return ret;
      }

      /// <returns>True if the ContactMaterial is entered into the Material Manager else false</returns>
      public bool add(agx.ContactMaterial contactMaterial) {
        bool ret = agxSDKDotNetPINVOKE.MaterialManager_add__SWIG_1(swigCPtr, agx.ContactMaterial.getCPtr(contactMaterial));
        return ret;
      }

      /// <summary>
      ///  Method which removes the material from the MaterialManager.
      /// </summary>
      /// <param name="material">material Handle to a material to be removed</param>
      /// <returns>True if the specified material was removed from list of Material, otherwise false.</returns>
      public bool remove(agx.Material material) {
        bool ret = agxSDKDotNetPINVOKE.MaterialManager_remove__SWIG_0(swigCPtr, agx.Material.getCPtr(material));
        return ret;
      }

      public bool remove(agx.ContactMaterial contactMaterial) {
        bool ret = agxSDKDotNetPINVOKE.MaterialManager_remove__SWIG_1(swigCPtr, agx.ContactMaterial.getCPtr(contactMaterial));
        return ret;
      }

      /// <summary>
      ///  Method which returns a Handle to a ContactMaterial with two
      ///  material registered in the material manager. If a
      ///  ContactMaterial doesn't exist for the two materials a new
      ///  ContactMaterial will be created and returned.
      /// </summary>
      /// <param name="material1">material1 first material of the combination material</param>
      /// <param name="material2">material2 second material of the combination material</param>
      /// <returns>a handle to a ContactMaterial which hold the material material1 and material2 in the material combination.</returns>
      public agx.ContactMaterial getOrCreateContactMaterial(agx.Material material1, agx.Material material2) {
        // The returned wrapper is non-owning, so the manager keeps the contact material alive.
        // Dropping or disposing this object does not delete it. Null is returned only when the
        // native call yields a null pointer.
        IntPtr cPtr = agxSDKDotNetPINVOKE.MaterialManager_getOrCreateContactMaterial__SWIG_0(swigCPtr, agx.Material.getCPtr(material1), agx.Material.getCPtr(material2));
        agx.ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new agx.ContactMaterial(cPtr, false);
        return ret;
      }

      /// <summary>
      ///  Method which returns a Handle to a ContactMaterial with two
      ///  material registered in the material manager. If a
      ///  ContactMaterial doesn't exist for the two materials null is returned.
      /// </summary>
      /// <param name="material1">material1 first material of the combination material</param>
      /// <param name="material2">material2 second material of the combination material</param>
      /// <returns>a handle to a material contact material which hold a combination of the input material, otherwise null.</returns>
      public agx.ContactMaterial getContactMaterial(agx.Material material1, agx.Material material2) {
        // Same ownership as above. Here null means no contact material exists for the pair.
        IntPtr cPtr = agxSDKDotNetPINVOKE.MaterialManager_getContactMaterial(swigCPtr, agx.Material.getCPtr(material1), agx.Material.getCPtr(material2));
        agx.ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new agx.ContactMaterial(cPtr, false);
        return ret;
      }

      /// <summary>
      ///  Method which returns a Handle for a material with a specific name.
      /// </summary>
      /// <param name="name">name identifies the material (see agx::material.getName())</param>
      /// <returns>a handle to the material with the spcecified name if it exist, other wise null</returns>
      public agx.Material getMaterial(string name) {
        // The name is sent as UTF-8. The pending native exception check runs after the wrapper is
        // built, so a failure still throws.
        IntPtr cPtr = agxSDKDotNetPINVOKE.MaterialManager_getMaterial__SWIG_0(swigCPtr, agx.agxDotNet.StringToUtf8Bytes(name));
        agx.Material ret = (cPtr == IntPtr.Zero) ? null : new agx.Material(cPtr, false);
        if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      ///  Method which returns a Handle for the default material
      /// </summary>
      /// <returns>a handle to the default material</returns>
      public agx.Material getDefaultMaterial() {
        // Non-owning wrapper: disposing it leaves the default material in place.
        IntPtr cPtr = agxSDKDotNetPINVOKE.MaterialManager_getDefaultMaterial(swigCPtr);
        agx.Material ret = (cPtr == IntPtr.Zero) ? null : new agx.Material(cPtr, false);
        return ret;
      }

      /// <summary>
      ///  Loops through all contact materials to find out if there is any that has
      ///  set a contact reduction value.
      /// </summary>
      /// <returns>true if there are any contact materials with an active contact reduction (!= 0)</returns>
      public bool hasMaterialsWithContactReduction() {
        bool ret = agxSDKDotNetPINVOKE.MaterialManager_hasMaterialsWithContactReduction(swigCPtr);
        return ret;
      }

      /// <summary>
      ///  Method which returns a Handle to a ContactMaterial with two
      ///  material registered in the material manager. If a
      ///  ContactMaterial doesn't exist for the two materials a new
      ///  ContactMaterial will be created and returned.
      /// </summary>
      /// <param name="geometryContact">
      ///  geometryContact used to identify the two materials in the contact.
      ///  If the material in the contact hasn't been assigned any material the
      ///  default material (see agxSDK::Simulation.getMateirlaManager()->getDefaultMaterial())
      ///  is used.
      /// </param>
      /// <returns>
      ///  A non-const handle to a ContactMaterial which hold the material material1 and material2 in the material combination.
      /// </returns>
      public agx.ContactMaterial getOrCreateContactMaterial(agxCollide.GeometryContact geometryContact) {
        // Non-owning wrapper, as for the two-material overload.
        IntPtr cPtr = agxSDKDotNetPINVOKE.MaterialManager_getOrCreateContactMaterial__SWIG_1(swigCPtr, agxCollide.GeometryContact.getCPtr(geometryContact));
        agx.ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new agx.ContactMaterial(cPtr, false);
        return ret;
      }

    }

}
