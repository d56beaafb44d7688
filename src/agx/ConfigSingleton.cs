/*
 * Exposes native configuration access through static calls that load the default configuration and
 * return the settings and cfg scripts. Each script comes back as a non-owning wrapper, or as null
 * when native code returns no object. An instance holds a native handle, but Dispose cannot delete
 * an owned object and throws instead.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class ConfigSingleton : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal ConfigSingleton(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(ConfigSingleton obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// When ownership is held, the flag is cleared and MethodAccessException is thrown before the
    /// handle is zeroed, so the wrapper keeps its pointer. A non-owning wrapper just drops its
    /// handle.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public static void loadDefaultConfiguration() {
      agxDotNetPINVOKE.ConfigSingleton_loadDefaultConfiguration();
    }

    public ConfigSingleton() : this(agxDotNetPINVOKE.new_ConfigSingleton(), true) {
    }

    public static agxCFG.ConfigScript settings() {
      IntPtr cPtr = agxDotNetPINVOKE.ConfigSingleton_settings();
      // Built with ownership false, so disposing the script never deletes the native
      // configuration.
      agxCFG.ConfigScript ret = (cPtr == IntPtr.Zero) ? null : new agxCFG.ConfigScript(cPtr, false);
      return ret;
    }

    public static agxCFG.ConfigScript cfg() {
      IntPtr cPtr = agxDotNetPINVOKE.ConfigSingleton_cfg();
      agxCFG.ConfigScript ret = (cPtr == IntPtr.Zero) ? null : new agxCFG.ConfigScript(cPtr, false);
      return ret;
    }

  }

}
