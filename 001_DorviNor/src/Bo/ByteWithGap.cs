namespace DorviNor.Bo
{
    /// <summary>
    /// One byte of a search pattern and the number of bytes skipped after it
    /// </summary>
    class ByteWithGap
    {
        public ByteWithGap(byte element, int gapSize)
        {
            Element = element;
            GapSize = gapSize;
        }

        public byte Element { get; private set; }

        public int GapSize { get; private set; }
    }
}
