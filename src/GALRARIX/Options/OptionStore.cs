using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.LED;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GALRARIX.Options
{
    /// <summary>
    /// Named options, each of one kind (key, colour, text, picture, sound or digit type) with a
    /// default. Each kind has its own names, so a key and a sound may both be called "Buzzer".
    /// </summary>
    internal class OptionStore
    {
        /// <summary>
        /// The kind's name is also the registry section its values are saved under.
        /// </summary>
        private enum OptionKind
        {
            Keys,
            Colors,
            Texts,
            Pictures,
            Sounds,
            DigitTypes
        }

        private class OptionItem
        {
            public OptionKind Kind;
            public string Name;
            public object Value;
            public object DefaultValue;
            public string GroupName;

            public OptionItem Clone()
            {
                // The values are strings, colours and enums, so a shallow copy is independent.
                return (OptionItem)MemberwiseClone();
            }
        }

        private Dictionary<string, OptionItem> m_oOptions = new Dictionary<string, OptionItem>();

        #region Definitions
        public void AddKey(string Name, string GroupName, Keys DefaultKeyCode)
        {
            AddOption(OptionKind.Keys, Name, DefaultKeyCode).GroupName = GroupName;
        }

        public void AddColor(string Name, Color DefaultColor)
        {
            AddOption(OptionKind.Colors, Name, DefaultColor);
        }

        public void AddText(string Name, string DefaultText)
        {
            AddOption(OptionKind.Texts, Name, DefaultText);
        }

        /// <summary>
        /// A picture is a file path; its default is "" (no picture).
        /// </summary>
        public void AddPicture(string Name)
        {
            AddOption(OptionKind.Pictures, Name, "");
        }

        public void AddSound(string Name, string DefaultSound)
        {
            AddOption(OptionKind.Sounds, Name, DefaultSound);
        }

        public void AddDigitType(string Name, LEDTypeEnum DefaultDigitType)
        {
            AddOption(OptionKind.DigitTypes, Name, DefaultDigitType);
        }

        /// <summary>
        /// The value starts at the default. Adding a name again replaces the option.
        /// </summary>
        private OptionItem AddOption(OptionKind Kind, string Name, object DefaultValue)
        {
            var Item = new OptionItem { Kind = Kind, Name = Name, Value = DefaultValue, DefaultValue = DefaultValue };
            m_oOptions[ItemKey(Kind, Name)] = Item;
            return Item;
        }
        #endregion  // Definitions

        #region Values
        /// <summary>
        /// The key code of a key option.
        /// </summary>
        public Keys this[string Name]
        {
            get { return (Keys)GetItem(OptionKind.Keys, Name).Value; }
            set { SetValue(OptionKind.Keys, Name, value); }
        }

        public Keys get_KeyCodeDefault(string Name)
        {
            return (Keys)GetItem(OptionKind.Keys, Name).DefaultValue;
        }

        public string get_KeyGroupName(string Name)
        {
            return GetItem(OptionKind.Keys, Name).GroupName;
        }

        public Color get_Color(string Name)
        {
            return (Color)GetItem(OptionKind.Colors, Name).Value;
        }

        public void set_Color(string Name, Color Value)
        {
            SetValue(OptionKind.Colors, Name, Value);
        }

        public Color get_ColorDefault(string Name)
        {
            return (Color)GetItem(OptionKind.Colors, Name).DefaultValue;
        }

        public string get_Text(string Name)
        {
            return (string)GetItem(OptionKind.Texts, Name).Value;
        }

        public void set_Text(string Name, string Value)
        {
            SetValue(OptionKind.Texts, Name, Value);
        }

        public string get_TextDefault(string Name)
        {
            return (string)GetItem(OptionKind.Texts, Name).DefaultValue;
        }

        public string get_Picture(string Name)
        {
            return (string)GetItem(OptionKind.Pictures, Name).Value;
        }

        public void set_Picture(string Name, string Value)
        {
            SetValue(OptionKind.Pictures, Name, Value);
        }

        public string get_Sound(string Name)
        {
            return (string)GetItem(OptionKind.Sounds, Name).Value;
        }

        public void set_Sound(string Name, string Value)
        {
            SetValue(OptionKind.Sounds, Name, Value);
        }

        public string get_SoundDefault(string Name)
        {
            return (string)GetItem(OptionKind.Sounds, Name).DefaultValue;
        }

        public LEDTypeEnum get_DigitType(string Name)
        {
            return (LEDTypeEnum)GetItem(OptionKind.DigitTypes, Name).Value;
        }

        public void set_DigitType(string Name, LEDTypeEnum Value)
        {
            SetValue(OptionKind.DigitTypes, Name, Value);
        }

        private static string ItemKey(OptionKind Kind, string Name)
        {
            return Kind.ToString() + "\\" + Name;
        }

        /// <summary>
        /// A name that was never added throws KeyNotFoundException.
        /// </summary>
        private OptionItem GetItem(OptionKind Kind, string Name)
        {
            return m_oOptions[ItemKey(Kind, Name)];
        }

        /// <summary>
        /// Setting a name that was never added adds it without a default: frmOptions' selectors
        /// report their designer values into its store before it is copied from the live one.
        /// </summary>
        private void SetValue(OptionKind Kind, string Name, object Value)
        {
            OptionItem Item;
            if (!m_oOptions.TryGetValue(ItemKey(Kind, Name), out Item))
                Item = AddOption(Kind, Name, null);
            Item.Value = Value;
        }
        #endregion  // Values

        /// <summary>
        /// True for the keys the program keeps for itself: F1 (help), F2 (options), F11 (full
        /// screen), and the keys typed entry on a number reads (digits, plus, minus, up, down).
        /// </summary>
        public bool KeyIsDisallowed(Keys KeyCode)
        {
            if (KeyCode >= Keys.D0 && KeyCode <= Keys.D9 || KeyCode >= Keys.NumPad0 && KeyCode <= Keys.NumPad9)
                return true;
            switch (KeyCode)
            {
                case Keys.F1:
                case Keys.F2:
                case Keys.F11:
                case Keys.Add:
                case Keys.Oemplus:
                case Keys.Subtract:
                case Keys.OemMinus:
                case Keys.Up:
                case Keys.Down:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// This store becomes an independent copy of Source: its options and values.
        /// </summary>
        public void Copy(ref OptionStore Source)
        {
            var NewOptions = new Dictionary<string, OptionItem>();
            foreach (var Entry in Source.m_oOptions)
                NewOptions.Add(Entry.Key, Entry.Value.Clone());
            m_oOptions = NewOptions;
        }

        #region Registry
        /// <summary>
        /// Every option is saved as text under ProgramName, in the section of its kind. Only this
        /// store's options are written, so two stores can share a program name.
        /// </summary>
        public void SaveToRegistry(string ProgramName)
        {
            foreach (var Item in m_oOptions.Values)
                Interaction.SaveSetting(ProgramName, Item.Kind.ToString(), Item.Name, ValueToText(Item.Kind, Item.Value));
        }

        /// <summary>
        /// Reads back every defined option that SaveToRegistry saved; the others keep their value.
        /// </summary>
        public void LoadFromRegistry(string ProgramName)
        {
            foreach (var Item in m_oOptions.Values)
                Item.Value = TextToValue(Item.Kind, Interaction.GetSetting(ProgramName, Item.Kind.ToString(), Item.Name, ValueToText(Item.Kind, Item.Value)));
        }

        private static string ValueToText(OptionKind Kind, object Value)
        {
            switch (Kind)
            {
                case OptionKind.Keys:
                    return Conversions.ToString((int)(Keys)Value);
                case OptionKind.Colors:
                    return Conversions.ToString(((Color)Value).ToArgb());
                case OptionKind.DigitTypes:
                    return Conversions.ToString((int)(LEDTypeEnum)Value);
                default:
                    return Conversions.ToString(Value);
            }
        }

        private static object TextToValue(OptionKind Kind, string Text)
        {
            switch (Kind)
            {
                case OptionKind.Keys:
                    return (Keys)Conversions.ToInteger(Text);
                case OptionKind.Colors:
                    return Color.FromArgb(Conversions.ToInteger(Text));
                case OptionKind.DigitTypes:
                    return (LEDTypeEnum)Conversions.ToInteger(Text);
                default:
                    return Text;
            }
        }
        #endregion  // Registry
    }
}
