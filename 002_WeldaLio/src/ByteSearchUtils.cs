internal static class ByteSearchUtils
{
    private static int SumGaps(System.Collections.Generic.IEnumerable<DorviNor.Bo.ByteWithGap> items)
    {
        int total = 0;
        foreach (DorviNor.Bo.ByteWithGap item in items)
            total += item.GapSize;
        return total;
    }

    private static DorviNor.Bo.ByteWithGap[] CreateItems(byte[] bytes, int gap)
    {
        var items = new DorviNor.Bo.ByteWithGap[bytes.Length];
        for (int i = 0; i < bytes.Length; i++)
            items[i] = new DorviNor.Bo.ByteWithGap(bytes[i], gap);
        return items;
    }

    private static bool MatchesAt(byte[] data, byte[] pattern, int offset)
    {
        for (int i = 0; i < pattern.Length; i++)
        {
            if (data[i + offset] != pattern[i])
                return false;
        }
        return true;
    }

    public static int IndexOfPattern(byte[] data, byte[] pattern)
    {
        return ByteSearchUtils.IndexOfPatternFrom(data, pattern, 0);
    }

    public static int IndexOfPatternFrom(byte[] data, byte[] pattern, int gap)
    {
        return ByteSearchUtils.FindPatternItems(data, ByteSearchUtils.CreateItems(pattern, gap));
    }

    public static int FindPatternItems(byte[] data, DorviNor.Bo.ByteWithGap[] items)
    {
        int requiredLength = items.Length + ByteSearchUtils.SumGaps(items);
        if (data.Length < requiredLength)
            return -1;

        int position = 0;
        while (true)
        {
            position = ByteSearchUtils.IndexOfByte(position, data, items[0].Element);
            if (position < 0)
                return -1;

            bool matched = true;
            for (int itemIndex = 1; itemIndex < items.Length; itemIndex++)
            {
                int gaps = 0;
                for (int previous = 0; previous < itemIndex; previous++)
                    gaps += items[previous].GapSize;

                int dataIndex = position + itemIndex + gaps;
                if (dataIndex >= data.Length)
                    return -1;
                if (data[dataIndex] != items[itemIndex].Element)
                {
                    matched = false;
                    break;
                }
            }

            if (matched)
                return position;
            position++;
        }
    }

    private static int IndexOf(int start, byte[] data, byte[] pattern, int maxDistance)
    {
        for (int index = start; index < data.Length - pattern.Length + 1; index++)
        {
            if (maxDistance > 0 && index - start > maxDistance)
                return -1;
            if (ByteSearchUtils.MatchesAt(data, pattern, index))
                return index;
        }
        return -1;
    }

    private static int IndexOfByte(int start, byte[] data, byte value)
    {
        byte[] pattern = new byte[1];
        pattern[0] = value;
        return ByteSearchUtils.IndexOf(start, data, pattern, -1);
    }

    public static byte[] ExtractBetween(byte[] data, byte[] startMarker, byte[] endMarker, int maxLength)
    {
        int searchFrom = 0;
        while (true)
        {
            int startIndex = ByteSearchUtils.IndexOf(searchFrom, data, startMarker, -1);
            if (startIndex < 0)
                return null;

            int contentStart = startIndex + startMarker.Length;
            int endIndex = ByteSearchUtils.IndexOf(contentStart, data, endMarker, endMarker.Length + maxLength);
            if (endIndex > 0)
            {
                int length = endIndex - contentStart;
                var content = new byte[length];
                System.Array.Copy(data, contentStart, content, 0, length);
                return content;
            }

            searchFrom = startIndex + startMarker.Length;
        }
    }

    public static DorviNor.Bo.ByteWithGap[] ToMaskedItems(byte[] data)
    {
        var items = new DorviNor.Bo.ByteWithGap[data.Length];
        for (int i = 0; i < data.Length; i++)
            items[i] = new DorviNor.Bo.ByteWithGap(data[i], i < 8 ? 7 : 8);
        return items;
    }

    public static byte[] PadTo(byte[] data, int length)
    {
        if (data.Length >= length)
            return data;

        var padded = new System.Collections.Generic.List<byte>(data);
        for (int i = padded.Count; i < length; i++)
            padded.Add((byte)0);
        return padded.ToArray();
    }
}
