/*
 * Links a set of KeySelect controls to an OptionStore, each registered under its control Name
 * together with the option's key name. A change in any control is written to the store, and a
 * pending change is checked first: keys the store disallows are refused, and a key already held by
 * another control in the same key group, or reported by a KeyInUseCheck handler, can be taken over
 * after a Yes/No prompt, which sets the previous holder to Keys.None. LoadFromStore and
 * LoadFromDefaults push stored or default keys back into the controls, optionally for one group
 * only.
 */
using Microsoft.VisualBasic;
using GALRARIX.Common;
using System.Linq;
using System.Windows.Forms;

namespace GALRARIX.Options
{
    internal class KeyTransfer
    {
        private struct KeyInfo
        {
            public KeySelect KeySelect;
            public string KeyName;

            public KeyInfo(ref KeySelect KeySelect, ref string KeyName)
            {
                this.KeySelect = KeySelect;
                this.KeyName = KeyName;
            }
        }

        private OptionStore m_oOptionStore;
        private Microsoft.VisualBasic.Collection m_oKeySelects;

        public delegate void KeyInUseCheckEventHandler(KeyTransfer sender, KeySelect Requestor, Keys NewKey, ref IKeyUser KeyUser);

        public KeyTransfer(ref OptionStore MyOptionStore)
        {
            m_oKeySelects = new Collection();
            m_oOptionStore = MyOptionStore;
        }

        public void AddKeySelect(ref KeySelect NewKeySelect, ref string KeyName)
        {
            NewKeySelect.KeyChanging += KeyChanging;
            NewKeySelect.KeyChanged += KeyChanged;
            // The control's Name is the collection key, so each registered control needs a
            // distinct Name for the lookups in KeyChanged and KeyInUseBy.
            m_oKeySelects.Add(new KeyInfo(ref NewKeySelect, ref KeyName), NewKeySelect.Name);
        }

        public void LoadFromStore(string GroupName = "")
        {
            foreach (KeyInfo Info in m_oKeySelects)
            {
                // An empty GroupName loads every control; the non-short-circuit | still asks the
                // store for each group name. Setting KeyCode raises KeyChanged, which writes the
                // same key back to the store.
                if (string.Compare(GroupName, "") == 0 | string.Compare(m_oOptionStore.get_KeyGroupName(Info.KeyName), GroupName) == 0)
                    Info.KeySelect.KeyCode = m_oOptionStore[Info.KeyName];
            }
        }

        public void LoadFromDefaults(string GroupName = "")
        {
            foreach (KeyInfo Info in m_oKeySelects)
            {
                // Defaults are written into the store first, then LoadFromStore copies the same
                // subset into the controls.
                if (string.Compare(GroupName, "") == 0 | string.Compare(m_oOptionStore.get_KeyGroupName(Info.KeyName), GroupName) == 0)
                    m_oOptionStore[Info.KeyName] = m_oOptionStore.get_KeyCodeDefault(Info.KeyName);
            }
            LoadFromStore(GroupName);
        }

        private void KeyChanged(ref KeySelect sender, Keys NewKey)
        {
            var Info = (KeyInfo)m_oKeySelects[sender.Name];
            m_oOptionStore[Info.KeyName] = NewKey;
        }
        private void KeyChanging(ref KeySelect sender, Keys NewKey, ref bool Cancel)
        {
            if (m_oOptionStore.KeyIsDisallowed(NewKey))
                Cancel = true;
            else
            {
                // When the user agrees, the other holder is set to Keys.None; for a KeySelect that
                // raises its own KeyChanged and stores None for it before this change goes ahead.
                var KeyUser = KeyInUseBy(ref sender, ref NewKey);
                if (KeyUser != null)
                {
                    if (Interaction.MsgBox("Do you want to grab the key from " + KeyUser.KeyName + "?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
                        KeyUser.KeyCode = Keys.None;
                    else
                        Cancel = true;
                }
            }
        }

        /// <summary>
        /// Registered controls in the requestor's group are searched first; the KeyInUseCheck event
        /// is raised only when none holds the key, letting handlers report some other IKeyUser
        /// through the ref argument.
        /// </summary>
        private IKeyUser KeyInUseBy(ref KeySelect Requestor, ref Keys NewKey)
        {
            IKeyUser KeyUser = null;
            var Info = (KeyInfo)m_oKeySelects[Requestor.Name];
            string KeyGroup = m_oOptionStore.get_KeyGroupName(Info.KeyName);
            KeyUser = GetKeyUserWithRequestor(Requestor, NewKey, KeyGroup);
            if (KeyUser != null)
                return KeyUser;
            else
            {
                var KeyInUseCheckEvent = KeyInUseCheck;
                if (KeyInUseCheckEvent != null)
                    KeyInUseCheckEvent(this, Requestor, NewKey, ref KeyUser);
            }

            return KeyUser;
        }

        /// <summary>
        /// A null Requestor excludes no control. Only controls whose group name compares equal to
        /// KeyGroup are searched, so the default argument does not mean all groups.
        /// </summary>
        private IKeyUser GetKeyUserWithRequestor(KeySelect Requestor, Keys NewKey, string KeyGroup = "")
        {
            KeySelect OtherSelect;
            foreach (KeyInfo Info in m_oKeySelects)
            {
                OtherSelect = Info.KeySelect;
                if (ReferenceEquals(OtherSelect, Requestor) == false && string.Compare(m_oOptionStore.get_KeyGroupName(Info.KeyName), KeyGroup) == 0 && OtherSelect.KeyCode == NewKey)
                {
                    return OtherSelect;
                }
            }
            return null;
        }

        public IKeyUser GetKeyUser(Keys NewKey, string KeyGroup = "")
        {
            return GetKeyUserWithRequestor(null, NewKey, KeyGroup);
        }

        /// <summary>
        /// Drops the store and the registry.
        /// </summary>
        public void Destroy()
        {
            m_oOptionStore = null;
            m_oKeySelects = null;
        }

        public event KeyInUseCheckEventHandler KeyInUseCheck;

    }
}
