/*
 * Defines three ZIP header signatures as constants; only the split one is typed UInt32.
 */
using System;

namespace SelriVel.Migration.Tools
{
    public class ZIP_CONSTANT
    {
        public const int ZIP_LOCAL_HEADER = 0x04034B50;
        public const int ZIP_CENTRAL_HEADER = 0x02014B50;
        public const UInt32 ZIP_SPLIT_HEADER = 0x08074B50;
    }
}
