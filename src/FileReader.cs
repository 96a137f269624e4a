/*
 * Reads one file into a reusable byte buffer and classifies it, returning a CharCode for its text
 * encoding or a file type. Text holds the decoded text of the last Read, or null. A buffer sized
 * for one file can be reused for any file no larger.
 */
using System;
using System.IO;

namespace telmeRex {
public class FileReader : IDisposable {
  protected byte[] Bytes;
  protected int Length;
  protected string text;
  /// <summary>
  /// A length at or above int.MaxValue gives a zero-length buffer, so Read then returns HUGEFILE
  /// for any nonempty file.
  /// </summary>
  public FileReader(FileInfo file) : this((file.Length < int.MaxValue)? (int)file.Length : 0) {}
  public ReadJEnc ReadJEnc = ReadJEnc.JP;
  public FileReader(int len) {
    Bytes = new byte[len];
  }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) {
    if (disposing) {
      Bytes = null;
    }
  }
  public virtual CharCode Read(FileInfo file) {
    Length = 0; text = null;
    try {
      if (file.Length == 0) { return FileType.EMPTYFILE; }
      if (file.Length > Bytes.Length) { return FileType.HUGEFILE; }
      CharCode c;
      using (var f = file.Open(FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) {
        long len = f.Length;
        if (len == 0) { return FileType.EMPTYFILE; }
        if (len > Bytes.Length) { return FileType.HUGEFILE; }
        // Files over 64 KiB get only 32 bytes read first, so a preamble that marks binary content
        // skips reading the rest.
        if (len > 64*1024) {
          Length = f.Read(Bytes, 0, 32);
          c = GetPreamble(len);
          if (c == null || c is CharCode.Text) { Length += f.Read(Bytes, Length, (int)len - Length); }
        } else {
          Length = f.Read(Bytes, 0, (int)len);
          c = GetPreamble(len);
        }
      }
      if (c is CharCode.Text) {
        // A failed decode clears c, so the result falls through to binary detection.
        if ((text = c.GetString(Bytes, Length)) == null) { c = null; }
      } else if (c == null) {
        c = ReadJEnc.GetEncoding(Bytes, Length, out text);
      }
      return c ?? FileType.GetBinaryType(Bytes, Length);
    } catch (IOException) {
      return FileType.READERROR;
    } catch (UnauthorizedAccessException) {
      return FileType.READERROR;
    }
  }
  public string Text { get { return text; } }
  protected virtual CharCode GetPreamble(long len) {
    var c = CharCode.GetPreamble(Bytes, Length);
    // A zero byte with no preamble means binary unless the bytes seem to be UTF-16 without a BOM.
    if (c == null && Array.IndexOf(Bytes, (byte)0, 0, Length) >= 0 && ReadJEnc.SeemsUTF16N(Bytes, (int)len) == null) {
      return FileType.GetBinaryType(Bytes, Length);
    }
    return c;
  }
}
}
