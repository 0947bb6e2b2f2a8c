/*
 * Declares a use case instance as an MInstance kind with no state of its own; each constructor
 * only forwards its name or tool object to the base.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using System.Windows.Forms;
namespace UML13
{
    [JavaInterfaces("1;UML13/IUseCaseInstance;")]
    public class MUseCaseInstance : MInstance, IUseCaseInstance
    {
        public MUseCaseInstance(string name) : base(name)
        {
        }
        public MUseCaseInstance(object toolObject) : base(toolObject)
        {
        }
        public MUseCaseInstance()
        {
        }
    }
}
