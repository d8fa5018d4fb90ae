namespace GALRARIX.HttpRemote
{
    /// <summary>
    /// Hands out keys 1, 2, 3, ... that pair the parts of one rendered entry field on the page.
    /// </summary>
    internal class InstanceKeyGenerator
    {
        private int m_lLastKey;

        public InstanceKeyGenerator()
        {
            m_lLastKey = 0;
        }

        public int NextKey()
        {
            m_lLastKey = checked(m_lLastKey + 1);
            return m_lLastKey;
        }
    }
}
