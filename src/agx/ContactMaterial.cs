/*
 * Creates and owns a native contact material from two Material wrappers, and gives the Referenced
 * base the upcast pointer. Dispose or the finalizer deletes the native object once and then
 * disposes the base.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class ContactMaterial : Referenced {
    private HandleRef swigCPtr;

    internal ContactMaterial(IntPtr cPtr, bool cMemoryOwn) : base(agxDotNetPINVOKE.ContactMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(ContactMaterial obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ContactMaterial() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The ownership flag is shared with the base, so clearing it here means the
            // base.Dispose that follows only zeroes its own handle.
            swigCMemOwn = false;
            agxDotNetPINVOKE.delete_ContactMaterial(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Each material is passed by its raw pointer, and a null Material passes a zero pointer.
    /// </summary>
    public ContactMaterial(Material material1, Material material2) : this(agxDotNetPINVOKE.new_ContactMaterial(Material.getCPtr(material1), Material.getCPtr(material2)), true) {
    }

  }

}
