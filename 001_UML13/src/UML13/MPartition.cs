/*
 * Represents a partition that groups model elements, held in one lazily loaded set that mirrors a
 * backing tool object. The set starts as the MBase.UndefinedSet sentinel. getContentss swaps the
 * sentinel for an empty set and, when a tool object exists, reads the tool's contents and applies
 * them through setContentss. setContentss breaks any replacement into per-element removeContents
 * and addContents calls, and each of these updates the element's own partition list and the tool.
 */
using System;
using com.ms.com;
using com.ms.win32;
using com.ms.dll;

namespace UML13
{
[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IPartition;")] public class MPartition : MModelElement, IPartition 
{
	/// <summary>
	/// Stays the UndefinedSet sentinel until the first getContentss call; all three constructors
	/// start it there.
	/// </summary>
	public ValdeLor.Collections.Set _contentss;

	public  MPartition(String name) : 
			base(name)
	{
		_contentss = MBase.UndefinedSet;
	}

	public  MPartition(Object toolObject) : 
			base(toolObject)
	{
		_contentss = MBase.UndefinedSet;
	}

	public  MPartition()
	{
		_contentss = MBase.UndefinedSet;
	}

  public virtual ValdeLor.Collections.Set getContentss()
{
  if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
    throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"getContentss");
  if (_isDeleted)
    throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"getContentss");
  if (MElement._ambiguityEnabled && getAmbiguity("_contentss") != null)
    throw new AmbiguityException("contentss",getAmbiguity("_contentss"));
  if (MElement._monitorEnabled)
    monitor("getContentss","contentss",this._contentss);
  if (this._contentss != MBase.UndefinedSet)
    return _contentss;
  // Storing an empty set before the tool read stops setContentss from calling back into this
  // getter. Without a tool object, the empty set is the result.
  this._contentss = MFactory.newSet();
  if (this._toolObject != null)
    setContentss(MFactory.getContentssFromTool(this,this._contentss));
  return _contentss;
} // getContentss

  public virtual void setContentss(ValdeLor.Collections.Set contentss)
{
  if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
    throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"setContentss");
  if (_isDeleted)
    throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"setContentss");
  if (MElement._ambiguityEnabled && getAmbiguity("_contentss") != null)
    throw new AmbiguityException("contentss",getAmbiguity("_contentss"));
  if (MElement._monitorEnabled)
    monitor("setContentss","contentss",this._contentss);

  if(this._contentss == MBase.UndefinedSet)
    getContentss();
  // Null means empty, so setContentss(null) removes every element. Example: current {A, B} and new
  // {B, C} remove A first, then add C.
  if (contentss == null)
    contentss = MFactory.newSet();
  ValdeLor.Collections.Set _tmpSet = this._contentss.Minus(contentss);
{ValdeLor.Collections.Iterator iter = _tmpSet.Iterator();
  for (int i = 0; iter.hasNext(); i++)
    removeContents((IModelElement)iter.next());}
  ValdeLor.Collections.Set _tmpSet0 = contentss.Minus(this._contentss);
{ValdeLor.Collections.Iterator iter = _tmpSet0.Iterator();
  for (int i = 0; iter.hasNext(); i++)
    addContents((IModelElement)iter.next());}
} // setContentss

  public virtual void addContents(IModelElement contents)
{
  if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
    throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"addContents");
  if (_isDeleted)
    throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"addContents");
  if (MElement._ambiguityEnabled && getAmbiguity("_contentss") != null)
    throw new AmbiguityException("contentss",getAmbiguity("_contentss"));
  if (MElement._monitorEnabled)
    monitor("addContents","contentss",this._contentss);

  if (vetoChange(this._contentss,contents,"contentss"))
    return;


  if(this._contentss == MBase.UndefinedSet)
    getContentss();
  // Insertion is paired with addPartition on the element so both sides record the link. The
  // tool-side partition is created if it is missing, before the change is written.
  this._contentss.Insert(contents);
  if (contents != null)
	contents.addPartition(this);
  if (_toolObject == null)
    MFactory.createPartitionInTool(this);
  if (this._toolObject != null)
    MFactory.addContentsInTool(this,contents);
} // addContents

  public virtual void removeContents(IModelElement contents)
{
  if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
    throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"removeContents");
  if (_isDeleted)
    throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(),"removeContents");
  if (MElement._ambiguityEnabled && getAmbiguity("_contentss") != null)
    throw new AmbiguityException("contentss",getAmbiguity("_contentss"));
  if (MElement._monitorEnabled)
    monitor("removeContents","contentss",this._contentss);

  if (vetoChange(contents,this._contentss,"contentss"))
    return;


  if(this._contentss == MBase.UndefinedSet)
    getContentss();
  // Mirror of addContents: removePartition drops the link on the element's side.
  this._contentss.Remove(contents);
  if (contents != null)
	contents.removePartition(this);
  if (_toolObject == null)
    MFactory.createPartitionInTool(this);
  if (this._toolObject != null)
    MFactory.removeContentsInTool(this,contents);
} // removeContents
}//MPartition
}//UML13
