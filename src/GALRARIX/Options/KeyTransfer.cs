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
            var _with1 = new KeyInfo(ref NewKeySelect, ref KeyName);
            // The control's Name is the collection key, so every added KeySelect needs a unique
            // Name or Add throws.
            m_oKeySelects.Add(_with1, NewKeySelect.Name);
        }

        public void LoadFromStore(string GroupName = "")
        {
            foreach (KeyInfo c in m_oKeySelects)
            {
                // An empty group name matches every key; otherwise only keys whose stored group
                // equals GroupName are loaded.
                if (string.Compare(GroupName, "") == 0 | string.Compare(m_oOptionStore.get_KeyGroupName(c.KeyName), GroupName) == 0)
                    c.KeySelect.KeyCode = m_oOptionStore[c.KeyName];
            }
        }

        public void LoadFromDefaults(string GroupName = "")
        {
            foreach (KeyInfo c in m_oKeySelects)
            {
                // Defaults are written to the store first, then LoadFromStore copies them into the
                // controls.
                if (string.Compare(GroupName, "") == 0 | string.Compare(m_oOptionStore.get_KeyGroupName(c.KeyName), GroupName) == 0)
                    m_oOptionStore[c.KeyName] = m_oOptionStore.get_KeyCodeDefault(c.KeyName);
            }
            LoadFromStore(GroupName);
        }

        private void KeyChanged(ref KeySelect sender, Keys NewKey)
        {
            var tmpInfo = m_oKeySelects[sender.Name];
            var _with2 = ((KeyInfo)tmpInfo);
            string KeyName = _with2.KeyName;
            m_oOptionStore[KeyName] = NewKey;
        }
        private void KeyChanging(ref KeySelect sender, Keys NewKey, ref bool Cancel)
        {
            if (m_oOptionStore.KeyIsDisallowed(NewKey))
                Cancel = true;
            else
            {
                var KeyUser = KeyInUseBy(ref sender, ref NewKey);
                if (KeyUser != null)
                {
                    // Answering Yes clears the other user's key before this one is accepted, so
                    // two actions never share a key in a group.
                    if (Interaction.MsgBox("Do you want to grab the key from " + KeyUser.KeyName + "?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
                        KeyUser.KeyCode = Keys.None;
                    else
                        Cancel = true;
                }
            }
        }

        private IKeyUser KeyInUseBy(ref KeySelect Requestor, ref Keys NewKey)
        {
            // Keys in the same group are checked first; other handlers get asked through
            // KeyInUseCheck only when no match is found here.
            IKeyUser tmpKeySelect = null;
            var tmpInfo = m_oKeySelects[Requestor.Name];
            var _with3 = ((KeyInfo)tmpInfo);
            string KeyGroup = m_oOptionStore.get_KeyGroupName(_with3.KeyName);
            tmpKeySelect = GetKeyUserWithRequestor(Requestor, NewKey, KeyGroup);
            if (tmpKeySelect != null)
                return tmpKeySelect;
            else
            {
                var KeyInUseCheckEvent = KeyInUseCheck;
                if (KeyInUseCheckEvent != null)
                    KeyInUseCheckEvent(this, Requestor, NewKey, ref tmpKeySelect);
            }

            return tmpKeySelect;
        }

        private IKeyUser GetKeyUserWithRequestor(KeySelect Requestor, Keys NewKey, string KeyGroup = "")
        {
            KeyInfo tmpInfo;
            KeySelect tmpKeySelect;
            foreach (KeyInfo tmpInfo_loopVariable in m_oKeySelects)
            {
                tmpInfo = tmpInfo_loopVariable;
                tmpKeySelect = tmpInfo.KeySelect;
                // The requestor itself is skipped, so pressing its own current key is not reported
                // as a conflict.
                if (ReferenceEquals(tmpKeySelect, Requestor) == false && string.Compare(m_oOptionStore.get_KeyGroupName(tmpInfo.KeyName), KeyGroup) == 0 && tmpKeySelect.KeyCode == NewKey)
                {
                    return tmpKeySelect;
                }
            }
            return null;
        }

        public IKeyUser GetKeyUser(Keys NewKey, string KeyGroup = "")
        {
            // With a null requestor no control is skipped.
            return GetKeyUserWithRequestor(null, NewKey, KeyGroup);
        }

        public void Destroy()
        {
            m_oOptionStore = null;
            m_oKeySelects = null;
        }

        public event KeyInUseCheckEventHandler KeyInUseCheck;

    }
}
