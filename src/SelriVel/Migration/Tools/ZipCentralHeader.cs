/*
 * Plain field holder for one ZIP central directory record: fixed-width integers followed by the
 * file name. It contains no logic, so whatever code reads the record fills every field.
 */
using System;

namespace SelriVel.Migration.Tools
{
    public class ZipCentralHeader
    {
        public int Signature;
        public Int16 VersionMade;
        public Int16 VersionExtract;
        public Int16 GenPurposeBitFlag;
        public Int16 CompressionMethod;
        public Int16 LastModFileTime;
        public Int16 LastModFileDate;
        public int Crc;
        /// <summary>
        /// Sizes and offsets are signed int, so values above int.MaxValue would come out negative.
        /// </summary>
        public int CompressedSize;
        public int UncompressedSize;
        public Int16 FileNameLength;
        public Int16 ExtraFieldLength;
        public Int16 FileCommentLength;
        public Int16 StartDiskNumber;
        public Int16 InternalFileAttribute;
        public int ExternalFileAttribute;
        public int OffSetLocalHeader;
        public string FileName;
    }
}
