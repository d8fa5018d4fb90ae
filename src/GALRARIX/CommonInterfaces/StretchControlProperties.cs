using System;

namespace GALRARIX.CommonInterfaces
{
    /// <summary>
    /// The properties Stretch records and stretches for an IStretchControlStandard control.
    /// </summary>
    [Flags]
    internal enum StretchControlProperties
    {
        Width = 1,
        Height = 2,
        MarginLeft = 4,
        MarginTop = 8,
        MarginRight = 16,
        MarginBottom = 32,
        PaddingLeft = 64,
        PaddingTop = 128,
        PaddingRight = 256,
        PaddingBottom = 512,
        FontSize = 1024
    }
}
