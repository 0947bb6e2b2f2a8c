namespace UML13
{
 
  using System;
  using ValdeLor.Collections;
  using com.ms.vjsharp.cor;
  using com.ms.vjsharp.lang;
 /*PROTECTED REGION ID(UML13.MExpression.import) ENABLED START*/

/*PROTECTED REGION END*/

[JavaInterfaces("1;UML13/IExpression;")]
/**
 * An expression is a statement that may be evaluated.
 * 
 * 
 */
public class MExpression : MDataType, IExpression
{

    [JavaFlags(4)]
    public string _language;

    [JavaFlags(4)]
    public string _body;
    /*PROTECTED REGION ID(UML13.MExpression._body) ENABLED START*/

    /*PROTECTED REGION END*/

    /**
	 * The constructor.
	 */
    public MExpression()
    {
        // The default constructor leaves _body unset, so getBody returns null until setBody is
        // called.
        _language = "";
	/*PROTECTED REGION ID(UML13.MExpression.constructor) ENABLED START*/

	/*PROTECTED REGION END*/
    }

    /**
	 * The constructor.
	 */
    public MExpression(System.String body) : base(body)
    {
        // The body is passed to the base constructor and also stored as the expression body.
        _language = "";
        setBody(body);
	/*PROTECTED REGION ID(UML13.MExpression.constructor) ENABLED START*/

	/*PROTECTED REGION END*/
    }

    /**
	 * The constructor.
	 */
    public MExpression(System.String lang, System.String body)
    {
        _language = "";
        setLanguage(lang);
        setBody(body);
	/*PROTECTED REGION ID(UML13.MExpression.constructor) ENABLED START*/

	/*PROTECTED REGION END*/
    }

    public virtual System.String getLanguage()
    {
        return _language;
/*PROTECTED REGION ID(UML13.MExpression.getLanguage) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end getLanguage */

    /**
	 * The setLanguage method stores the value of the language attribute field.
	 * @param newLanguage
	 * @roseuid 3D682020019C
	 */
    public virtual void setLanguage(System.String x)
    {
        _language = x;
/*PROTECTED REGION ID(UML13.MExpression.setLanguage) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end setLanguage */

    virtual public System.String getBody()
    {
        return _body;
/*PROTECTED REGION ID(UML13.MExpression_getBody) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end getBody */

    virtual public void setBody(System.String x)
    {
        _body = x;
/*PROTECTED REGION ID(UML13.MExpression_setBody) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end setBody */

    override public bool Equals(object dataType)
    {
        if (dataType == null) return false;
        // Class names must match exactly, so a subclass instance never equals a plain MExpression,
        // and the reverse also holds.
        if (!StringImpl.equals(ObjectImpl.getClass(dataType).getName(), ObjectImpl.getClass(this).getName()))
            return false;
        // Two expressions are equal only when both language and body match.
        return StringImpl.equals(_language, ((MExpression)dataType)._language)
        && StringImpl.equals(_body, ((MExpression)dataType)._body);
/*PROTECTED REGION ID(UML13.MExpression_equals) ENABLED START*/

/*PROTECTED REGION END*/

    } /* end equals */
}
}
