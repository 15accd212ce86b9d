namespace Solmedor.net
{
    /// <summary>
    /// The groups of features, as SaveToXML writes them. None stands for every group.
    /// </summary>
    public enum SolmedorFeatureGroup
    {
        None,
        Exposure,
        Color,
        Basic
    }

    /// <summary>
    /// Units in which a feature's absolute values are shown.
    /// </summary>
    public enum SolmedorFeatureUnit
    {
        None,
        /// <summary>A fraction 0 to 1 shown as a percentage.</summary>
        FractionPercent,
        ActualPercent,
        ExposureValue,
        Kelvin,
        Degree,
        /// <summary>Seconds.</summary>
        Time,
        Decibel,
        FStops,
        /// <summary>Metres.</summary>
        Distance
    }

    /// <summary>
    /// Offsets of the Format 7 control and status registers from a mode's CSR base, after the
    /// IIDC 1394-based Digital Camera Specification.
    /// </summary>
    public enum SolmedorF7RegisterOffset : uint
    {
        ImagePosition = 0x08,
        ImageSize = 0x0C,
        ColorCodingID = 0x10,
        BytesPerPacket_Inq = 0x40,
        BytesPerPacket = 0x44,
        UnitPosition_Inq = 0x4C,
        ColorFilterID = 0x54,
        ValueSetting = 0x7C
    }
}
