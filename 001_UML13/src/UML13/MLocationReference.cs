/*
 * Model element type implementing ILocationReference with no state of its own; both constructors
 * just forward to MElement.
 */
using ValdeLor.Collections;
using System.Windows.Forms;

namespace UML13
{
      [com.ms.vjsharp.cor.JavaInterfaces("1;UML13/ILocationReference;")]
  public class MLocationReference : MElement, ILocationReference
  {
    
    public MLocationReference() : base()
    {
    }
    
    public MLocationReference(string name) : base(name)
    {
    }
    
  }
}
