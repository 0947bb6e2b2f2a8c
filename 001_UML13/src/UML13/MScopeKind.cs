namespace UML13
{
/// <summary>Distinguishes between kinds of scope:
/// at the classifier level (such as an instance variable) or
/// at the instance level (such as local variable in a method)</summary>
[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IScopeKind;")]
public class MScopeKind:MDataType, IScopeKind
{
  
  /// <summary>
  /// Leaves the kind to MDataType's default constructor. This class adds no instance fields.
  /// </summary>
  public MScopeKind(): base()
  {
  }
  
  /// <summary>
  /// The kind string is passed unchanged to MDataType.
  /// </summary>
  public MScopeKind(string kind): base(kind)
  {
  }

	/// <summary>The instance corresponding to enumeratin element "CLASSIFIER"
	/// of enumeration "ScopeKind".</summary>
	[com.ms.vjsharp.cor.JavaFlags(12)]
    public static  IScopeKind CLASSIFIER;

	/// <summary>The instance corresponding to enumeratin element "INSTANCE"
	/// of enumeration "ScopeKind".</summary>
	[com.ms.vjsharp.cor.JavaFlags(12)]
    public static  IScopeKind INSTANCE;
}
}
