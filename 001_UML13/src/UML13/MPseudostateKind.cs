namespace UML13
{
/// <summary>Distinguishes between the different kinds of pseudostates.</summary>
[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IPseudostateKind;")]
public class MPseudostateKind:MEnumeration, IPseudostateKind
{
  
  /// <summary>
  /// Leaves the kind to whatever MEnumeration's default constructor sets.
  /// </summary>
  public MPseudostateKind(): base()
  {
  }
  
  /// <summary>
  /// The kind string goes unchanged to MEnumeration. This class keeps no state of its own beyond
  /// it.
  /// </summary>
  public MPseudostateKind(string kind): base(kind)
  {
  }

	/// <summary>The instance corresponding to enumeratin element "INITIAL"
	/// of enumeration "PseudostateKind".</summary>
	[com.ms.vjsharp.cor.JavaFlags(12)]
    public static  IPseudostateKind INITIAL;

	/// <summary>The instance corresponding to enumeratin element "CHOICE"
	/// of enumeration "PseudostateKind".</summary>
	[com.ms.vjsharp.cor.JavaFlags(12)]
    public static  IPseudostateKind CHOICE;
}
}
