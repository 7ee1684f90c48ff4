using System.Drawing;

namespace TPControls
{
    /// <summary>
    /// A font given by name, size in points and one of the panel's font styles.
    /// </summary>
    public class TPFont
    {
        private readonly Font m_font;

        public TPFont(string name, float size, TPFontStyle style)
        {
            m_font = new Font(name, size, ToFontStyle(style));
        }

        public Font Font
        {
            get { return m_font; }
        }

        /// <summary>
        /// TPFontStyle numbers its members on its own, so each is mapped by name.
        /// </summary>
        private static FontStyle ToFontStyle(TPFontStyle style)
        {
            switch (style)
            {
                case TPFontStyle.Bold:
                    return FontStyle.Bold;
                case TPFontStyle.Italic:
                    return FontStyle.Italic;
                case TPFontStyle.Strikeout:
                    return FontStyle.Strikeout;
                case TPFontStyle.Underline:
                    return FontStyle.Underline;
                default:
                    return FontStyle.Regular;
            }
        }
    }
}
