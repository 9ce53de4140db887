/*
 * Gives the archive code internal static entry points that take plain object arguments, cast them
 * to ZipFile, ZipEntry, PendingUpdate, Stream, IArchiveStorage, IArchiveWriter or a symmetric
 * cipher, and forward to one member of that type. Most helpers return results boxed as object, so
 * callers must cast them back. A wrong argument type throws InvalidCastException at the cast,
 * before the forwarded call runs. EntryOffsetComparer orders pending updates so that Copy and
 * Modify updates come before all other kinds, with each group in ascending entry offset.
 * PendingUpdate's constructors record an update's kind, its entry, and either a file name or a
 * data source.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.Core;

namespace ICSharpCode.SharpZipLib.Zip {
    public partial class ZipFile : IDisposable, IEnumerable {
        internal static void ApplyUpdate(
            object archive,
            object update) {
            ((ZipFile)archive).AddUpdate((PendingUpdate)update);
        }
        internal static object LookupEntry(
            object archive,
            object entry) {
            // Returns whatever FindUpdate yields for the entry, typed as object, so the caller
            // decides how to cast it.
            return ((ZipFile)archive).FindUpdate((ZipEntry)entry);
        }
        internal static int CompareEntryIndex(
            object writer,
            object entry) {
            // The int returned comes straight from the writer's WriteEntryHeader for this entry;
            // no comparison is done here.
            return ((IArchiveWriter)writer).WriteEntryHeader((ZipEntry)entry);
        }
        internal static long ReadStartOffset(
            object update) {
            return ((PendingUpdate)update).GetStartOffset();
        }
        internal static FileUpdateMode GetUpdateMode(
            object storage) {
            return ((IArchiveStorage)storage).UpdateMode;
        }
        internal static object CopyToTemporary(
            object storage,
            object stream) {
            return ((IArchiveStorage)storage).MakeTemporaryCopy((Stream)stream);
        }
        internal static void SetDirtyFlag(
            object writer,
            bool value) {
            ((IArchiveWriter)writer).SetDirty(value);
        }
        internal static void CloseStream(
            object stream) {
            ((Stream)stream).Close();
        }
        internal static object OpenDirectUpdate(
            object storage,
            object stream) {
            return ((IArchiveStorage)storage).OpenForDirectUpdate((Stream)stream);
        }
        internal static long CopyBlock(
            object writer,
            int first,
            long position,
            int second,
            int third) {
            // Passes all four values through in the same order and returns the long that CopyBytes
            // reports.
            return ((IArchiveWriter)writer).CopyBytes(first, position, second, third);
        }
        internal static void WriteHeaderBlock(
            object writer,
            int value) {
            ((IArchiveWriter)writer).WriteBlock(value);
        }
        internal static void SetStreamLength(
            object stream,
            long length) {
            ((Stream)stream).SetLength(length);
        }
        internal static object FinalizeTemporaryOutput(
            object storage) {
            return ((IArchiveStorage)storage).ConvertTemporaryToFinal();
        }
        internal static object OpenTemporaryOutput(
            object storage) {
            return ((IArchiveStorage)storage).GetTemporaryOutput();
        }
        internal static object CreateFromStream(
            object stream) {
            // Builds a ZipFile over the given stream through ZipFile.Create and hands it back
            // typed as object.
            return ZipFile.Create((Stream)stream);
        }
        internal static void SetUseZip64(
            object archive,
            UseZip64 value) {
            ((ZipFile)archive).UseZip64 = value;
        }
        internal static object CloneArray(
            object array) {
            // Array.Clone makes a shallow copy: a new array of the same length whose elements
            // refer to the same objects as the source.
            return ((Array)array).Clone();
        }
        internal static int GetEntryIndex(
            object archive,
            object entry) {
            return ((ZipFile)archive).IndexOfEntry((ZipEntry)entry);
        }
        internal static long ReadDataLength(
            object update) {
            return ((PendingUpdate)update).GetDataLength();
        }
        internal static void SetEntryCapacity(
            object archive,
            int capacity) {
            ((ZipFile)archive).EnsureCapacity(capacity);
        }
        internal static long ReadEndOffset(
            object update) {
            return ((PendingUpdate)update).GetEndOffset();
        }
        internal static void SetArchiveOffset(
            object archive,
            long offset) {
            ((ZipFile)archive).UpdateOffset(offset);
        }
        internal static void CloseArchive(
            object archive) {
            ((ZipFile)archive).Close();
        }
        internal static object GetName(
            object archive) {
            return ((ZipFile)archive).Name;
        }
        internal static void DeleteFile(
            object path) {
            // File.Delete does not throw when the file is absent, but a path that is not a string
            // fails at the cast first.
            File.Delete((string)path);
        }
        internal static void FlushStream(
            object stream) {
            ((Stream)stream).Flush();
        }
        internal static int ReadStreamByte(
            object stream) {
            // Stream.ReadByte returns -1 at end of stream and 0 to 255 otherwise, which is why the
            // result stays an int rather than a byte.
            return ((Stream)stream).ReadByte();
        }
        internal static object DecodeBytes(
            object data) {
            return ZipConstants.ConvertToString((byte[])data);
        }
        internal static int Larger(
            int first,
            int second) {
            // For example, Larger(3, 7) returns 7, and equal inputs return that same value.
            return Math.Max(first, second);
        }
        internal static void ReadExactly(
            object stream,
            object buffer,
            int offset,
            int count) {
            // ReadFully keeps reading until count bytes have been stored from buffer[offset]
            // onward, rather than accepting a single short read as Stream.Read may return.
            StreamUtils.ReadFully((Stream)stream, (byte[])buffer, offset, count);
        }
        internal static object DecodeBytesWithFlags(
            int flags,
            object data,
            int count) {
            return ZipConstants.ConvertToStringExt(flags, (byte[])data, count);
        }
        internal static void SetDosTime(
            object entry,
            long value) {
            ((ZipEntry)entry).DosTime = value;
        }
        internal static void SetZipFileIndex(
            object entry,
            long value) {
            ((ZipEntry)entry).ZipFileIndex = value;
        }
        internal static void SetExternalAttributes(
            object entry,
            int value) {
            ((ZipEntry)entry).ExternalFileAttributes = value;
        }
        internal static void SetVersionNeeded(
            object entry,
            byte value) {
            ((ZipEntry)entry).SetVersion(value);
        }
        internal static void SetEntryFlag(
            object entry,
            bool value) {
            ((ZipEntry)entry).SetFlag(value);
        }
        internal static void SetComment(
            object entry,
            object comment) {
            ((ZipEntry)entry).Comment = (string)comment;
        }
        internal static object CreateDecryptorFor(
            object algorithm,
            object key,
            object iv) {
            // Each call builds a new decryptor transform from the given key and IV rather than
            // from the algorithm's Key and IV properties.
            return ((System.Security.Cryptography.SymmetricAlgorithm)algorithm).CreateDecryptor((byte[])key, (byte[])iv);
        }
        internal static void WriteEntryData(
            object first,
            object second) {
            WriteData(first, second);
        }
        internal static int GetEntryFlags(
            object entry) {
            return ((ZipEntry)entry).ReadFlags();
        }
        internal static object ConcatStrings(
            object parts) {
            // string.Concat over an object array converts each element with ToString and treats
            // null elements as empty, so {"a", null, 5} yields "a5".
            return string.Concat((object[])parts);
        }
        internal static int GetAesKeySize(
            object entry) {
            return ((ZipEntry)entry).AESKeySize;
        }
        internal static object ReadDataSource(
            object provider) {
            return ((IDataProvider)provider).GetData();
        }
        internal static object CreateEncryptorFor(
            object algorithm,
            object key,
            object iv) {
            // Each call builds a new encryptor transform from the given key and IV, matching
            // CreateDecryptorFor for the reverse direction.
            return ((System.Security.Cryptography.SymmetricAlgorithm)algorithm).CreateEncryptor((byte[])key, (byte[])iv);
        }
        internal static void SeekToOffset(
            object target,
            long offset) {
            SeekCore(target, offset);
        }
        internal static byte GetCompressionFlags(
            object entry) {
            return ((ZipEntry)entry).ReadCompressionFlags();
        }
        internal static void FillRandomBytes(
            object random,
            object buffer) {
            // A fresh cryptographic generator fills every byte of the buffer and is disposed by
            // the using block afterwards.
            using (var generator = System.Security.Cryptography.RandomNumberGenerator.Create()) {
                generator.GetBytes((byte[])buffer);
            }
        }

        /// <summary>
        /// Orders pending updates for a sort: nulls first, then updates of kind Copy or Modify,
        /// then all other kinds, each group in ascending Offset of the update's entry.
        /// </summary>
        class EntryOffsetComparer : IComparer {
            public int Compare(
                object x,
                object y) {
                // The as operator yields null for anything that is not a PendingUpdate, so such
                // arguments sort together with real nulls.
                var first = x as PendingUpdate;
                var second = y as PendingUpdate;
                int result;

                // Null against null gives 0, null against an update gives -1 and an update against
                // null gives 1, so nulls lead the order.
                if (first == null) {
                    if (second == null) {
                        result = 0;
                    } else {
                        result = -1;
                    }
                } else if (second == null) {
                    result = 1;
                } else {
                    int firstKind;
                    // Copy and Modify map to group 0 and every other kind to group 1, so
                    // existing-entry updates sort ahead of the rest.
                    if (ReadUpdateKind(first) == UpdateKind.Copy || ReadUpdateKind(first) == UpdateKind.Modify) {
                        firstKind = 0;
                    } else {
                        firstKind = 1;
                    }

                    int secondKind;
                    if (ReadUpdateKind(second) == UpdateKind.Copy || ReadUpdateKind(second) == UpdateKind.Modify) {
                        secondKind = 0;
                    } else {
                        secondKind = 1;
                    }

                    // The group difference is already -1, 0 or 1; for example, a Copy at offset
                    // 500 against an Add at offset 100 gives 0 - 1 = -1, so the Copy comes first
                    // whatever its offset.
                    result = firstKind - secondKind;
                    if (result == 0) {
                        // Offsets are long, so the difference is reduced to its sign instead of
                        // being cast to int, which could truncate a large gap and flip its sign;
                        // offsets 200 and 100 give 100, hence 1.
                        long offsetDifference = ReadOffset(ReadEntryRef(first)) - ReadOffset(ReadEntryRef(second));
                        if (offsetDifference < 0L) {
                            result = -1;
                        } else if (offsetDifference == 0L) {
                            result = 0;
                        } else {
                            result = 1;
                        }
                    }
                }

                return result;
            }

            static UpdateKind ReadUpdateKind(
                object update) {
                return ((PendingUpdate)update).GetKind();
            }
            static object ReadEntryRef(
                object update) {
                return ((PendingUpdate)update).GetEntry();
            }
            static long ReadOffset(
                object entry) {
                return ((ZipEntry)entry).Offset;
            }
        }

        partial class PendingUpdate {
            /// <summary>
            /// Declared as object, although every constructor here assigns a ZipEntry to it.
            /// </summary>
            object entry;
            object outEntry;
            UpdateKind kind;
            object dataSource;
            /// <summary>
            /// Each Add constructor sets either fileName or dataSource, never both.
            /// </summary>
            object fileName;

            /// <summary>
            /// These three start at -1 in every constructor shown, a value outside the range of
            /// real stream offsets and sizes.
            /// </summary>
            long sizePatchOffset;
            long crcPatchOffset;
            long offsetBasedSize;

            /// <summary>
            /// Add update that reads from the named file and keeps the caller's entry object as
            /// given.
            /// </summary>
            public PendingUpdate(
                string fileName,
                ZipEntry entry) {
                sizePatchOffset = -1L;
                crcPatchOffset = -1L;
                offsetBasedSize = -1L;
                kind = UpdateKind.Add;
                this.entry = entry;
                this.fileName = fileName;
            }

            [Obsolete]
            public PendingUpdate(
                string fileName,
                string entryName,
                CompressionMethod compressionMethod) {
                sizePatchOffset = -1L;
                crcPatchOffset = -1L;
                offsetBasedSize = -1L;
                kind = UpdateKind.Add;
                entry = new ZipEntry(entryName);
                // The entry is built here from entryName, and the compression method is applied
                // through SetCompressionMethod.
                SetCompressionMethod(entry, compressionMethod);
                this.fileName = fileName;
            }

            /// <summary>
            /// Same as the three-argument form with the method fixed to Deflated.
            /// </summary>
            [Obsolete]
            public PendingUpdate(string fileName, string entryName) : this(fileName, entryName, CompressionMethod.Deflated) {
            }

            [Obsolete]
            public PendingUpdate(
                IStaticDataSource dataSource,
                string entryName,
                CompressionMethod compressionMethod) {
                sizePatchOffset = -1L;
                crcPatchOffset = -1L;
                offsetBasedSize = -1L;
                kind = UpdateKind.Add;
                entry = new ZipEntry(entryName);
                SetCompressionMethod(entry, compressionMethod);
                // The data source takes the place of a file name as the origin of this entry's
                // bytes.
                this.dataSource = dataSource;
            }

            /// <summary>
            /// Add update that reads from the data source and keeps the caller's entry object as
            /// given.
            /// </summary>
            public PendingUpdate(
                IStaticDataSource dataSource,
                ZipEntry entry) {
                sizePatchOffset = -1L;
                crcPatchOffset = -1L;
                offsetBasedSize = -1L;
                kind = UpdateKind.Add;
                this.entry = entry;
                this.dataSource = dataSource;
            }

            public PendingUpdate(
                ZipEntry original,
                ZipEntry updated) {
                sizePatchOffset = -1L;
                crcPatchOffset = -1L;
                offsetBasedSize = -1L;
                // Always throws ZipException once the three fields are set, so this overload never
                // returns an instance; its message comes from LookupString.
                throw new ZipException((string)LookupString(154350));
            }

            public PendingUpdate(
                UpdateKind kind,
                ZipEntry entry) {
                sizePatchOffset = -1L;
                crcPatchOffset = -1L;
                offsetBasedSize = -1L;
                this.kind = kind;
                // Stores whatever CloneEntry returns for the given entry, not the passed entry
                // itself.
                this.entry = (ZipEntry)CloneEntry(entry);
            }

            /// <summary>
            /// Defaults the kind to Copy and then follows the kind-and-entry constructor, including
            /// its CloneEntry step.
            /// </summary>
            public PendingUpdate(
                ZipEntry entry) : this(UpdateKind.Copy, entry) {
            }
        }
    }
}
