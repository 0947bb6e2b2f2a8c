using ValdeLor.Collections;

namespace UML13
{
/// <summary>This represents how the result of the expression is obtained 
/// (directly by evaluation or indirectly by querying an external oracle).</summary>
[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IProcedureExpression;")]
public class MProcedureExpression: MExpression, IProcedureExpression
{
  /// <summary>
  /// Adds no state of its own. Both constructors only forward to MExpression.
  /// </summary>
  public MProcedureExpression(): base()
  {
  }
  
  /// <summary>
  /// The name is passed unchanged to MExpression's constructor.
  /// </summary>
  public MProcedureExpression(string name): base(name)
  {
  }


}
}
