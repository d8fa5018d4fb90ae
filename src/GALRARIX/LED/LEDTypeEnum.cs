namespace GALRARIX.LED
{
    /// <summary>
    /// How an LED digit is drawn: seven segments, thicker segments, a 5x9 dot matrix, or a font.
    /// </summary>
    internal enum LEDTypeEnum
    {
        Segments = 0,
        SegmentsThicker = 1,
        Dots59 = 2,
        Font = 3
    }
}
