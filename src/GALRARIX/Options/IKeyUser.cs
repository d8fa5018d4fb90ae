using System.Windows.Forms;

namespace GALRARIX.Options
{
    /// <summary>
    /// Something that holds a key: KeyTransfer reports it as the user of a key and can take the
    /// key away from it by setting KeyCode to Keys.None.
    /// </summary>
    internal interface IKeyUser
    {
        string KeyName { get; set; }
        Keys KeyCode { get; set; }
    }
}
