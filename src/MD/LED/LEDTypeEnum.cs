namespace MD.LED
{
    /// <summary>
    /// How LED digits are drawn.
    /// </summary>
    public enum LEDTypeEnum
    {
        Segments,
        SegmentsThicker
    }
}
