using Microsoft.VisualBasic;
using System.Drawing;

namespace GALRARIX.Options
{
    /// <summary>
    /// Moves colours between an OptionStore and ColorSelect controls: a control's change goes
    /// into the store.
    /// </summary>
    internal class ColorTransfer
    {
        private struct ColorInfo
        {
            public ColorSelect ColorSelect;
            public string ColorName;

            public ColorInfo(ref ColorSelect ColorSelect, ref string ColorName)
            {
                this.ColorSelect = ColorSelect;
                this.ColorName = ColorName;
            }
        }

        private OptionStore m_oOptionStore;
        private Collection m_oColorSelects;

        public ColorTransfer(ref OptionStore MyOptionStore)
        {
            m_oColorSelects = new Collection();
            m_oOptionStore = MyOptionStore;
        }

        public void AddColorSelect(ref ColorSelect NewColorSelect, ref string ColorName)
        {
            NewColorSelect.ColorChanged += ColorChanged;
            // The control's Name is the collection key, so every added ColorSelect needs a unique
            // Name or Add throws.
            m_oColorSelects.Add(new ColorInfo(ref NewColorSelect, ref ColorName), NewColorSelect.Name);
        }

        /// <summary>
        /// Colours have no groups: GroupName is taken for the same call as KeyTransfer's, and
        /// every colour is loaded.
        /// </summary>
        public void LoadFromStore(string GroupName = "")
        {
            foreach (ColorInfo Info in m_oColorSelects)
                Info.ColorSelect.SelectedColor = m_oOptionStore.get_Color(Info.ColorName);
        }

        public void LoadFromDefaults(string GroupName = "")
        {
            // Defaults are written to the store first, then LoadFromStore copies them into the
            // controls.
            foreach (ColorInfo Info in m_oColorSelects)
                m_oOptionStore.set_Color(Info.ColorName, m_oOptionStore.get_ColorDefault(Info.ColorName));
            LoadFromStore(GroupName);
        }

        private void ColorChanged(ref ColorSelect sender, Color NewColor)
        {
            var Info = (ColorInfo)m_oColorSelects[sender.Name];
            m_oOptionStore.set_Color(Info.ColorName, NewColor);
        }
    }
}
