/// <summary>
/// CRC-32 (IEEE 802.3, reflected polynomial 0xEDB88320) of a byte array; the check value of trial
/// order codes and offline codes.
/// </summary>
internal static class HashCalculator
{
    public static uint ComputeHash(byte[] data)
    {
        uint crc = 0xFFFFFFFF;
        foreach (byte b in data)
        {
            crc ^= b;
            for (int bit = 0; bit < 8; bit++)
                crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
        }
        return ~crc;
    }
}
