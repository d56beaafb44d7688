/*
 * Converts strings to and from zero-terminated UTF-8 for native calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace agx {

  public class agxDotNet {

    public static byte[] StringToUtf8Bytes(string value) {
      if (value == null) {
        return null;
      }
      // One extra zero byte terminates the text, so "abc" yields four bytes with the last one 0.
      byte[] bytes = new byte[Encoding.UTF8.GetByteCount(value) + 1];
      Encoding.UTF8.GetBytes(value, 0, value.Length, bytes, 0);
      return bytes;
    }

    public static string Utf8BytesToString(IntPtr pointer) {
      return (pointer == IntPtr.Zero) ? null : Marshal.PtrToStringUTF8(pointer);
    }

  }

}
