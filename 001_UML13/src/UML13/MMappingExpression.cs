/*
 * Expression type implementing IMappingExpression that adds no state or behavior; both
 * constructors simply forward to MExpression.
 */
using ValdeLor.Collections;
using System.Windows.Forms;

namespace UML13
{
      [com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IMappingExpression;")]
  public class MMappingExpression : MExpression, IMappingExpression
  {
    
    public MMappingExpression() : base()
    {
    }
    
    public MMappingExpression(string name) : base(name)
    {
    }
    
  }
}
