/*
 * Builds small zip files for the tests. Each entry is written as a local header followed by its
 * raw UTF-8 data, and a matching central-directory record is buffered in memory. After the last
 * entry, the directory and the end record are appended. Entries use method 0 (stored), so
 * compressed and uncompressed sizes both equal the data length, and each CRC-32 is computed here.
 * Entry only pairs a name with its content for Write's params array.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace OutlookMacExporter.Tests
{
    /// <summary>
    /// Writes test archives: a zip whose entries are stored, not compressed, as the readers take
    /// raw bytes between offsets.
    /// </summary>
    static class TestArchive
    {
        public static string Write(string path, params KeyValuePair<string, string>[] entries)
        {
            using (var file = new FileStream(path, FileMode.Create))
            using (var w = new BinaryWriter(file))
            {
                // The central directory must follow every entry, so its records are gathered here
                // and copied out after the loop.
                var central = new MemoryStream();
                var c = new BinaryWriter(central);
                foreach (var entry in entries)
                {
                    byte[] name = Encoding.UTF8.GetBytes(entry.Key);
                    byte[] data = Encoding.UTF8.GetBytes(entry.Value);
                    uint crc = Crc32(data);
                    // Each directory record needs the position of its entry's local header, so the
                    // position is taken before that header is written.
                    int offset = (int)file.Position;
                    // The local header holds the signature, version 20, no flags, method 0, a zero
                    // time and date, then the CRC, both sizes, the name length and no extra field.
                    w.Write(0x04034b50); w.Write((short)20); w.Write((short)0); w.Write((short)0); w.Write(0);
                    w.Write(crc); w.Write(data.Length); w.Write(data.Length); w.Write((short)name.Length); w.Write((short)0);
                    w.Write(name); w.Write(data);
                    c.Write(0x02014b50); c.Write((short)20); c.Write((short)20); c.Write((short)0); c.Write((short)0); c.Write(0);
                    c.Write(crc); c.Write(data.Length); c.Write(data.Length); c.Write((short)name.Length); c.Write((short)0);
                    // Comment length, disk number and both attribute fields are zero, and the
                    // final int is the local-header offset a reader follows to the entry.
                    c.Write((short)0); c.Write((short)0); c.Write((short)0); c.Write(0); c.Write(offset); c.Write(name);
                }
                // This is where the directory begins, and the end record stores it so a reader can
                // find the directory.
                int start = (int)file.Position;
                w.Write(central.ToArray());
                // The end record holds zero disk numbers, the entry count for this disk and in
                // total, then the directory's size and start, and an empty comment.
                w.Write(0x06054b50); w.Write((short)0); w.Write((short)0); w.Write((short)entries.Length); w.Write((short)entries.Length);
                w.Write((int)central.Length); w.Write(start); w.Write((short)0);
            }
            return path;
        }

        public static KeyValuePair<string, string> Entry(string name, string content)
        {
            return new KeyValuePair<string, string>(name, content);
        }

        /// <summary>
        /// Reflected CRC-32 with polynomial 0xEDB88320, as zip uses: start from all ones, run each
        /// byte through eight shift steps, then invert. An empty array gives 0.
        /// </summary>
        static uint Crc32(byte[] data)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return ~crc;
        }
    }
}
