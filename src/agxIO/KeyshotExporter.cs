/*
 * Wraps a native exporter that derives from agx.Referenced. Methods forward to native code through
 * a handle stored alongside the base class's own handle. Configuration calls set time scaling,
 * frame rate, image size and camera. addMesh passes handles of managed vectors, matrices and
 * colours for a rigid body. Bodies read back by index come out as non-owning RigidBody wrappers.
 * Dispose deletes the native exporter if this wrapper owns it, clears the handle, and then runs
 * the base cleanup inside the same lock.
 */
namespace agxIO {
  public class KeyshotExporter : agx.Referenced {
    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != System.IntPtr.Zero) {
          // The ownership flag is inherited from the base class. It is cleared before the delete
          // so a repeated Dispose or the finalizer skips the deletion.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agxIODotNetPINVOKE.delete_KeyshotExporter(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        // Base cleanup runs after the derived handle is zeroed, still inside the lock.
        base.Dispose();
      }
    }
    public KeyshotExporter(bool binaryMode) : this(agxIODotNetPINVOKE.new_KeyshotExporter__SWIG_0(binaryMode), true) {
    }
    public KeyshotExporter() : this(agxIODotNetPINVOKE.new_KeyshotExporter__SWIG_1(), true) {
    }
    /// <summary>
    /// The base receives the upcast pointer and the same ownership flag, while this class keeps the
    /// derived pointer for its own native calls.
    /// </summary>
    internal KeyshotExporter(System.IntPtr cPtr, bool cMemoryOwn) : base(agxIODotNetPINVOKE.KeyshotExporter_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    /// <summary>
    /// Returns a zero handle for null, so a null exporter reaches native code as a null pointer.
    /// </summary>
    internal static System.Runtime.InteropServices.HandleRef getCPtr(KeyshotExporter obj) {
      if (obj != null) {
        return obj.swigCPtr;
      }
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
    ~KeyshotExporter() {
      Dispose();
    }
    public bool open(string path) {
      bool ret = agxIODotNetPINVOKE.KeyshotExporter_open(swigCPtr, agx.agxDotNet.StringToUtf8Bytes(path));
      if (agxIODotNetPINVOKE.SWIGPendingException.Pending) throw agxIODotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    public bool connectToJournal(string journalPath, string sessionName) {
      bool ret = agxIODotNetPINVOKE.KeyshotExporter_connectToJournal(swigCPtr, agx.agxDotNet.StringToUtf8Bytes(journalPath), agx.agxDotNet.StringToUtf8Bytes(sessionName));
      if (agxIODotNetPINVOKE.SWIGPendingException.Pending) throw agxIODotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    public uint getNumBodies() {
      uint ret = agxIODotNetPINVOKE.KeyshotExporter_getNumBodies(swigCPtr);
      return ret;
    }
    /// <summary>
    /// The index is passed unchecked, with no managed comparison against getNumBodies. A zero
    /// native pointer becomes null. Otherwise the wrapper is non-owning, so disposing it never
    /// deletes the body.
    /// </summary>
    public agx.RigidBody getBody(uint i) {
      System.IntPtr cPtr = agxIODotNetPINVOKE.KeyshotExporter_getBody(swigCPtr, i);
      agx.RigidBody ret = (cPtr == System.IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
      return ret;
    }
    public void setTimeMultiplier(double multiplier) {
      agxIODotNetPINVOKE.KeyshotExporter_setTimeMultiplier__SWIG_0(swigCPtr, multiplier);
    }
    /// <summary>
    /// Calls a separate native entry point that takes no multiplier argument.
    /// </summary>
    public void setTimeMultiplier() {
      agxIODotNetPINVOKE.KeyshotExporter_setTimeMultiplier__SWIG_1(swigCPtr);
    }
    public double getTimeMultiplier() {
      double ret = agxIODotNetPINVOKE.KeyshotExporter_getTimeMultiplier(swigCPtr);
      return ret;
    }
    /// <summary>
    /// Only the matrix's handle crosses, so the caller's matrix object must stay valid for the
    /// duration of the call.
    /// </summary>
    public void setCamera(agx.Matrix4x4 projectionMatrix) {
      agxIODotNetPINVOKE.KeyshotExporter_setCamera(swigCPtr, agx.Matrix4x4.getCPtr(projectionMatrix));
      if (agxIODotNetPINVOKE.SWIGPendingException.Pending) throw agxIODotNetPINVOKE.SWIGPendingException.Retrieve();
    }
    /// <summary>
    /// Unlike most calls here, setFps, setImage and the time-multiplier setters do not check for a
    /// pending native exception.
    /// </summary>
    public void setFps(uint fps) {
      agxIODotNetPINVOKE.KeyshotExporter_setFps(swigCPtr, fps);
    }
    public uint getFps() {
      uint ret = agxIODotNetPINVOKE.KeyshotExporter_getFps(swigCPtr);
      return ret;
    }
    public void setImage(uint width, uint height) {
      agxIODotNetPINVOKE.KeyshotExporter_setImage(swigCPtr, width, height);
    }
    /// <summary>
    /// Every argument is passed by handle except colorName, which is converted to UTF-8. This is
    /// the only overload that sends a colour name. The native boolean result is returned after the
    /// pending-exception check.
    /// </summary>
    public bool addMesh(agx.RigidBody body, agxSDK.Vec3StdVector vertices, agx.UInt32Vector indices, agxSDK.Vec3StdVector normals, agxSDK.Vec2StdVector texCoordinates, agx.AffineMatrix4x4 relative_transform, agx.Vec4 diffuseColor, string colorName) {
      bool ret = agxIODotNetPINVOKE.KeyshotExporter_addMesh__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(body), agxSDK.Vec3StdVector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), agxSDK.Vec3StdVector.getCPtr(normals), agxSDK.Vec2StdVector.getCPtr(texCoordinates), agx.AffineMatrix4x4.getCPtr(relative_transform), agx.Vec4.getCPtr(diffuseColor), agx.agxDotNet.StringToUtf8Bytes(colorName));
      if (agxIODotNetPINVOKE.SWIGPendingException.Pending) throw agxIODotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    public bool addMesh(agx.RigidBody body, agxSDK.Vec3StdVector vertices, agx.UInt32Vector indices, agxSDK.Vec3StdVector normals, agxSDK.Vec2StdVector texCoordinates, agx.AffineMatrix4x4 relative_transform, agx.Vec4 diffuseColor) {
      bool ret = agxIODotNetPINVOKE.KeyshotExporter_addMesh__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(body), agxSDK.Vec3StdVector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), agxSDK.Vec3StdVector.getCPtr(normals), agxSDK.Vec2StdVector.getCPtr(texCoordinates), agx.AffineMatrix4x4.getCPtr(relative_transform), agx.Vec4.getCPtr(diffuseColor));
      if (agxIODotNetPINVOKE.SWIGPendingException.Pending) throw agxIODotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    /// <summary>
    /// Holds the derived-type native pointer, separate from the upcast pointer held by the base.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
  }
}
