/*
 * Declares usage as a dependency kind with no members of its own; each constructor forwards to
 * MDependency.
 */
using System;
using System.Windows;


namespace UML13
{
    [com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IUsage;")]
    public class MUsage:MDependency, IUsage
    {
        public MUsage(object toolObject):base(toolObject)
        {
        }

        public MUsage()
        {
        }
        public MUsage(String name):base(name)
        {
        }
    }
}
