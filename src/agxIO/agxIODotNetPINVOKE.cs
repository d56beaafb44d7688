/*
 * Declares the agxDotNetNative entry points behind the agxIO wrappers, for a file path container
 * and an exporter. Text arguments cross as byte[] here rather than string, receivers pass as
 * HandleRef, and created or returned objects come back as raw IntPtr for callers to wrap. The
 * static constructor makes agx's registration run before the first call to any entry below.
 */
using System;
using System.Runtime.InteropServices;

namespace agxIO {

internal class agxIODotNetPINVOKE {

  /// <summary>
  /// Lets agxIO code name the pending-exception type through this class; it extends the agx type
  /// with nothing.
  /// </summary>
  public class SWIGPendingException : agx.agxDotNetPINVOKE.SWIGPendingException {
  }

  /// <summary>
  /// C# runs this before the first use of any static member, so every native call below follows
  /// registration.
  /// </summary>
  static agxIODotNetPINVOKE() {
    agx.agxDotNetPINVOKE.SWIGRegister();
  }

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_delete_FilePathContainer")]
  public static extern void delete_FilePathContainer(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_new_FilePathContainer__SWIG_0")]
  public static extern IntPtr new_FilePathContainer__SWIG_0();

  /// <summary>
  /// The second constructor takes one byte[] argument; the first takes none.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_new_FilePathContainer__SWIG_1")]
  public static extern IntPtr new_FilePathContainer__SWIG_1(byte[] jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_FilePathContainer_clear")]
  public static extern void FilePathContainer_clear(HandleRef jarg1);

  /// <summary>
  /// The three setFilePathList overloads drop trailing arguments one at a time: byte[], bool,
  /// byte[]; then byte[], bool; then byte[] alone.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_FilePathContainer_setFilePathList__SWIG_0")]
  public static extern void FilePathContainer_setFilePathList__SWIG_0(HandleRef jarg1, byte[] jarg2, bool jarg3, byte[] jarg4);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_FilePathContainer_setFilePathList__SWIG_1")]
  public static extern void FilePathContainer_setFilePathList__SWIG_1(HandleRef jarg1, byte[] jarg2, bool jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_FilePathContainer_setFilePathList__SWIG_2")]
  public static extern void FilePathContainer_setFilePathList__SWIG_2(HandleRef jarg1, byte[] jarg2);

  /// <summary>
  /// Returns a bool with default 4-byte bool marshaling; __SWIG_1 omits the bool argument.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_FilePathContainer_setFromEnvironmentVariable__SWIG_0")]
  public static extern bool FilePathContainer_setFromEnvironmentVariable__SWIG_0(HandleRef jarg1, byte[] jarg2, bool jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_FilePathContainer_setFromEnvironmentVariable__SWIG_1")]
  public static extern bool FilePathContainer_setFromEnvironmentVariable__SWIG_1(HandleRef jarg1, byte[] jarg2);

  /// <summary>
  /// setFilePath, addFilePath, removeFilePath, pushbackPath and pushfrontPath each take the
  /// receiver and one byte[]; what each does to the list is decided natively.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_FilePathContainer_setFilePath")]
  public static extern void FilePathContainer_setFilePath(HandleRef jarg1, byte[] jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_FilePathContainer_addFilePath")]
  public static extern void FilePathContainer_addFilePath(HandleRef jarg1, byte[] jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_FilePathContainer_removeFilePath")]
  public static extern void FilePathContainer_removeFilePath(HandleRef jarg1, byte[] jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_FilePathContainer_pushbackPath")]
  public static extern void FilePathContainer_pushbackPath(HandleRef jarg1, byte[] jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_FilePathContainer_pushfrontPath")]
  public static extern void FilePathContainer_pushfrontPath(HandleRef jarg1, byte[] jarg2);

  /// <summary>
  /// getFilePathList and find return raw pointers, left for the caller to wrap or test against
  /// zero.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_FilePathContainer_getFilePathList__SWIG_0")]
  public static extern IntPtr FilePathContainer_getFilePathList__SWIG_0(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_FilePathContainer_find")]
  public static extern IntPtr FilePathContainer_find(HandleRef jarg1, byte[] jarg2);

  /// <summary>
  /// KeyshotExporter has delete and upcast entries, so its wrapper can own the native object and
  /// pass a base pointer to its parent.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_delete_KeyshotExporter")]
  public static extern void delete_KeyshotExporter(HandleRef jarg1);

  /// <summary>
  /// __SWIG_0 takes a bool; __SWIG_1 takes nothing.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_new_KeyshotExporter__SWIG_0")]
  public static extern IntPtr new_KeyshotExporter__SWIG_0(bool jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_new_KeyshotExporter__SWIG_1")]
  public static extern IntPtr new_KeyshotExporter__SWIG_1();

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_KeyshotExporter_SWIGUpcast")]
  public static extern IntPtr KeyshotExporter_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// open and connectToJournal report success as bool; their text arguments are byte[].
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_KeyshotExporter_open")]
  public static extern bool KeyshotExporter_open(HandleRef jarg1, byte[] jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_KeyshotExporter_connectToJournal")]
  public static extern bool KeyshotExporter_connectToJournal(HandleRef jarg1, byte[] jarg2, byte[] jarg3);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_KeyshotExporter_getNumBodies")]
  public static extern uint KeyshotExporter_getNumBodies(HandleRef jarg1);

  /// <summary>
  /// getBody returns a raw pointer for the given uint index; getNumBodies returns a uint count.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_KeyshotExporter_getBody")]
  public static extern IntPtr KeyshotExporter_getBody(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// __SWIG_0 passes one double; __SWIG_1 passes only the receiver.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_KeyshotExporter_setTimeMultiplier__SWIG_0")]
  public static extern void KeyshotExporter_setTimeMultiplier__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_KeyshotExporter_setTimeMultiplier__SWIG_1")]
  public static extern void KeyshotExporter_setTimeMultiplier__SWIG_1(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_KeyshotExporter_getTimeMultiplier")]
  public static extern double KeyshotExporter_getTimeMultiplier(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_KeyshotExporter_setCamera")]
  public static extern void KeyshotExporter_setCamera(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// setFps and getFps use uint; setImage takes two uints.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_KeyshotExporter_setFps")]
  public static extern void KeyshotExporter_setFps(HandleRef jarg1, uint jarg2);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_KeyshotExporter_getFps")]
  public static extern uint KeyshotExporter_getFps(HandleRef jarg1);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_KeyshotExporter_setImage")]
  public static extern void KeyshotExporter_setImage(HandleRef jarg1, uint jarg2, uint jarg3);

  /// <summary>
  /// addMesh takes the receiver, seven handles and, in __SWIG_0 only, a trailing byte[]; both
  /// overloads return bool.
  /// </summary>
  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_KeyshotExporter_addMesh__SWIG_0")]
  public static extern bool KeyshotExporter_addMesh__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7, HandleRef jarg8, byte[] jarg9);

  [DllImport("agxDotNetNative", EntryPoint="CSharp_agxIO_KeyshotExporter_addMesh__SWIG_1")]
  public static extern bool KeyshotExporter_addMesh__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7, HandleRef jarg8);
}

}
