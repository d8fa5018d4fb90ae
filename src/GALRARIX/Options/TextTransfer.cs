using Microsoft.VisualBasic;
using System;

namespace GALRARIX.Options
{
    /// <summary>
    /// Moves texts between an OptionStore and TextSelect controls: a control's change goes into
    /// the store.
    /// </summary>
    internal class TextTransfer
    {
        private struct TextInfo
        {
            public TextSelect TextSelect;
            public string TextName;

            public TextInfo(ref TextSelect TextSelect, ref string TextName)
            {
                this.TextSelect = TextSelect;
                this.TextName = TextName;
            }
        }

        private OptionStore m_oOptionStore;
        private Collection m_oTextSelects;

        public TextTransfer(ref OptionStore MyOptionStore)
        {
            m_oTextSelects = new Collection();
            m_oOptionStore = MyOptionStore;
        }

        public void AddTextSelect(ref TextSelect NewTextSelect, ref string TextName)
        {
            NewTextSelect.TextChanged += TextChanged;
            // The control's Name is the collection key, so every added TextSelect needs a unique
            // Name or Add throws.
            m_oTextSelects.Add(new TextInfo(ref NewTextSelect, ref TextName), NewTextSelect.Name);
        }

        /// <summary>
        /// Texts have no groups: GroupName is taken for the same call as KeyTransfer's, and every
        /// text is loaded.
        /// </summary>
        public void LoadFromStore(string GroupName = "")
        {
            foreach (TextInfo Info in m_oTextSelects)
                Info.TextSelect.Text = m_oOptionStore.get_Text(Info.TextName);
        }

        public void LoadFromDefaults(string GroupName = "")
        {
            // Defaults are written to the store first, then LoadFromStore copies them into the
            // controls.
            foreach (TextInfo Info in m_oTextSelects)
                m_oOptionStore.set_Text(Info.TextName, m_oOptionStore.get_TextDefault(Info.TextName));
            LoadFromStore(GroupName);
        }

        private void TextChanged(object sender, EventArgs e)
        {
            var Select = (TextSelect)sender;
            var Info = (TextInfo)m_oTextSelects[Select.Name];
            m_oOptionStore.set_Text(Info.TextName, Select.Text);
        }
    }
}
