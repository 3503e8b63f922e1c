/*
 * Gathers one ZIP entry's name, data, compression ratio, both header records, a too-large flag and
 * its stream position.
 */
namespace SelriVel.Migration.Tools
{
    public class ZipFileEntry
    {
        public string FileName;
        public float CompressRatio;
        public byte[] FileData;
        public ZipLocalHeader Header;
        public ZipCentralHeader CentralHeader;
        public bool FileTooLarge;
        public long FilePosition;
    }
}
