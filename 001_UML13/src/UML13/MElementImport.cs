namespace UML13
{
 
  using System;
  using ValdeLor.Collections;
  using com.ms.vjsharp.cor;
  using com.ms.vjsharp.lang;
 /*PROTECTED REGION ID(UML13.MElementImport.import) ENABLED START*/

/*PROTECTED REGION END*/

[JavaInterfaces("1;UML13/IElementImport;")]
/**
 * Model Elements can be imported into a Namespace. The ElementImport metaclass is
 * an auxiliary class that facilitates the import. 
 * 
 * 
 */
public class MElementImport : MElement, IElementImport
{

    /// <summary>
    /// Holds MBase.UndefinedString until getAlias first runs. After that it caches the alias,
    /// loaded from the tool object when one is attached.
    /// </summary>
    public string _alias;

    public IVisibilityKind _visibility;

    /**
	 * The constructor.
	 */
    public MElementImport(Object toolObject)
        : 
        base(toolObject)
    {
        // Both fields start at the undefined markers, so the first getter loads the value lazily
        // instead of at construction.
        _alias = MBase.UndefinedString;
        _visibility = MBase.UndefinedVisibilityKind;
	/*PROTECTED REGION ID(UML13.MElementImport.constructor) ENABLED START*/

	/*PROTECTED REGION END*/
    }

    /**
	 * The constructor.
	 */
    public MElementImport()
        : 
        base()
    {
        _alias = MBase.UndefinedString;
        _visibility = MBase.UndefinedVisibilityKind;
	/*PROTECTED REGION ID(UML13.MElementImport.constructor) ENABLED START*/

	/*PROTECTED REGION END*/
    }

    /**
	 * The getAlias method returns the value of the alias association field.
	 * @roseuid 3D67B711016B
	 */
    virtual public string getAlias()
    {
        // The guards run in the same order in every accessor: security, deletion, ambiguity, then
        // monitoring. A deleted or ambiguous element throws before any tool lookup.
        if (MModelElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
            throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getAlias");
        if (_isDeleted)
            throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getAlias");
        if (MModelElement._ambiguityEnabled && getAmbiguity("_alias") != null)
            throw new AmbiguityException("alias", getAmbiguity("_alias"));
        // Monitoring logs the value held before lazy loading, which can still be the undefined
        // marker.
        if (MModelElement._monitorEnabled)
            monitor("getAlias", "alias", _alias);
        if (_alias != MBase.UndefinedString)
            return _alias;
        // Without a tool object the alias settles on an empty string and the tool is not queried
        // again.
        _alias = MFactory.newString(MFactory.newString(""));
        if (_toolObject != null)
            _alias = (MFactory.newString(MFactory.getAliasFromTool(this, _alias)));
        return _alias;
/*PROTECTED REGION ID(UML13.MElementImport_getAlias) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end getAlias */

    /**
	 * The setAlias method assigns a value to the alias association field.
	 * @param newAlias
	 * @roseuid 3D67B74F01A5
	 */
    virtual public void setAlias(System.String alias)
    {
        if (MModelElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
            throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setAlias");
        if (_isDeleted)
            throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setAlias");
        if (MModelElement._ambiguityEnabled && getAmbiguity("_alias") != null)
            throw new AmbiguityException("alias", getAmbiguity("_alias"));
        if (MModelElement._monitorEnabled)
            monitor("setAlias", "alias", _alias);
        // Loading first makes vetoChange compare against the real alias rather than the undefined
        // marker.
        if (_alias == MBase.UndefinedString)
            getAlias();
        // A veto leaves the field unchanged.
        if (vetoChange(_alias, alias, "alias"))
            return;
        _alias = MFactory.newString(alias);
/*PROTECTED REGION ID(UML13.MElementImport_setOrd) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end setAlias */

    /**
	 * The getVisibility method returns the value of the visibility association field.
	 * @return Visibility
	 * @roseuid 3D67B76D02FD
	 */
    virtual public IVisibilityKind getVisibility()
    {
        if (MModelElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
            throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "getVisibility");
        if (_isDeleted)
            throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "getVisibility");
        if (MModelElement._ambiguityEnabled && getAmbiguity("_visibility") != null)
            throw new AmbiguityException("visibility", getAmbiguity("_visibility"));
        if (MModelElement._monitorEnabled)
            monitor("getVisibility", "visibility", _visibility);
        if (_visibility != MBase.UndefinedVisibilityKind)
            return _visibility;
        // Clearing the marker before calling setVisibility keeps setVisibility from calling back
        // into this method. Without a tool object the cached result is null.
        _visibility = null;
        if (_toolObject != null)
            setVisibility(MFactory.getVisibilityFromTool(this, _visibility));
        return _visibility;
/*PROTECTED REGION ID(UML13.MElementImport_getVisibility) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end getVisibility */

    /**
	 * The setVisibility method assigns a value to the visibility association field.
	 * @param newVisibility
	 * @roseuid 3D67B7A80054
	 */
    virtual public void setVisibility(IVisibilityKind visibility)
    {
        if (MModelElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
            throw new WinSecurityException(ObjectImpl.getClass(this).getName(), "setVisibility");
        if (_isDeleted)
            throw new WinDeletionException(ObjectImpl.getClass(this).getName(), "setVisibility");
        if (MModelElement._ambiguityEnabled && getAmbiguity("_visibility") != null)
            throw new AmbiguityException("visibility", getAmbiguity("_visibility"));
        if (MModelElement._monitorEnabled)
            monitor("setVisibility", "visibility", _visibility);
        if (_visibility == MBase.UndefinedVisibilityKind)
            getVisibility();
        if (vetoChange(_visibility, visibility, "visibility"))
            return;
        // The replaced visibility is disposed, so callers must not keep using an object they got
        // earlier from getVisibility.
        if (_visibility != null)
            _visibility.dispose();
        _visibility = visibility;
/*PROTECTED REGION ID(UML13.MElementImport_setVisibility) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end setVisibility */

}
}
