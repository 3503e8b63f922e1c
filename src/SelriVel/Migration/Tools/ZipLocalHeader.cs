/*
 * Holds a ZIP local header's fixed fields, plus StartOffset and EndOffset as long positions, which
 * ZipCentralHeader does not have.
 */
using System;

namespace SelriVel.Migration.Tools
{
    public class ZipLocalHeader
    {
        public int Signature;
        public Int16 Version;
        public Int16 GenPurposeFlag;
        public Int16 CompressionMethod;
        public Int16 LastModFileTime;
        public Int16 LastModFileDate;
        public int Crc;
        public int CompressedSize;
        public int UncompressedSize;
        public Int16 FileNameLength;
        public Int16 ExtraFieldLength;
        public long StartOffset;
        public long EndOffset;
    }
}
