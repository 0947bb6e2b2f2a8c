using com.ms.vjsharp.lang;
using static UML13.MBase;

namespace UML13
{
/// <summary>A transient vertex in a state machine.</summary>
[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IPseudostate;")]
public class MPseudostate: MStateVertex, IPseudostate
{
  
  /// <summary>
  /// Holds UndefinedPseudostateKind until the first read. Null afterwards means loaded with no
  /// kind.
  /// </summary>
  public IPseudostateKind _kind;
  
  
  /// <summary>Initializes the pointers in the object created
  /// along with the associated tool construct. Every
  /// subclass must have an analogous constructor.
  /// The subclasses of MPseudostate may invoke other
  /// constructors, but should also have this basic one.</summary>
  public MPseudostate(object toolObject): base(toolObject)
  {
	  _kind = MBase.UndefinedPseudostateKind;
  }
  
  /// <summary>Default constructor of a model element
  /// initializes its features with default (undefined) values.</summary>
  public MPseudostate(): base()
  {
	  _kind = MBase.UndefinedPseudostateKind;
  }
  
  public MPseudostate(string name): base(name)
  {
	  _kind = MBase.UndefinedPseudostateKind;
  }

/// <summary>Specifies the precise kind of the pseudostate.</summary>
public virtual IPseudostateKind getKind()
{
	if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"getKind");
	if (_isDeleted) throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"getKind");
	if (_ambiguityEnabled && getAmbiguity("_kind") != null) throw new AmbiguityException("kind", getAmbiguity("_kind"));
	if (_monitorEnabled) monitor("getKind", "kind", _kind);
	if (_kind != UndefinedPseudostateKind)
		return _kind;
	// Cleared to null first because setKind calls this getter while the field is the sentinel. The
	// null also means setKind disposes nothing on the first load.
	_kind = null;
	if (_toolObject != null) 
		setKind(MFactory.getKindFromTool(this, _kind));
	return _kind;
}

/// <summary>Specifies the precise kind of the pseudostate.</summary>
public virtual void setKind (IPseudostateKind kind)
{
	if (_debugSecurityEnabled && !_winSecurityMgr.getIsAccessible()) throw new WinSecurityException(ObjectImpl.getClass(this).getName(),"setKind");
	if (_isDeleted) throw new WinDeletionException(ObjectImpl.getClass(this).getName(),"setKind");
	if (_ambiguityEnabled && getAmbiguity("_kind") != null) throw new AmbiguityException("kind", getAmbiguity("_kind"));
	if (_monitorEnabled) monitor("setKind", "kind", _kind);
	if (_kind == UndefinedPseudostateKind)
		getKind();
	if (vetoChange(_kind, kind, "kind")) return;
	// The pseudostate owns its kind. A replaced kind is disposed, so it must not be kept or shared
	// after replacement.
	if (_kind != null)
		_kind.dispose();
	_kind = kind;
}
}
}
