/*
 * Stub-state model element with three constructors that pass a name, a tool object or nothing on
 * to MStateVertex.
 */
using com.ms.vjsharp.cor;

namespace UML13
{
    [JavaInterfaces("1;UML13/IStubState;")]
    public class MStubState : MStateVertex, IStubState
    {
        public MStubState(string name)
            : base(name)
        {
        }

        public MStubState(object toolObject)
            : base(toolObject)
        {
        }

        public MStubState()
        {
        }
    }
}
