/*
 * Declares the uninterpreted kind of action, adding nothing to MAction; its three constructors
 * forward to the matching base constructors.
 */
using System;
using System.Windows;


namespace UML13
{
    [com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IUninterpretedAction;")]
    public class MUninterpretedAction:MAction, IUninterpretedAction
    {
        public MUninterpretedAction(String name):base(name)
        {
        }

        public MUninterpretedAction(object toolObject):base(toolObject)
        {
        }

        public MUninterpretedAction()
        {
        }
    }
}
