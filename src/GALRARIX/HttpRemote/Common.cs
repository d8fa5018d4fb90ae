using System.Collections.Generic;
using System.Collections.Specialized;

namespace GALRARIX.HttpRemote
{
    /// <summary>
    /// Helpers shared by the remote content classes.
    /// </summary>
    internal static class Common
    {
        /// <summary>
        /// Joins the strings with the separator between them; an empty collection gives "".
        /// </summary>
        public static string StringArrayJoin(StringCollection Items, ref string Separator)
        {
            string[] aItems = new string[Items.Count];
            Items.CopyTo(aItems, 0);
            return string.Join(Separator, aItems);
        }

        /// <summary>
        /// A new list holding the item, or an empty list when the item is Nothing.
        /// </summary>
        public static List<RemoteFieldBase> GetRemoteFieldBaseListForItem(ref RemoteFieldBase Item)
        {
            List<RemoteFieldBase> oList = new List<RemoteFieldBase>();
            if (Item != null)
            {
                oList.Add(Item);
            }
            return oList;
        }
    }
}
