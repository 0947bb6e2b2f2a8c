/*
 * Subactivity-state model element that extends MSubmachineState, with three constructors that pass
 * a name, a tool object or nothing to the base.
 */
using com.ms.vjsharp.cor;

namespace UML13
{
    [JavaInterfaces("1;UML13/ISubactivityState;")]
    public class MSubactivityState : MSubmachineState, ISubactivityState
    {
        public MSubactivityState(string name)
            : base(name)
        {
        }

        public MSubactivityState(object toolObject)
            : base(toolObject)
        {
        }

        public MSubactivityState()
        {
        }
    }
}
