/*
 * Provides a flat set of static forwarding helpers for ZipFile. Each helper takes its operands
 * typed as object, alongside any primitive or enum arguments, casts them to the concrete ZIP,
 * stream, collection or text type, and makes one call or property access on it. Every helper is
 * marked NoInlining, so the JIT keeps each one as a separate call instead of folding it into its
 * caller. The helpers hold no state of their own. Any ordering rules come from the members they
 * wrap, such as pairing EnterLock with ExitLock on one object, or reading GetCurrentItem only
 * after MoveToNextItem returns true. An operand of the wrong type fails with InvalidCastException
 * at the cast, before the wrapped member runs.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Threading;

using ICSharpCode.SharpZipLib.Checksums;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using ICSharpCode.SharpZipLib.Core;

namespace ICSharpCode.SharpZipLib.Zip
{
    public partial class ZipFile
    {
        /// <summary>
        /// GC.SuppressFinalize stops the runtime from running the target's finalizer, so it belongs
        /// after the object's resources have already been released. A null target throws
        /// ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuppressFinalizer(object target)
        {
            GC.SuppressFinalize(target);
        }

        /// <summary>
        /// File.Create creates the file, or truncates an existing one to zero length, and returns a
        /// read/write FileStream typed as object. The caller owns that stream and must dispose it,
        /// for example through DisposeObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateFile(object path)
        {
            return File.Create((string)path);
        }

        /// <summary>
        /// CanWrite is read at call time, so a stream that has since been closed reports false
        /// rather than throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsStreamWritable(object stream)
        {
            return ((Stream)stream).CanWrite;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CloneEntry(object entry)
        {
            return ((ZipEntry)entry).Clone();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEntryName(object entry)
        {
            return ((ZipEntry)entry).Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetInvariantCulture()
        {
            return CultureInfo.InvariantCulture;
        }

        /// <summary>
        /// string.Compare returns a negative, zero or positive value, and culture must be a
        /// CultureInfo such as the one GetInvariantCulture returns. With ignoreCase true, "readme"
        /// against "README" gives 0. A null string sorts before any non-null one, and two nulls
        /// compare equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int CompareStrings(object first, object second, bool ignoreCase, object culture)
        {
            return string.Compare((string)first, (string)second, ignoreCase, (CultureInfo)culture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static long GetZipFileIndex(object entry)
        {
            return ((ZipEntry)entry).ZipFileIndex;
        }

        /// <summary>
        /// The string inequality operator compares ordinally and with case, so "a.txt" against
        /// "A.txt" returns true, even though CompareStrings with ignoreCase would call them equal.
        /// Two null operands return false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool NotEqualStrings(object first, object second)
        {
            return (string)first != (string)second;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static CompressionMethod GetCompressionMethod(object entry)
        {
            return ((ZipEntry)entry).CompressionMethod;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static long GetCompressedSize(object entry)
        {
            return ((ZipEntry)entry).CompressedSize;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsEntryCrypted(object entry)
        {
            return ((ZipEntry)entry).IsCrypted;
        }

        /// <summary>
        /// string.Concat(object, object) uses each operand's ToString and treats null as empty, so
        /// ("x", null) yields "x". The result is a string returned as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatObjects(object first, object second)
        {
            return string.Concat(first, second);
        }

        /// <summary>
        /// The delegate runs synchronously on the calling thread, and any exception it throws
        /// propagates to the caller. A null handler fails with NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InvokeTestResultHandler(object handler, object status, object message)
        {
            ((ZipTestResultHandler)handler).Invoke((TestStatus)status, (string)message);
        }

        /// <summary>
        /// Forwards the entry, cast to ZipEntry, to the status object's vY1P6dKoOTn. A non-ZipEntry
        /// argument fails at the cast before that call happens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentEntry(object status, object entry)
        {
            ((TestStatus)status).vY1P6dKoOTn((ZipEntry)entry);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOperation(object status, TestOperation operation)
        {
            ((TestStatus)status).KVjP6kWofR9(operation);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void MarkComplete(object status)
        {
            ((TestStatus)status).CZcP6pJmjhs();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object exception)
        {
            return ((Exception)exception).Message;
        }

        /// <summary>
        /// string.Format with one argument can fill only {0}. A format containing {1} throws
        /// FormatException, and a null format throws ArgumentNullException. FormatWithArgs is the
        /// two-argument form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatMessage(object format, object argument)
        {
            return string.Format((string)format, argument);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsFileEntry(object entry)
        {
            return ((ZipEntry)entry).IsFile;
        }

        /// <summary>
        /// Feeds bytes from offset up to offset plus count into the running Crc32. Feeding the same
        /// bytes in a different order gives a different result, so chunks must arrive in stream
        /// order before GetCrcValue is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void UpdateChecksum(object crc, object buffer, int offset, int count)
        {
            ((Crc32)crc).Update((byte[])buffer, offset, count);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddBytes(object status, long amount)
        {
            ((TestStatus)status).AMcP6u5wiDn(amount);
        }

        /// <summary>
        /// Stream.Read may return fewer bytes than requested, and returns 0 only at end of stream.
        /// Callers must loop: asking for 4096 bytes and receiving 1000 leaves 3096 still to read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ReadStream(object stream, object buffer, int offset, int count)
        {
            return ((Stream)stream).Read((byte[])buffer, offset, count);
        }

        /// <summary>
        /// Accepts any IDisposable, including the stream returned by CreateFile.
        /// DisposeArchiveStorage is the counterpart typed for archive storage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        /// <summary>
        /// The entry's stored CRC comes back as a long, so it can be compared directly with the
        /// computed value from GetCrcValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static long GetCrc(object entry)
        {
            return ((ZipEntry)entry).Crc;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static long GetCrcValue(object crc)
        {
            return ((Crc32)crc).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetFlags(object entry)
        {
            return ((ZipEntry)entry).Flags;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetLocalHeaderRequiresZip64(object entry)
        {
            return ((ZipEntry)entry).LocalHeaderRequiresZip64;
        }

        /// <summary>
        /// Passes the zip64 flag and the descriptor data, cast to DescriptorData, to the writer's
        /// WEYP3My2kXR without changing either value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteDescriptor(object writer, bool zip64, object data)
        {
            ((IArchiveWriter)writer).WEYP3My2kXR(zip64, (DescriptorData)data);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static long GetDescriptorCrc(object data)
        {
            return ((DescriptorData)data).Crc;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static long GetDescriptorCompressedSize(object data)
        {
            return ((DescriptorData)data).CompressedSize;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static long GetSize(object entry)
        {
            return ((ZipEntry)entry).Size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static long GetDescriptorSize(object data)
        {
            return ((DescriptorData)data).Size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetErrorCount(object status)
        {
            return ((TestStatus)status).ErrorCount;
        }

        /// <summary>
        /// Monitor.Enter blocks until the lock is held, and it is re-entrant: two enters by one
        /// thread need two ExitLock calls on the same object. A value-type argument is boxed into a
        /// new object on each call, so two such calls would never contend for the same lock.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnterLock(object lockObject)
        {
            Monitor.Enter(lockObject);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static long GetOffset(object entry)
        {
            return ((ZipEntry)entry).Offset;
        }

        /// <summary>
        /// Seek returns the new absolute position. On a 1000-byte stream, Seek(-10, SeekOrigin.End)
        /// returns 990. A stream that cannot seek throws NotSupportedException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static long SeekStream(object stream, long offset, SeekOrigin origin)
        {
            return ((Stream)stream).Seek(offset, origin);
        }

        /// <summary>
        /// Unlike ReadStream, this takes the whole buffer and leaves the reading loop to
        /// StreamUtils.ReadFully.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ReadFullyStream(object stream, object buffer)
        {
            StreamUtils.ReadFully((Stream)stream, (byte[])buffer);
        }

        /// <summary>
        /// Returns the result of ZipExtraData.Find for the given header ID. ReadExtraLong and
        /// GetCurrentReadIndex act on the same extra-data object afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FindExtraHeader(object extraData, int headerID)
        {
            return ((ZipExtraData)extraData).Find(headerID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static long ReadExtraLong(object extraData)
        {
            return ((ZipExtraData)extraData).ReadLong();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsEntryCompressionSupported(object entry)
        {
            return ((ZipEntry)entry).IsCompressionMethodSupported();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetVersion(object entry)
        {
            return ((ZipEntry)entry).Version;
        }

        /// <summary>
        /// The flags argument comes first and is passed through unchanged, so the converter can use
        /// the entry's general-purpose flags when turning the raw name or comment bytes into a
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConvertFlagsToString(int flags, object data)
        {
            return ZipConstants.ConvertToStringExt(flags, (byte[])data);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsDirectoryEntry(object entry)
        {
            return ((ZipEntry)entry).IsDirectory;
        }

        /// <summary>
        /// The relaxed flag is forwarded as given, so the same name can pass with relaxed true and
        /// fail with relaxed false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsValidEntryName(object name, bool relaxed)
        {
            return ZipNameTransform.IsValidName((string)name, relaxed);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatWithArgs(object format, object first, object second)
        {
            return string.Format((string)format, first, second);
        }

        /// <summary>
        /// Monitor.Exit throws SynchronizationLockException when the current thread does not hold
        /// the lock on this object. It must use the exact object that EnterLock received.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExitLock(object lockObject)
        {
            Monitor.Exit(lockObject);
        }

        /// <summary>
        /// The getter and the setter below act on the same factory property, so a transform read
        /// here can be saved and restored later through SetNameTransform.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNameTransform(object factory)
        {
            return ((IEntryFactory)factory).NameTransform;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNameTransform(object factory, object transform)
        {
            ((IEntryFactory)factory).NameTransform = (INameTransform)transform;
        }

        /// <summary>
        /// ArrayList.Add returns the index the item landed at, which equals the count before the
        /// add: adding to a list of 3 items returns 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddToList(object list, object item)
        {
            return ((ArrayList)list).Add(item);
        }

        /// <summary>
        /// Hashtable.Add throws ArgumentException when the key already exists and
        /// ArgumentNullException for a null key. TableContainsKey can check for the key first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToTable(object table, object key, object value)
        {
            ((Hashtable)table).Add(key, value);
        }

        /// <summary>
        /// ArrayList.Sort is not stable, so items the comparer treats as equal may swap places. A
        /// null comparer falls back to each element's IComparable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SortList(object list, object comparer)
        {
            ((ArrayList)list).Sort((IComparer)comparer);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListEnumerator(object list)
        {
            return ((ArrayList)list).GetEnumerator();
        }

        /// <summary>
        /// Current is defined only after MoveToNextItem has returned true. If the list changes
        /// while an enumeration is in progress, the next MoveNext throws InvalidOperationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentItem(object enumerator)
        {
            return ((IEnumerator)enumerator).Current;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetListCount(object list)
        {
            return ((ArrayList)list).Count;
        }

        /// <summary>
        /// The index must lie in the range 0 to Count minus 1, otherwise
        /// ArgumentOutOfRangeException is thrown. For a list of 5 items, index 5 fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListItem(object list, int index)
        {
            return ((ArrayList)list)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentEntry(object update)
        {
            return ((PendingUpdate)update).eCbP0DuPota();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SeekToOffset2(object update, long value)
        {
            ((PendingUpdate)update).e5JPqjnvYtT(value);
        }

        /// <summary>
        /// Returns false once the enumerator passes the last item, and from then on GetCurrentItem
        /// is no longer valid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MoveToNextItem(object enumerator)
        {
            return ((IEnumerator)enumerator).MoveNext();
        }

        /// <summary>
        /// Clear removes every key, so TableContainsKey returns false for each key that was present
        /// before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearTable(object table)
        {
            ((Hashtable)table).Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEntryEnumerator(object collection)
        {
            return ((IEntryCollection)collection).ws5Pqn7N69k();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteLocalData(object writer, long first, long second, long third, object data)
        {
            ((IArchiveWriter)writer).u7kPqS6TK9p(first, second, third, (byte[])data);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetEntryCount(object collection)
        {
            return ((IEntryCollection)collection).iv6Pq917rpQ();
        }

        /// <summary>
        /// Replaces the item at an existing index and does not insert. Index equal to Count throws,
        /// so AddToList is needed to grow the list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListItem(object list, int index, object item)
        {
            ((ArrayList)list)[index] = item;
        }

        /// <summary>
        /// This static form checks a bare CompressionMethod value, with no entry needed, unlike
        /// IsEntryCompressionSupported.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsMethodSupported(CompressionMethod method)
        {
            return ZipEntry.IsCompressionMethodSupported(method);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateFileEntry(object factory, object fileName)
        {
            return ((IEntryFactory)factory).MakeFileEntry((string)fileName);
        }

        /// <summary>
        /// Writes the entry's IsUnicodeText property with the given value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUnicodeText(object entry, bool value)
        {
            ((ZipEntry)entry).IsUnicodeText = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCompressionMethod(object entry, CompressionMethod value)
        {
            ((ZipEntry)entry).CompressionMethod = value;
        }

        /// <summary>
        /// Passes the boolean through to the two-argument MakeFileEntry overload, while
        /// CreateFileEntry uses the one-argument overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateFileEntryWithOption(object factory, object fileName, bool useFileSystem)
        {
            return ((IEntryFactory)factory).MakeFileEntry((string)fileName, useFileSystem);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateDirectoryEntry(object factory, object directoryName)
        {
            return ((IEntryFactory)factory).MakeDirectoryEntry((string)directoryName);
        }

        /// <summary>
        /// Stream.WriteByte writes one byte at the current position and advances that position by
        /// 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteStreamByte(object stream, byte value)
        {
            ((Stream)stream).WriteByte(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEntryValue(object update)
        {
            return ((PendingUpdate)update).pfSP00n1X5e();
        }

        /// <summary>
        /// Position is the absolute offset from the stream's start. A stream that cannot seek
        /// throws NotSupportedException when it is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static long GetStreamPosition(object stream)
        {
            return ((Stream)stream).Position;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOffset(object entry, long value)
        {
            ((ZipEntry)entry).Offset = value;
        }

        /// <summary>
        /// This helper is private, unlike its neighbours, so only code inside ZipFile can call it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static UpdateKind GetUpdateKind(object update)
        {
            return ((PendingUpdate)update).HmiP03iGPeY();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCompressedSize(object entry, long value)
        {
            ((ZipEntry)entry).CompressedSize = value;
        }

        /// <summary>
        /// Writes the entry's Crc property with the given long value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCrc(object entry, long value)
        {
            ((ZipEntry)entry).Crc = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFlags(object entry, int value)
        {
            ((ZipEntry)entry).Flags = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEntryCrypted(object entry, bool value)
        {
            ((ZipEntry)entry).IsCrypted = value;
        }

        /// <summary>
        /// Calls ZipEntry.ForceZip64 on the entry. IsZip64ForcedEntry reads the same entry through
        /// IsZip64Forced.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ForceEntryZip64(object entry)
        {
            ((ZipEntry)entry).ForceZip64();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static long GetDosTime(object entry)
        {
            return ((ZipEntry)entry).DosTime;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetHasCrc(object entry)
        {
            return ((ZipEntry)entry).HasCrc;
        }

        /// <summary>
        /// Forwards the long unchanged to the pending update's nW1PqPOU8Df.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEntryPosition(object update, long value)
        {
            ((PendingUpdate)update).nW1PqPOU8Df(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTotal(object update, long value)
        {
            ((PendingUpdate)update).cq3P0ibYswn(value);
        }

        /// <summary>
        /// Takes its arguments in the same flags-first order as ConvertFlagsToString, but goes from
        /// a string to a byte array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConvertStringToBytes(int flags, object text)
        {
            return ZipConstants.ConvertToArray(flags, (string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExtraData(object entry)
        {
            return ((ZipEntry)entry).ExtraData;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StartNewExtraEntry(object extraData)
        {
            ((ZipExtraData)extraData).StartNewEntry();
        }

        /// <summary>
        /// ZipExtraData.AddLeLong writes the value in little-endian byte order, as ZIP fields
        /// require. Each AddLongExtra call appends one 8-byte value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLongExtra(object extraData, long toAdd)
        {
            ((ZipExtraData)extraData).AddLeLong(toAdd);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddExtraHeader(object extraData, int headerID)
        {
            ((ZipExtraData)extraData).AddNewEntry(headerID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DeleteExtraHeader(object extraData, int headerID)
        {
            return ((ZipExtraData)extraData).Delete(headerID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExtraEntryData(object extraData)
        {
            return ((ZipExtraData)extraData).GetEntryData();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExtraData(object entry, object data)
        {
            ((ZipEntry)entry).ExtraData = (byte[])data;
        }

        /// <summary>
        /// Writes count bytes from buffer, starting at offset. An offset plus count larger than the
        /// buffer length throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteStream(object stream, object buffer, int offset, int count)
        {
            ((Stream)stream).Write((byte[])buffer, offset, count);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCurrentReadIndex(object extraData)
        {
            return ((ZipExtraData)extraData).CurrentReadIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsZip64ForcedEntry(object entry)
        {
            return ((ZipEntry)entry).IsZip64Forced();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetCentralHeaderRequiresZip64(object entry)
        {
            return ((ZipEntry)entry).CentralHeaderRequiresZip64;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEntryComment(object entry)
        {
            return ((ZipEntry)entry).Comment;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetExternalFileAttributes(object entry)
        {
            return ((ZipEntry)entry).ExternalFileAttributes;
        }

        /// <summary>
        /// Encoding.ASCII replaces any character above U+007F with '?', so "é" encodes to one 0x3F
        /// byte through GetEncodedBytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAsciiEncoding()
        {
            return Encoding.ASCII;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEncodedBytes(object encoding, object text)
        {
            return ((Encoding)encoding).GetBytes((string)text);
        }

        /// <summary>
        /// Casts to IArchiveStorage rather than IDisposable, so the argument must implement that
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeArchiveStorage(object storage)
        {
            ((IArchiveStorage)storage).Dispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TransformFileName(object transform, object name)
        {
            return ((INameTransform)transform).TransformFile((string)name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TransformDirectoryName(object transform, object name)
        {
            return ((INameTransform)transform).TransformDirectory((string)name);
        }

        /// <summary>
        /// Returns the smaller argument: MinInt(4096, 100) is 100. Equal values return that value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int MinInt(int first, int second)
        {
            return Math.Min(first, second);
        }

        /// <summary>
        /// A negative position throws ArgumentOutOfRangeException, and a stream that cannot seek
        /// throws NotSupportedException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStreamPosition(object stream, long position)
        {
            ((Stream)stream).Position = position;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TableContainsKey(object table, object key)
        {
            return ((Hashtable)table).ContainsKey(key);
        }

        /// <summary>
        /// The Hashtable indexer returns null for a missing key instead of throwing, so a null
        /// result can mean either a missing key or a stored null. TableContainsKey tells the two
        /// apart.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableItem(object table, object key)
        {
            return ((Hashtable)table)[key];
        }

        /// <summary>
        /// IsStreamOwner decides whether closing the DeflaterOutputStream also closes the stream
        /// beneath it. Setting it false keeps the underlying stream open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDeflaterStreamOwner(object stream, bool value)
        {
            ((DeflaterOutputStream)stream).IsStreamOwner = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEntryCurrent(object update)
        {
            return ((PendingUpdate)update).MQ6P08unoxa();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEntryKey(object update)
        {
            return ((PendingUpdate)update).MoCP0SPGqj8();
        }

        /// <summary>
        /// Passes the entry, cast to ZipEntry, and the name, cast to string, to
        /// IDynamicDataSource.GetSource, and returns whatever that source supplies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDynamicSource(object source, object entry, object name)
        {
            return ((IDynamicDataSource)source).GetSource((ZipEntry)entry, (string)name);
        }

        /// <summary>
        /// Writes the entry's Size property with the given value. GetSize reads the same property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSize(object entry, long value)
        {
            ((ZipEntry)entry).Size = value;
        }
    }
}
