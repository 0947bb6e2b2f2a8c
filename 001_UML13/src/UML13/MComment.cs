using System;
using com.ms.vjsharp.cor;

namespace UML13
{
    /// <summary>
    /// Implementation of <see cref="UML13.IComment"/>
    /// </summary>
    [JavaInterfaces("1;UML13/IComment;")]
    public class MComment : MModelElement, IComment
    {
        public MComment(System.String name):base(name)
        {
        }


        /// <summary>
        /// A string argument always binds to the name overload, never to this one.
        /// </summary>
        public MComment(System.Object toolObject):base(toolObject)
        {
        }


        public MComment()
        {
        }

    } /*end class MComment*/
}
