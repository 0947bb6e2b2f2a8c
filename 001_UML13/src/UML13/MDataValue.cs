/*
 * Instance subtype for data values; its constructors only forward their arguments to MInstance.
 */
namespace UML13;

[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IDataValue;")]
public class MDataValue : UML13.MInstance, IDataValue {
  public MDataValue(string name) : base(name) {
  }

  public MDataValue(object toolObject) : base(toolObject) {
  }

  public MDataValue() {
  }
}
