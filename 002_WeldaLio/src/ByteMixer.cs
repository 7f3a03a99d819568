using System;

internal static class ByteMixer {
    /// <summary>
    /// Rewrites inputBytes in place and returns that same array; key needs at least three bytes.
    /// </summary>
    public static Byte[] Scramble(Byte[] key, Byte[] inputBytes) {
        int inputLenInt = inputBytes.Length;

        byte patternDigit = key[1];
        byte rotatedPatternDigit = (Byte)(inputLenInt + 11 ^ patternDigit + 7);

        UInt32 randomSeed = (UInt32)((key[0] | key[2] << 8) + (rotatedPatternDigit << 3));

        UInt16 randomSubSeed = 0;
        Byte move1;
        Byte move2 = rotatedPatternDigit;

        for (int i = 0; i < inputLenInt; i++) {
            // One generator step serves two bytes, its low byte first.
            if ((i % 2) == 0) {
                randomSeed = (UInt32)(randomSeed * 214013 + 2531011);
                randomSubSeed = (UInt16)(randomSeed >> 16);
            }
            Byte randomByte = (Byte)randomSubSeed; randomSubSeed >>= 8;
            move1 = inputBytes[i];
            inputBytes[i] = (Byte)(move1 ^ patternDigit ^ ((Byte)(move2 + 3)) ^ randomByte);
            move2 = move1;
        }

        return inputBytes;
    }
}
