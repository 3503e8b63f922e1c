/*
 * Pairs an open FileStream with one ZipFileEntry, so both can be passed around as a single item.
 */
using System.IO;

namespace SelriVel.Migration.Tools
{
    class QueueObject
    {
        internal FileStream zipFile;
        internal ZipFileEntry zipFileEntry;

        internal QueueObject(FileStream p_zipFile, ZipFileEntry p_zipFileEntry)
        {
            zipFile = p_zipFile;
            zipFileEntry = p_zipFileEntry;
        }
    }
}
