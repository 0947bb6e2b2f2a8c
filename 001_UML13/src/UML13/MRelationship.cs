using ValdeLor.Collections;

namespace UML13
{
/// <summary>A relationship is a connection among model elements.</summary>
[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IRelationship;")]
public class MRelationship: MModelElement, IRelationship
{
  
  /// <summary>
  /// The name goes straight to MModelElement. This class adds no fields to set.
  /// </summary>
  public MRelationship(string name): base(name)
  {
  }
  
  /// <summary>Initializes the pointers in the object created
  /// along with the associated tool construct. Every
  /// subclass must have an analogous constructor.
  /// The subclasses of MRelationship may invoke other
  /// constructors, but should also have this basic one.</summary>
  public MRelationship(object toolObject): base(toolObject)
  {
  }
  
  /// <summary>Default constructor of a model element
  /// initializes its features with default (undefined) values.</summary>
  public MRelationship(): base()
  {
  }



/// <return>A set of Classifiers playing roles (ClassifierRoles)
/// in the Relationship.</return>
public virtual Set getClassifiers()
{
	// This class stores no classifiers, so the result is just what MFactory.newSet() returns.
	// Subclasses override to supply real contents.
	return MFactory.newSet();
}

/// <return>A set of Classifiers playing roles (ClassifierRoles)
/// in the Relationship.</return>
public virtual Set getSourceClassifiers()
{
	// Same base behaviour as getClassifiers: nothing is collected here.
	return MFactory.newSet();
}

/// <return>A set of Classifiers playing roles (ClassifierRoles)
/// in the Relationship.</return>
public virtual Set getTargetClassifiers()
{
	// Same base behaviour: overriding subclasses decide the target set.
	return MFactory.newSet();
}
}
}
