#region Using Directives

using System;
using System.Collections.Generic;
using DorviNor.Bo;

#endregion

namespace DorviNor.Services
{
    /// <summary>
    /// Searches byte patterns, optionally with gaps, in raw file content
    /// </summary>
    [System.Reflection.Obfuscation(Feature = "virtualization", Exclude = false)]
    static class BytesService
    {
        /// <summary>
        /// Adds up only the gaps; callers add search.Length to get the full span, e.g. 3 bytes with
        /// gap 2 each give 3 + 6 = 9.
        /// </summary>
        private static int SumOfGaps(IEnumerable<ByteWithGap> array)
        {
            int sum = 0;
            foreach (ByteWithGap b in array)
                sum += b.GapSize;
            return sum;
        }


        private static ByteWithGap[] ToArrayByteWithGap(byte[] array, int gapSize)
        {
            ByteWithGap[] b = new ByteWithGap[array.Length];
            for(int i = 0; i < array.Length; i++)
            {
                b[i] = new ByteWithGap(array[i], gapSize);
            }

            return b;
        }


        private static bool IsMatch(byte[] content, byte[] search, int index)
        {
            for (int i = 0; i < search.Length; i++)
            {
                if (content[i + index] != search[i])
                {
                    return false;
                }
            }
            return true;
        }


        public static int IndexOf(byte[] content, byte[] search)
        {
            return IndexOfWithConstantGaps(content, search, 0);
        }

        public static int IndexOfWithConstantGaps(byte[] content, byte[] search, int gapSize)
        {
            return IndexOfWithVariableGaps(content, ToArrayByteWithGap(search, gapSize));
        }

        public static int IndexOfWithVariableGaps(byte[] content, ByteWithGap[] search)
        {
            // The span counts every element's gap, including the last one, so a pattern that would
            // fit without its trailing gap is still rejected here.
            int searchLength = search.Length + BytesService.SumOfGaps(search);

            if(content.Length < searchLength)
            {
                return -1;
            }

            int start = 0;
            while (true)
            {
                start = IndexOf(start, content, search[0].Element);
                if (start < 0)
                {
                    return -1;
                }
                if (search.Length == 1)
                {
                    return start;
                }
                for (int i = 1; i < search.Length;i++)
                {
                    // determine gap
                    int gap = 0;
                    // Gap before element i is the sum of the gaps of elements 0..i-1, e.g. gaps of
                    // 2 put element 2 at start + 2 + 4.
                    for(int j = 0; j < i; j++)
                        gap += search[j].GapSize;

                    // A candidate whose later element falls past the end ends the whole search,
                    // since every later start would overrun too.
                    if (start + i + gap >= content.Length)
                    {
                        return -1;
                    }

                    if (content[start + i + gap] != search[i].Element)
                    {
                        // On a mismatch the search resumes one byte after the current start, so
                        // overlapping candidates are still tried.
                        start++;
                        break;
                    }
                    
                    if(i == search.Length - 1)
                    {
                        return start;
                    }
                }
            }
        }

        private static int IndexOf(int start, byte[] content, byte[] search, int maxSearchLength)
        {
            // The bound keeps IsMatch inside content; an empty search matches at start.
            for (int i = start; i < content.Length - search.Length + 1; i++)
            {
                // A non-positive maxSearchLength means no limit; otherwise a match may begin at
                // most maxSearchLength bytes after start.
                if (maxSearchLength > 0 && ((i - start) > maxSearchLength)) return -1;
                if (IsMatch(content, search, i))
                {
                    return i;
                }
            }
            return -1;
        }

        private static int IndexOf(int start, byte[] content, byte search)
        {
            return IndexOf(start, content, new byte[] { search }, -1);
        }


        public static byte[] FindContent(byte[] content, byte[] beginSearch, byte[] endSearch, int maxSearchLength)
        {
            int searchStart = 0;
            while (true)
            {
                var begin = IndexOf(searchStart, content, beginSearch, -1);
                if (begin < 0) return null;
                var contentBegin = begin + beginSearch.Length;
                // The end marker must begin within endSearch.Length + maxSearchLength bytes after
                // the begin marker.
                var contentEnd = IndexOf(contentBegin, content, endSearch, endSearch.Length + maxSearchLength);
                // A result of 0 is treated as not found too; it cannot occur here because
                // contentBegin is at least beginSearch.Length.
                if (contentEnd > 0)
                {
                    var contentLength = contentEnd - contentBegin;
                    var result = new byte[contentLength];
                    Array.Copy(content, contentBegin, result, 0, contentLength);
                    return result;
                }
                else
                {
                    // If no end marker is near enough, scanning restarts after this begin marker,
                    // and null is returned once none is left.
                    searchStart = begin + beginSearch.Length;
                    continue;
                }
            }
        }

        public static ByteWithGap[] CreateByteWithGapsForVbNet(byte[] source)
        {
            ByteWithGap[] returnValue = new ByteWithGap[source.Length];
            for(int i = 0; i < source.Length; i++)
            {
                // The first eight elements get a gap of 7, all later ones a gap of 8.
                returnValue[i] = new ByteWithGap(source[i], (i < 8) ? 7 : 8);
            }
            return returnValue;
        }

        public static byte[] ExtendLength(byte[] sourceBytes, int maxLen)
        {
            // Longer or equal input is returned as the same array, not a copy; shorter input is
            // padded with zeros up to maxLen.
            if (sourceBytes.Length >= maxLen)return sourceBytes;
            List<byte> temp = new List<byte>(sourceBytes);
            for (int i = temp.Count; i < maxLen; i++)
                temp.Add(0);
            return temp.ToArray();
        }
    }
}
