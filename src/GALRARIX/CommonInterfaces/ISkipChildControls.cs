namespace GALRARIX.CommonInterfaces
{
    /// <summary>
    /// Marks a control whose child controls Stretch leaves alone: the control is stretched, its
    /// children are not recorded.
    /// </summary>
    internal interface ISkipChildControls
    {
    }
}
