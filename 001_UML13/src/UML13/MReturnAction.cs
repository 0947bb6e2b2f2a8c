using ValdeLor.Collections;

namespace UML13
{
/// <summary>An action that results in returning a value to the invoker
/// of its performing operation.</summary>
[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IReturnAction;")]
public class MReturnAction: MAction, IReturnAction
{
  
  /// <summary>
  /// The name is handed unchanged to MAction. This class adds no state, so all three constructors
  /// only forward.
  /// </summary>
  public MReturnAction(string name): base(name)
  {
  }
  
  /// <summary>Initializes the pointers in the object created
  /// along with the associated tool construct. Every
  /// subclass must have an analogous constructor.
  /// The subclasses of MReturnAction may invoke other
  /// constructors, but should also have this basic one.</summary>
  public MReturnAction(object toolObject): base(toolObject)
  {
  }
  
  /// <summary>Default constructor of a model element
  /// initializes its features with default (undefined) values.</summary>
  public MReturnAction(): base()
  {
  }


}
}
