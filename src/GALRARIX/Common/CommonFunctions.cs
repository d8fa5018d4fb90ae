using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GALRARIX.Common
{
    /// <summary>
    /// Helpers shared by the controls and forms.
    /// </summary>
    internal static partial class CommonFunctions
    {
        /// <summary>
        /// Turns a collection of controls or shapes into a collection of their names, each keyed by
        /// itself, so Contains(Name) tells whether a control was in the list. Nothing gives
        /// Nothing.
        /// </summary>
        public static Collection ControlCollectionToNameCollection(ref Collection Controls)
        {
            if (Controls == null)
            {
                return null;
            }
            var oNames = new Collection();
            foreach (object oControl in Controls)
            {
                string sName = Conversions.ToString(NewLateBinding.LateGet(oControl, null, "Name", new object[] { }, null, null, null));
                if (!oNames.Contains(sName))
                {
                    oNames.Add(sName, sName);
                }
            }
            return oNames;
        }

        /// <summary>
        /// The name a key is shown with: letters and digits as themselves, keypad keys as
        /// "Num ...", other keys by their Keys name. Modifier keys, mouse buttons and no key give
        /// "", as they cannot be chosen.
        /// </summary>
        public static string KeyCodeToStr(Keys KeyCode)
        {
            Keys lKey = KeyCode & Keys.KeyCode;
            switch (lKey)
            {
                case Keys.None:
                case Keys.LButton:
                case Keys.RButton:
                case Keys.MButton:
                case Keys.XButton1:
                case Keys.XButton2:
                case Keys.ShiftKey:
                case Keys.ControlKey:
                case Keys.Menu:
                case Keys.LShiftKey:
                case Keys.RShiftKey:
                case Keys.LControlKey:
                case Keys.RControlKey:
                case Keys.LMenu:
                case Keys.RMenu:
                case Keys.LWin:
                case Keys.RWin:
                    return "";
            }
            if (lKey >= Keys.D0 && lKey <= Keys.D9)
            {
                return Conversions.ToString(lKey - Keys.D0);
            }
            if (lKey >= Keys.NumPad0 && lKey <= Keys.NumPad9)
            {
                return "Num " + Conversions.ToString(lKey - Keys.NumPad0);
            }
            switch (lKey)
            {
                case Keys.Add: return "Num +";
                case Keys.Subtract: return "Num -";
                case Keys.Multiply: return "Num *";
                case Keys.Divide: return "Num /";
                case Keys.Decimal: return "Num .";
                case Keys.Return: return "Enter";
                case Keys.Back: return "Backspace";
                case Keys.Next: return "PageDown";
                case Keys.Prior: return "PageUp";
                case Keys.Oemplus: return "=";
                case Keys.OemMinus: return "-";
                case Keys.Oemcomma: return ",";
                case Keys.OemPeriod: return ".";
                case Keys.OemQuestion: return "/";
                case Keys.OemSemicolon: return ";";
                case Keys.OemQuotes: return "'";
                case Keys.OemOpenBrackets: return "[";
                case Keys.OemCloseBrackets: return "]";
                case Keys.OemPipe: return "\\";
                case Keys.Oemtilde: return "`";
            }
            return lKey.ToString();
        }
    }
}
