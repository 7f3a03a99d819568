using System.Linq;
using DorviNor.Bo;
using DorviNor.Services;
using Xunit;

namespace Licensing.Tests
{
    public class BytesSearchTests
    {
        // 0xAA at 2, 0xBB two bytes later, 0xCC three bytes after that.
        private static readonly byte[] Content = { 0, 1, 0xAA, 9, 9, 0xBB, 9, 9, 9, 0xCC, 5, 0xAA, 0xBB, 7 };

        [Fact]
        public void BothSearchesFindPatternsWithGapsMarkersAndPad()
        {
            Assert.Equal(11, BytesService.IndexOf(Content, new byte[] { 0xAA, 0xBB }));
            Assert.Equal(2, BytesService.IndexOfWithConstantGaps(Content, new byte[] { 0xAA, 0xBB }, 2));
            var variable = new[] { new ByteWithGap(0xAA, 2), new ByteWithGap(0xBB, 3), new ByteWithGap(0xCC, 0) };
            Assert.Equal(2, BytesService.IndexOfWithVariableGaps(Content, variable));
            Assert.Equal(new byte[] { 9, 9, 0xBB }, BytesService.FindContent(Content, new byte[] { 0xAA }, new byte[] { 9, 9, 9 }, 8));
            Assert.Equal(new byte[] { 1, 2, 0, 0 }, BytesService.ExtendLength(new byte[] { 1, 2 }, 4));

            // ByteSearchUtils, the copy in 002, gives the same answers through ByteWithGap.
            Assert.Equal(11, ByteSearchUtils.IndexOfPattern(Content, new byte[] { 0xAA, 0xBB }));
            Assert.Equal(2, ByteSearchUtils.IndexOfPatternFrom(Content, new byte[] { 0xAA, 0xBB }, 2));
            Assert.Equal(2, ByteSearchUtils.FindPatternItems(Content, variable));
            Assert.Equal(new byte[] { 9, 9, 0xBB }, ByteSearchUtils.ExtractBetween(Content, new byte[] { 0xAA }, new byte[] { 9, 9, 9 }, 8));
            Assert.Equal(new byte[] { 1, 2, 0, 0 }, ByteSearchUtils.PadTo(new byte[] { 1, 2 }, 4));
        }

        [Fact]
        public void VbNetPatternSkipsSevenThenEightBytes()
        {
            var source = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 };
            ByteWithGap[] pattern = BytesService.CreateByteWithGapsForVbNet(source);
            Assert.Equal(Enumerable.Repeat(7, 8).Concat(new[] { 8 }), pattern.Select(p => p.GapSize));
            Assert.Equal(source, ByteSearchUtils.ToMaskedItems(source).Select(p => p.Element));

            // Each byte followed by 7 filler bytes, as VB.NET strings are laid out here.
            var content = new byte[3 + 8 * 9 + 8];
            for (int i = 0; i < source.Length; i++) content[3 + 8 * i] = source[i];
            Assert.Equal(3, BytesService.IndexOfWithVariableGaps(content, pattern));
        }

        [Fact]
        public void FindContentSkipsBeginMarkersWithoutNearEndAndGivesNullWhenNoneFits()
        {
            var content = new byte[] { 0xAA, 1, 1, 1, 1, 1, 1, 0xAA, 2, 0xEE };
            Assert.Equal(new byte[] { 2 }, BytesService.FindContent(content, new byte[] { 0xAA }, new byte[] { 0xEE }, 1));
            Assert.Null(BytesService.FindContent(content, new byte[] { 0xAA }, new byte[] { 0xFF }, 1));
            Assert.Equal(-1, BytesService.IndexOfWithConstantGaps(new byte[] { 0xAA, 0, 0xBB }, new byte[] { 0xAA, 0xBB }, 1));
        }
    }
}
