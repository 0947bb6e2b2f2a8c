/*
 * Adds no state or behaviour; each constructor only passes its argument, if any, on to MState.
 */
using com.ms.vjsharp.cor;

namespace UML13
{
    [JavaInterfaces("1;UML13/IFinalState;")]
    public class MFinalState : MState, IFinalState
    {
        public MFinalState(object toolObject)
            : base(toolObject)
        {
        }

        public MFinalState()
        {
        }

        public MFinalState(string name)
            : base(name)
        {
        }
    }
}
