/*
 * Holds a word whose text is fixed at construction, plus a Used flag that callers may change.
 */
using System.Windows.Forms;

namespace UnJumble2
{
    public class WordItem
    {
        private string m_text = "";
        private bool  m_used;

        public string Text
        {
            get { return m_text;}
        }

        public bool Used
        {
            get { return m_used;}
            set { m_used = value;}
        }

        public WordItem(string text)
        {
            m_text = text;
            // Every new item starts unused.
            m_used = false;
        }
    }
}
