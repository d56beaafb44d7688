/*
 * Wraps a native list of file paths and forwards every operation to it through P/Invoke calls on a
 * stored handle. Each string argument is converted to UTF-8 bytes before the call. After most
 * calls, any pending native exception is retrieved and rethrown as a managed exception. A flag
 * records whether this wrapper owns the native object, and Dispose deletes the object only when it
 * does. Dispose is reached both from user code and from the finalizer.
 */
namespace agxIO {
  public class FilePathContainer : System.IDisposable {
    /// <summary>
    /// True when this wrapper must delete the native object. Dispose clears it before deleting, so
    /// a second Dispose or the later finalizer never frees the object twice.
    /// </summary>
    protected bool swigCMemOwn;
    public virtual void Dispose() {
      // The lock serialises an explicit Dispose with other Dispose calls on the same object.
      lock(this) {
        if (swigCPtr.Handle != System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agxIODotNetPINVOKE.delete_FilePathContainer(swigCPtr);
          }
          // The handle is zeroed even for non-owned objects, so later calls and getCPtr pass a
          // null pointer rather than a stale one.
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        // Once disposed, the finalizer has nothing left to do, so it is suppressed.
        System.GC.SuppressFinalize(this);
      }
    }
    public FilePathContainer() : this(agxIODotNetPINVOKE.new_FilePathContainer__SWIG_0(), true) {
    }
    /// <summary>
    /// With cMemoryOwn false, the wrapper only borrows the native object and Dispose leaves it
    /// alive. Building the HandleRef with this keeps the wrapper reachable while a native call uses
    /// the pointer.
    /// </summary>
    internal FilePathContainer(System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    /// <summary>
    /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    /// NullReferenceException being thrown here.
    /// </summary>
    internal static System.Runtime.InteropServices.HandleRef getCPtr(FilePathContainer obj) {
      if (obj != null) {
        return obj.swigCPtr;
      }
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
    ~FilePathContainer() {
      Dispose();
    }
    /// <summary>
    /// The native constructor may report an error through the pending-exception slot. This is
    /// checked right after construction, so a failure surfaces as an exception from new.
    /// </summary>
    public FilePathContainer(string env) : this(agxIODotNetPINVOKE.new_FilePathContainer__SWIG_1(agx.agxDotNet.StringToUtf8Bytes(env)), true) {
      if (agxIODotNetPINVOKE.SWIGPendingException.Pending) throw agxIODotNetPINVOKE.SWIGPendingException.Retrieve();
    }
    public void clear() {
      agxIODotNetPINVOKE.FilePathContainer_clear(swigCPtr);
    }
    /// <summary>
    /// paths, clearPrevious and delimiter are all forwarded. The two shorter overloads call
    /// separate native entry points that omit the delimiter, or both the delimiter and the flag.
    /// </summary>
    public void setFilePathList(string paths, bool clearPrevious, string delimiter) {
      agxIODotNetPINVOKE.FilePathContainer_setFilePathList__SWIG_0(swigCPtr, agx.agxDotNet.StringToUtf8Bytes(paths), clearPrevious, agx.agxDotNet.StringToUtf8Bytes(delimiter));
      if (agxIODotNetPINVOKE.SWIGPendingException.Pending) throw agxIODotNetPINVOKE.SWIGPendingException.Retrieve();
    }
    public void setFilePathList(string paths, bool clearPrevious) {
      agxIODotNetPINVOKE.FilePathContainer_setFilePathList__SWIG_1(swigCPtr, agx.agxDotNet.StringToUtf8Bytes(paths), clearPrevious);
      if (agxIODotNetPINVOKE.SWIGPendingException.Pending) throw agxIODotNetPINVOKE.SWIGPendingException.Retrieve();
    }
    public void setFilePathList(string paths) {
      agxIODotNetPINVOKE.FilePathContainer_setFilePathList__SWIG_2(swigCPtr, agx.agxDotNet.StringToUtf8Bytes(paths));
      if (agxIODotNetPINVOKE.SWIGPendingException.Pending) throw agxIODotNetPINVOKE.SWIGPendingException.Retrieve();
    }
    /// <summary>
    /// Returns the native result unchanged. A pending exception takes precedence over the returned
    /// flag.
    /// </summary>
    public bool setFromEnvironmentVariable(string env, bool clearPrevious) {
      bool ret = agxIODotNetPINVOKE.FilePathContainer_setFromEnvironmentVariable__SWIG_0(swigCPtr, agx.agxDotNet.StringToUtf8Bytes(env), clearPrevious);
      if (agxIODotNetPINVOKE.SWIGPendingException.Pending) throw agxIODotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    public bool setFromEnvironmentVariable(string env) {
      bool ret = agxIODotNetPINVOKE.FilePathContainer_setFromEnvironmentVariable__SWIG_1(swigCPtr, agx.agxDotNet.StringToUtf8Bytes(env));
      if (agxIODotNetPINVOKE.SWIGPendingException.Pending) throw agxIODotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    public void setFilePath(string path) {
      agxIODotNetPINVOKE.FilePathContainer_setFilePath(swigCPtr, agx.agxDotNet.StringToUtf8Bytes(path));
      if (agxIODotNetPINVOKE.SWIGPendingException.Pending) throw agxIODotNetPINVOKE.SWIGPendingException.Retrieve();
    }
    public void addFilePath(string path) {
      agxIODotNetPINVOKE.FilePathContainer_addFilePath(swigCPtr, agx.agxDotNet.StringToUtf8Bytes(path));
      if (agxIODotNetPINVOKE.SWIGPendingException.Pending) throw agxIODotNetPINVOKE.SWIGPendingException.Retrieve();
    }
    public void removeFilePath(string path) {
      agxIODotNetPINVOKE.FilePathContainer_removeFilePath(swigCPtr, agx.agxDotNet.StringToUtf8Bytes(path));
      if (agxIODotNetPINVOKE.SWIGPendingException.Pending) throw agxIODotNetPINVOKE.SWIGPendingException.Retrieve();
    }
    public void pushbackPath(string path) {
      agxIODotNetPINVOKE.FilePathContainer_pushbackPath(swigCPtr, agx.agxDotNet.StringToUtf8Bytes(path));
      if (agxIODotNetPINVOKE.SWIGPendingException.Pending) throw agxIODotNetPINVOKE.SWIGPendingException.Retrieve();
    }
    public void pushfrontPath(string path) {
      agxIODotNetPINVOKE.FilePathContainer_pushfrontPath(swigCPtr, agx.agxDotNet.StringToUtf8Bytes(path));
      if (agxIODotNetPINVOKE.SWIGPendingException.Pending) throw agxIODotNetPINVOKE.SWIGPendingException.Retrieve();
    }
    /// <summary>
    /// The list wrapper is created with ownership false, so disposing it does not free the list. No
    /// pending exception is checked here.
    /// </summary>
    public SWIGTYPE_p_agx__ListT_agx__String_t getFilePathList() {
      SWIGTYPE_p_agx__ListT_agx__String_t ret = new SWIGTYPE_p_agx__ListT_agx__String_t(agxIODotNetPINVOKE.FilePathContainer_getFilePathList__SWIG_0(swigCPtr), false);
      return ret;
    }
    /// <summary>
    /// The native result comes back as UTF-8 bytes and is converted to a string before the
    /// exception check. If an exception is pending, the converted value is discarded.
    /// </summary>
    public string find(string filename) {
      string ret = agx.agxDotNet.Utf8BytesToString(agxIODotNetPINVOKE.FilePathContainer_find(swigCPtr, agx.agxDotNet.StringToUtf8Bytes(filename)));
      if (agxIODotNetPINVOKE.SWIGPendingException.Pending) throw agxIODotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    /// <summary>
    /// Holds the pointer to the native container. It is zero after Dispose.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
  }
}
