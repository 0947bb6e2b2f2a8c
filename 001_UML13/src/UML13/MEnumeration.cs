namespace UML13
{
 
  using System;
  using ValdeLor.Collections;
  using com.ms.vjsharp.cor;
 /*PROTECTED REGION ID(UML13.MEnumeration.import) ENABLED START*/

/*PROTECTED REGION END*/

[JavaInterfaces("1;UML13/IEnumeration;")]
/**
 * An enumeration is a kind of data type that contains a list of named literals
 * that compose the total value range of the enumeration. The possible values of
 * a value of the enumeration are the named enumeration literals. The value of an
 * enumeration can include at most one of the named enumeration literals. The
 * Enumeration data type is used infrequently, since in most situations,
 * EnumerationLiteral are sufficient. However, when several attributes use the
 * same enumeration and when there are operations that use the enumeration as a
 * parameter, then use of Enumeration is likely to be appropriate.
 * 
 * 
 */
public class MEnumeration : MDataType, IEnumeration
{

    /// <summary>
    /// Stays null until setLiteral or addLiteral runs, so getLiteral can return null.
    /// </summary>
    private ValdeLor.Collections.Set _literal;
    /*PROTECTED REGION ID(UML13.MEnumeration.literal) ENABLED START*/

    /*PROTECTED REGION END*/

    /**
	 * The constructor.
	 */
    public MEnumeration()
        : 
        base()
    {
	/*PROTECTED REGION ID(UML13.MEnumeration.constructor) ENABLED START*/

	/*PROTECTED REGION END*/
    }

    /**
	 * The constructor.
	 */
    public MEnumeration(System.String name)
        : 
        base(name)
    {
	/*PROTECTED REGION ID(UML13.MEnumeration.constructor) ENABLED START*/

	/*PROTECTED REGION END*/
    }

    public MEnumeration(System.String nameStr, IEnumerationLiteral[] lits)
        : 
        base(nameStr)
    {
        // setLiteral is virtual, so a subclass override runs here before the subclass constructor
        // body.
        setLiteral(lits);
	/*PROTECTED REGION ID(UML13.MEnumeration.constructor) ENABLED START*/

	/*PROTECTED REGION END*/
    }

    public MEnumeration(System.String nameStr, Set lits)
        : 
        base(nameStr)
    {
        setLiteral(lits);
	/*PROTECTED REGION ID(UML13.MEnumeration.constructor) ENABLED START*/

	/*PROTECTED REGION END*/
    }

    /**
	 * The ToString method returns the name of the enumeration.
	 * @roseuid 3D67BA6D0280
	 */
    public override string ToString()
    {
        // The text follows whatever name was passed to the constructor or set later.
        return getName();
/*PROTECTED REGION ID(UML13.MEnumeration_toString) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end toString */

    /**
	 * The getLiteral method returns the value of the literal association field.
	 * @roseuid 3D67B61D02BE
	 */
    virtual public ValdeLor.Collections.Set getLiteral()
    {
        return _literal;
/*PROTECTED REGION ID(UML13.MEnumeration_getLiteral) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end getLiteral */

    /**
	 * The setLiteral method assigns a value to the literal association field.
	 * @param newLiteral
	 * @roseuid 3D67B65202F1
	 */
    virtual public void setLiteral(ValdeLor.Collections.Set x)
    {
        // The set is stored by reference. Later changes made through the caller's set show up
        // here.
        _literal = x;
/*PROTECTED REGION ID(UML13.MEnumeration_setOrd) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end setLiteral */

    virtual public void setLiteral(IEnumerationLiteral[] x)
    {
        // A new set is always built, so an empty array gives an empty set rather than null. A null
        // array throws on x.Length.
        ValdeLor.Collections.Set seq = MFactory.newSet();
        for (int i = 0;i < x.Length;i++)
            seq.Insert(x[i]);
        _literal = seq;
/*PROTECTED REGION ID(UML13.MEnumeration_setOrd) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end setLiteral */

    /**
	 * The addLiteral method inserts the specified value into the current set literal.
	 * @param newLiteral
	 * @roseuid 3D67B65202D7
	 */
    virtual public void addLiteral(IEnumerationLiteral x)
    {
        // Creates the set on first use, so literals can be added without calling setLiteral first.
        if (_literal == null)
            _literal = MFactory.newSet();
        _literal.Insert(x);



/*PROTECTED REGION ID(UML13.MEnumeration_addLiteral) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end addLiteral */

    /**
	 * The removeLiteral method removes a value from the set literal.
	 * @param newLiteral
	 * @roseuid 3D67B655039B
	 */
    virtual public void removeLiteral(IEnumerationLiteral x)
    {
        // Throws NullReferenceException when no literal set exists yet. Unlike addLiteral, nothing
        // is created here.
        _literal.Remove(x);



/*PROTECTED REGION ID(UML13.MEnumeration_removeLiteral) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end removeLiteral */

}
}
