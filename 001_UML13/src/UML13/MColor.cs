/*
 * Stores an RGB color as three int channels with plain getters and setters, and formats it as
 * [red,green,blue].
 */
using System;
using java.lang;
using com.ms.vjsharp.cor;

namespace UML13
{
    /// <summary>
    /// Implementation of <see cref="UML13.IColor"/>
    /// </summary>
    [JavaInterfaces("1;UML13/IColor;")]
    public class MColor : MElement, IColor
    {

        /// <summary>
        /// No range is enforced on any channel; negative or large values are kept as given.
        /// </summary>
        public int _red;

        public int _blue;

        public int _green;


        public MColor()
        {

            _red = 0;

            _blue = 0;

            _green = 0;
        }

        /// <summary>
        /// Arguments come in red, green, blue order, which differs from the field order red, blue,
        /// green.
        /// </summary>
        public MColor(int red, int green, int blue)
        {

            _red = 0;
            _blue = 0;
            _green = 0;
            this._red = red;
            this._green = green;
            this._blue = blue;
        }

        public override System.String ToString()
        {
            // Example: new MColor(255, 0, 128) formats as [255,0,128].
            return new java.lang.StringBuffer().append("[").append(this._red).append(",").append(this._green).append(",").append(this._blue).append("]").ToString();
        }


        public virtual System.Int32 getRed()
        {
            return _red;
        }


        public virtual System.Int32 getGreen()
        {
            return _green;
        }

        public virtual System.Int32 getBlue()
        {
            return _blue;
        }

        public virtual void setRed(System.Int32 red)
        {
            this._red = red;
        }

        public virtual void setGreen(System.Int32 green)
        {
            this._green = green;
        }

        public virtual void setBlue(System.Int32 blue)
        {
            this._blue = blue;
        }
    } /*end class MColor*/
}
