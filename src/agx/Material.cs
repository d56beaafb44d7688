/*
 * Creates and owns a named native material through the agxObject base. getName asks native code
 * for the current name each time it is called. Dispose or the finalizer deletes the object once
 * and then disposes the base.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class Material : agxObject {
    private HandleRef swigCPtr;

    internal Material(IntPtr cPtr, bool cMemoryOwn) : base(agxDotNetPINVOKE.Material_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Material obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Material() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // Ownership is already false when the delete runs, so base.Dispose, which follows,
            // does not act on the same object again.
            agxDotNetPINVOKE.delete_Material(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The given name is passed to native construction, and this wrapper becomes the owner.
    /// </summary>
    public Material(string name) : this(agxDotNetPINVOKE.new_Material(name), true) {
    }

    public string getName() {
      string ret = agxDotNetPINVOKE.Material_getName(swigCPtr);
      return ret;
    }

  }

}
