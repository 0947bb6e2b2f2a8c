/*
 * Data-type value holding a name and a table of per-field ambiguity objects. Two instances are
 * equal when their runtime class names match and their names are equal.
 */
namespace UML13;
using System.Collections;

[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IDataType;")]
public class MDataType : object, IDataType {
  [com.ms.vjsharp.cor.JavaFlags(4)]
  public string _name;
  /// <summary>
  /// Keys are field names. addAmbiguity ignores a null key or value, and a second add for the same
  /// field replaces the first.
  /// </summary>
  public java.util.Hashtable _ambiguitiesHashtable;
  public MDataType() {
    _name = "";
    _ambiguitiesHashtable = new java.util.Hashtable();
  }

  public MDataType(string name) {
    _name = "";
    _ambiguitiesHashtable = new java.util.Hashtable();
    _name = name;
  }

  public virtual string getName() {
    return _name;
  }

  public virtual void setName(string name) {
    _name = name;
  }

  public override bool Equals(object o) {
    if (o == null)
      return false;
    else if (!com.ms.vjsharp.lang.StringImpl.equals(com.ms.vjsharp.lang.ObjectImpl.getClass(o).getName(), (object) com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName()))
      return false;
    else
      return com.ms.vjsharp.lang.StringImpl.equals(((UML13.MDataType) o).getName(), (object) _name);
  }

  public virtual void dispose() {
  }

  public virtual void detectChange() {
  }

  public virtual void reset() {
  }

  public virtual void cache() {
  }

  public virtual void addAmbiguity(string fieldName, object ambiguity) {
    if ((object) fieldName == null)
      return;
    if (ambiguity == null)
      return;
    _ambiguitiesHashtable.put((object) fieldName, ambiguity);
  }

  public virtual void removeAmbiguity(string fieldName) {
    if ((object) fieldName == null)
      return;
    _ambiguitiesHashtable.remove((object) fieldName);
  }

  /// <summary>
  /// Returns null for a null field name or for a field with no recorded ambiguity.
  /// </summary>
  public virtual object getAmbiguity(string fieldName) {
    if ((object) fieldName == null)
      return null;
    else
      return _ambiguitiesHashtable.get((object) fieldName);
  }

  [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
  [com.ms.vjsharp.cor.JavaFlags(4227077)]
  public virtual object MemberwiseClone() {
    com.ms.vjsharp.lang.ObjectImpl.clone((object) this);
    return base.MemberwiseClone();
  }

  [com.ms.vjsharp.cor.JavaFlags(4227073)]
  public override string ToString() {
    return com.ms.vjsharp.lang.ObjectImpl.jloToString((object) this);
  }
}
