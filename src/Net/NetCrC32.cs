namespace Net
{
    /// <summary>
    /// CRC-32 (the zlib one): crc32(0, bytes, length) gives the checksum of bytes; passing a
    /// previous result continues it.
    /// </summary>
    public static class NetCrC32
    {
        public static uint crc32(uint crc, byte[] buf, uint len)
        {
            crc = ~crc;
            for (uint i = 0; i < len; i++)
            {
                crc ^= buf[i];
                for (int k = 0; k < 8; k++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
                }
            }
            return ~crc;
        }
    }
}
