/*
 * Holds font settings as plain fields behind direct getters and setters, none of which run the
 * guard chain or tool lookup the model elements use.
 */
using com.ms.vjsharp.cor;

namespace UML13
{
    [JavaInterfaces("1;UML13/IFont;")]
    public class MFont : MDataType, IFont
    {
        public string _name;
        public int _size;
        public bool _bold;
        public bool _italic;
        public bool _strikeout;
        public bool _underline;
        public IColor _color;
        /// <summary>
        /// Sets the name to "Times Roman" and every style flag to false, and leaves size at its
        /// default of 0.
        /// </summary>
        public MFont()
        {
            _color = null;

            _bold = false;
            _italic = false;
            _strikeout = false;
            _underline = false;
            _name = "Times Roman";
        }
        public virtual string getFontName()
        {
            return _name;
        }

        public virtual bool getBold()
        {
            return _bold;
        }

        public virtual bool getItalic()
        {
            return _italic;
        }

        public virtual int getSize()
        {
            return _size;
        }

        public virtual bool getStrikeThrough()
        {
            return _strikeout;
        }

        public virtual bool getUnderline()
        {
            return _underline;
        }

        /// <summary>
        /// The color is built from 255, 255, 255 on first read and cached. A null passed to
        /// setColor is therefore replaced by that color on the next get.
        /// </summary>
        public virtual IColor getColor()
        {
            if (_color == null)
                _color = MFactory.newColor(255, 255, 255);
            return _color;
        }

        public virtual void setFontName(string fontName)
        {
            _name = fontName;
        }

        public virtual void setBold(bool bold)
        {
            _bold = bold;
        }

        public virtual void setItalic(bool italic)
        {
            _italic = italic;
        }

        public virtual void setStrikeThrough(bool strikeout)
        {
            _strikeout = strikeout;
        }

        public virtual void setUnderline(bool underline)
        {
            _underline = underline;
        }

        public virtual void setColor(IColor color)
        {
            _color = color;
        }
    }
}
