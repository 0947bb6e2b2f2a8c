/*
 * Action subtype for destroy actions; its constructors pass the name or tool object up to MAction.
 */
namespace UML13;

[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IDestroyAction;")]
public class MDestroyAction : UML13.MAction, IDestroyAction {
  public MDestroyAction(string name) : base(name) {
  }

  public MDestroyAction(object toolObject) : base(toolObject) {
  }

  public MDestroyAction() {
  }
}
