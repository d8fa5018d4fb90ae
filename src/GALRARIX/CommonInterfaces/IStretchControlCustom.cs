namespace GALRARIX.CommonInterfaces
{
    /// <summary>
    /// A control that records and stretches its own properties when Stretch does.
    /// </summary>
    internal interface IStretchControlCustom
    {
        /// <summary>Called when Stretch records the layout it later stretches from.</summary>
        void RecordProps();

        /// <summary>Called with the factor the recorded layout is stretched by.</summary>
        void StretchProps(double Proportion);
    }
}
