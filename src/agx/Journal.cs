/*
 * Wraps a native journal that records a simulation to disk or plays one back. A journal is built
 * from a disk path, optionally with an ArchiveFormat, and then bound to a simulation through
 * attach in RECORD or PLAYBACK mode, or to a reader and writer through attachStandalone. Sessions,
 * readers, writers and the track are returned as non-owning wrappers over objects held by the
 * native journal, with null for a zero pointer. Calls that can raise native exceptions rethrow
 * them after the native call returns.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class Journal : Referenced {
    private HandleRef swigCPtr;

    internal Journal(IntPtr cPtr, bool cMemoryOwn) : base(agxDotNetPINVOKE.Journal_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Journal obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Journal() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agxDotNetPINVOKE.delete_Journal(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Members take the implicit values AUTO 0, HDF5 1 and CUSTOM 2, and are passed to native code
    /// as these integers.
    /// </summary>
    public enum ArchiveFormat {
      AUTO,
      HDF5,
      CUSTOM
    }

    /// <summary>
    /// RECORD is 0 and PLAYBACK is 1 because they follow INVALID, which is set to -1.
    /// </summary>
    public enum Mode {
      INVALID = -1,
      RECORD,
      PLAYBACK
    }

    /// <summary>
    /// The disk path is converted to UTF-8 bytes before the native call, and a native exception
    /// raised while opening it is rethrown here.
    /// </summary>
    public Journal(string diskPath, Journal.ArchiveFormat archiveFormat) : this(agxDotNetPINVOKE.new_Journal__SWIG_0(agxDotNet.StringToUtf8Bytes(diskPath), (int)archiveFormat), true) {
      if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public Journal(string diskPath) : this(agxDotNetPINVOKE.new_Journal__SWIG_1(agxDotNet.StringToUtf8Bytes(diskPath)), true) {
      if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public Journal() : this(agxDotNetPINVOKE.new_Journal__SWIG_2(), true) {
    }

    public string getName() {
      // The name is returned as a marshalled .NET string, whereas getDiskPath converts a UTF-8
      // pointer through Utf8BytesToString.
      string ret = agxDotNetPINVOKE.Journal_getName(swigCPtr);
      return ret;
    }

    public string getDiskPath() {
      IntPtr cPtr = agxDotNetPINVOKE.Journal_getDiskPath(swigCPtr);
      string ret = agxDotNet.Utf8BytesToString(cPtr);
      return ret;
    }

    /// <summary>
    /// Static, so no journal instance is needed. Both paths are converted to UTF-8 and the format
    /// to its integer value.
    /// </summary>
    public static void convert(string targetPath, string sourcePath, Journal.ArchiveFormat targetFormat) {
      agxDotNetPINVOKE.Journal_convert(agxDotNet.StringToUtf8Bytes(targetPath), agxDotNet.StringToUtf8Bytes(sourcePath), (int)targetFormat);
      if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public Journal.ArchiveFormat getArchiveFormat() {
      // The native integer is cast back without validation, so a value outside 0 to 2 yields an
      // unnamed ArchiveFormat value.
      Journal.ArchiveFormat ret = (Journal.ArchiveFormat)agxDotNetPINVOKE.Journal_getArchiveFormat(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The bool reports the native call's result. The method checks for no pending exception, so a
    /// failure shows only through this return value.
    /// </summary>
    public bool jumpToFrame(uint frameIndex) {
      bool ret = agxDotNetPINVOKE.Journal_jumpToFrame(swigCPtr, frameIndex);
      return ret;
    }

    public bool jumpToTime(double time) {
      bool ret = agxDotNetPINVOKE.Journal_jumpToTime(swigCPtr, time);
      return ret;
    }

    /// <summary>
    /// Both arguments are passed as native pointers, and a null simulation or session reaches
    /// native code as a null pointer.
    /// </summary>
    public bool sanityCheck(agxSDK.Simulation simulation, SWIGTYPE_p_agxData__JournalArchive__Session session) {
      bool ret = agxDotNetPINVOKE.Journal_sanityCheck(swigCPtr, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agxData__JournalArchive__Session.getCPtr(session));
      return ret;
    }

    /// <summary>
    /// The mode travels as its integer, so RECORD is sent as 0 and PLAYBACK as 1. The frameCache
    /// overload also passes a track pointer.
    /// </summary>
    public void attach(agxSDK.Simulation simulation, Journal.Mode mode, SWIGTYPE_p_agxData__Track frameCache) {
      agxDotNetPINVOKE.Journal_attach__SWIG_0(swigCPtr, agxSDK.Simulation.getCPtr(simulation), (int)mode, SWIGTYPE_p_agxData__Track.getCPtr(frameCache));
    }

    public void attach(agxSDK.Simulation simulation, Journal.Mode mode) {
      agxDotNetPINVOKE.Journal_attach__SWIG_1(swigCPtr, agxSDK.Simulation.getCPtr(simulation), (int)mode);
    }

    public void detach() {
      agxDotNetPINVOKE.Journal_detach(swigCPtr);
    }

    public void setMode(Journal.Mode mode) {
      agxDotNetPINVOKE.Journal_setMode(swigCPtr, (int)mode);
    }

    public Journal.Mode getMode() {
      // As with getArchiveFormat, the cast does not check the range, so an unexpected native value
      // passes through unchanged.
      Journal.Mode ret = (Journal.Mode)agxDotNetPINVOKE.Journal_getMode(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The configuration path is converted to UTF-8, and a native exception, for example from
    /// reading the file, is rethrown here.
    /// </summary>
    public void loadConfiguration(string configurationFilePath) {
      agxDotNetPINVOKE.Journal_loadConfiguration(swigCPtr, agxDotNet.StringToUtf8Bytes(configurationFilePath));
      if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public void addDataBinding(agxObject arg0) {
      agxDotNetPINVOKE.Journal_addDataBinding(swigCPtr, agxObject.getCPtr(arg0));
    }

    /// <summary>
    /// Returns the native bool result for removing the binding added through addDataBinding.
    /// </summary>
    public bool removeDataBinding(agxObject arg0) {
      bool ret = agxDotNetPINVOKE.Journal_removeDataBinding(swigCPtr, agxObject.getCPtr(arg0));
      return ret;
    }

    /// <summary>
    /// The force flag goes straight to the native flush. The parameterless overload below calls a
    /// separate native entry point.
    /// </summary>
    public void flush(bool force) {
      agxDotNetPINVOKE.Journal_flush__SWIG_0(swigCPtr, force);
    }

    public void flush() {
      agxDotNetPINVOKE.Journal_flush__SWIG_1(swigCPtr);
    }

    /// <summary>
    /// The handler is passed as a native pointer, and a native exception raised while setting it is
    /// rethrown.
    /// </summary>
    public void setExceptionHandler(SWIGTYPE_p_agx__Callback2T_agx__Journal_p_std__exception_R_t handler) {
      agxDotNetPINVOKE.Journal_setExceptionHandler(swigCPtr, SWIGTYPE_p_agx__Callback2T_agx__Journal_p_std__exception_R_t.getCPtr(handler));
      if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public SWIGTYPE_p_agx__Callback2T_agx__Journal_p_std__exception_R_t getExceptionHandler() {
      // The returned wrapper does not own the handler, so disposing it leaves the native callback
      // in place.
      SWIGTYPE_p_agx__Callback2T_agx__Journal_p_std__exception_R_t ret = new SWIGTYPE_p_agx__Callback2T_agx__Journal_p_std__exception_R_t(agxDotNetPINVOKE.Journal_getExceptionHandler(swigCPtr), false);
      return ret;
    }

    public JournalArchive getFileJournal() {
      IntPtr cPtr = agxDotNetPINVOKE.Journal_getFileJournal(swigCPtr);
      // A zero pointer becomes null. Otherwise the JournalArchive wrapper is created with
      // ownership false.
      JournalArchive ret = (cPtr == IntPtr.Zero) ? null : new JournalArchive(cPtr, false);
      return ret;
    }

    public SWIGTYPE_p_agxData__JournalArchive__Session getSession(string name) {
      // The session name is passed as a .NET string rather than as UTF-8 bytes, unlike diskPath
      // and renameCurrentSession.
      IntPtr cPtr = agxDotNetPINVOKE.Journal_getSession(swigCPtr, name);
      SWIGTYPE_p_agxData__JournalArchive__Session ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__JournalArchive__Session(cPtr, false);
      if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SWIGTYPE_p_agxData__JournalArchive__Session createNewSession() {
      IntPtr cPtr = agxDotNetPINVOKE.Journal_createNewSession__SWIG_0(swigCPtr);
      // The new session is wrapped without ownership, so its lifetime follows the native journal,
      // not this wrapper.
      SWIGTYPE_p_agxData__JournalArchive__Session ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__JournalArchive__Session(cPtr, false);
      return ret;
    }

    public SWIGTYPE_p_agxData__JournalArchive__Session createNewSession(string name) {
      IntPtr cPtr = agxDotNetPINVOKE.Journal_createNewSession__SWIG_1(swigCPtr, name);
      SWIGTYPE_p_agxData__JournalArchive__Session ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__JournalArchive__Session(cPtr, false);
      if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SWIGTYPE_p_agxData__JournalArchive__Session setCurrentSession(string sessionName, bool saveSceneOnNextPreTick) {
      // Returns the selected session as a non-owning wrapper, or null when native code returns a
      // zero pointer. A pending native exception is thrown after the wrapper is built.
      IntPtr cPtr = agxDotNetPINVOKE.Journal_setCurrentSession__SWIG_0(swigCPtr, sessionName, saveSceneOnNextPreTick);
      SWIGTYPE_p_agxData__JournalArchive__Session ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__JournalArchive__Session(cPtr, false);
      if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SWIGTYPE_p_agxData__JournalArchive__Session setCurrentSession(string sessionName) {
      IntPtr cPtr = agxDotNetPINVOKE.Journal_setCurrentSession__SWIG_1(swigCPtr, sessionName);
      SWIGTYPE_p_agxData__JournalArchive__Session ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__JournalArchive__Session(cPtr, false);
      if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// These overloads select an existing session object and return nothing, so there is no null
    /// result to check.
    /// </summary>
    public void setCurrentSession(SWIGTYPE_p_agxData__JournalArchive__Session session, bool saveSceneOnNextPreTick) {
      agxDotNetPINVOKE.Journal_setCurrentSession__SWIG_2(swigCPtr, SWIGTYPE_p_agxData__JournalArchive__Session.getCPtr(session), saveSceneOnNextPreTick);
    }

    public void setCurrentSession(SWIGTYPE_p_agxData__JournalArchive__Session session) {
      agxDotNetPINVOKE.Journal_setCurrentSession__SWIG_3(swigCPtr, SWIGTYPE_p_agxData__JournalArchive__Session.getCPtr(session));
    }

    public SWIGTYPE_p_agxData__JournalArchive__Session getCurrentSession() {
      IntPtr cPtr = agxDotNetPINVOKE.Journal_getCurrentSession(swigCPtr);
      SWIGTYPE_p_agxData__JournalArchive__Session ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__JournalArchive__Session(cPtr, false);
      return ret;
    }

    /// <summary>
    /// Unlike the other session-name methods, the new name is converted to UTF-8 bytes first.
    /// </summary>
    public bool renameCurrentSession(string newName) {
      bool ret = agxDotNetPINVOKE.Journal_renameCurrentSession(swigCPtr, agxDotNet.StringToUtf8Bytes(newName));
      if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The name goes through as a .NET string, and the bool result is returned only if no native
    /// exception is pending.
    /// </summary>
    public bool removeSession(string sessionName) {
      bool ret = agxDotNetPINVOKE.Journal_removeSession(swigCPtr, sessionName);
      if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SWIGTYPE_p_agxData__Track getTrack() {
      // Each getter from here to getFileWriter follows the same pattern: a zero native pointer
      // becomes null, and any other value is wrapped with ownership false.
      IntPtr cPtr = agxDotNetPINVOKE.Journal_getTrack(swigCPtr);
      SWIGTYPE_p_agxData__Track ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__Track(cPtr, false);
      return ret;
    }

    public SWIGTYPE_p_agxSDK__SimulationFrameReader getSimulationReader() {
      IntPtr cPtr = agxDotNetPINVOKE.Journal_getSimulationReader(swigCPtr);
      SWIGTYPE_p_agxSDK__SimulationFrameReader ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxSDK__SimulationFrameReader(cPtr, false);
      return ret;
    }

    public SWIGTYPE_p_agxSDK__SimulationFrameWriter getSimulationWriter() {
      IntPtr cPtr = agxDotNetPINVOKE.Journal_getSimulationWriter(swigCPtr);
      SWIGTYPE_p_agxSDK__SimulationFrameWriter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxSDK__SimulationFrameWriter(cPtr, false);
      return ret;
    }

    public SWIGTYPE_p_agxData__DiskFrameReader getFileReader() {
      IntPtr cPtr = agxDotNetPINVOKE.Journal_getFileReader(swigCPtr);
      SWIGTYPE_p_agxData__DiskFrameReader ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__DiskFrameReader(cPtr, false);
      return ret;
    }

    public SWIGTYPE_p_agxData__DiskFrameWriter getFileWriter() {
      IntPtr cPtr = agxDotNetPINVOKE.Journal_getFileWriter(swigCPtr);
      SWIGTYPE_p_agxData__DiskFrameWriter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__DiskFrameWriter(cPtr, false);
      return ret;
    }

    public void setSceneLoader(SWIGTYPE_p_Callback1T_agx__String_const_R_t loader) {
      agxDotNetPINVOKE.Journal_setSceneLoader(swigCPtr, SWIGTYPE_p_Callback1T_agx__String_const_R_t.getCPtr(loader));
      if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static. The journal and session arguments wrap native reference pointers that the native
    /// call receives as pointers, and the bool is its result.
    /// </summary>
    public static bool findNewestSession(string diskPath, SWIGTYPE_p_agx__ref_ptrT_agx__Journal_t journal, SWIGTYPE_p_agx__ref_ptrT_agxData__JournalArchive__Session_t session) {
      bool ret = agxDotNetPINVOKE.Journal_findNewestSession(agxDotNet.StringToUtf8Bytes(diskPath), SWIGTYPE_p_agx__ref_ptrT_agx__Journal_t.getCPtr(journal), SWIGTYPE_p_agx__ref_ptrT_agxData__JournalArchive__Session_t.getCPtr(session));
      if (agxDotNetPINVOKE.SWIGPendingException.Pending) throw agxDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void attachStandalone(SWIGTYPE_p_agxData__FrameReader input, SWIGTYPE_p_agxData__FrameWriter output) {
      // Binds the journal to the given reader and writer rather than to a simulation. Null
      // wrappers reach native code as null pointers.
      agxDotNetPINVOKE.Journal_attachStandalone(swigCPtr, SWIGTYPE_p_agxData__FrameReader.getCPtr(input), SWIGTYPE_p_agxData__FrameWriter.getCPtr(output));
    }

    public void saveScene() {
      agxDotNetPINVOKE.Journal_saveScene(swigCPtr);
    }

  }

}
