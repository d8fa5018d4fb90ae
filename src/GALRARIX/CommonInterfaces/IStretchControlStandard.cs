namespace GALRARIX.CommonInterfaces
{
    /// <summary>
    /// A control that tells Stretch which of its properties to stretch.
    /// </summary>
    internal interface IStretchControlStandard
    {
        StretchControlProperties AutomaticProperties { get; }
    }
}
