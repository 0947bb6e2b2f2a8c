/*
 * Models a UML method element that holds a procedure-expression body and a back-reference to its
 * specifying operation. Both fields start as "undefined" sentinels and are loaded lazily: on first
 * read, if a tool object is attached, the getter fetches the value through MFactory and stores it
 * via the matching setter. Every accessor runs the same guards in order (security, deletion,
 * ambiguity), then reports the access when monitoring is on. setSpecification keeps both ends of
 * the link consistent by updating the old and new operations' method lists.
 */
using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

using IMethod = UML13.IMethod;
using Method = UML13.MMethod;
using IProcedureExpression = UML13.IProcedureExpression;
using System.Collections;
using IEnumerator = System.Collections.IEnumerator;
namespace UML13 {
	/************************************************************/
	
	[JavaInterfaces("1;UML13/IMethod;")]
	public class MMethod : MBehavioralFeature, IMethod {
		
		// constructors
		/// <summary>
		/// initializing constructor.
		/// </summary>
		public MMethod(System.String name) : base(name) {
			// The sentinels mean "not yet read from the tool", which is different from null,
			// meaning "read and empty".
			_body = MBase.UndefinedProcedureExpression; 
			_specification = MBase.UndefinedOperation; 
		}
		
		/// <summary>
		/// initializing constructor.
		/// </summary>
		public MMethod(System.Object toolObject) : base(toolObject) {
			_body = MBase.UndefinedProcedureExpression; 
			_specification = MBase.UndefinedOperation; 
		}
		
		/// <summary>
		/// initializing constructor.
		/// </summary>
		public MMethod() {
			_body = MBase.UndefinedProcedureExpression; 
			_specification = MBase.UndefinedOperation; 
		}

	    /************************************************************/
	    // Implementation of Properties
		public IProcedureExpression _body;

		/// <summary>
		/// This element holds the body of a Method instance.
		/// </summary>
		public virtual IProcedureExpression getBody() {
	        if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
	            throw new WinSecurityException(this.GetType().FullName, "getBody");
	        if (_isDeleted)
	            throw new WinDeletionException(this.GetType().FullName, "getBody");
	    	if (MElement._ambiguityEnabled && getAmbiguity("_body") != null) 
				throw new AmbiguityException("body", getAmbiguity("_body")); 
	    	if (MElement._monitorEnabled) monitor("getBody", "body",  _body); 
			// Any value other than the sentinel, including null, is already loaded and is returned
			// without asking the tool.
			if (_body != MBase.UndefinedProcedureExpression)
	    		return _body;
			// Clearing the sentinel before calling setBody matters: setBody calls getBody only
			// while the field is still the sentinel, so this assignment stops the two methods from
			// recursing into each other.
			_body = null;
			if (_toolObject != null)
				setBody(MFactory.getBodyFromTool(this, _body));
			// Stays null when no tool object is attached or the tool supplies nothing.
			return _body;
		}
	
		/// <summary>
		/// This element holds the body of a Method instance.
		/// </summary>
		public virtual void setBody(IProcedureExpression body) {
	        if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
	            throw new WinSecurityException(this.GetType().FullName, "setBody");
	        if (_isDeleted)
	            throw new WinDeletionException(this.GetType().FullName, "setBody");
	    	if (MElement._ambiguityEnabled && getAmbiguity("_body") != null) 
				throw new AmbiguityException("body", getAmbiguity("_body")); 
	    	if (MElement._monitorEnabled) monitor("setBody", "body",  _body); 
			// Forces the lazy load first, so the veto check and the disposal below see the real
			// previous body rather than the sentinel.
			if (_body == MBase.UndefinedProcedureExpression) getBody() ;
			if (vetoChange(_body,body,"body") )
				return;
			// The old body is disposed before it is replaced, so a body object should not be
			// shared with another method.
			if ( _body != null )
				_body.dispose();
			_body = body;
		}


		public IOperation _specification;

		/// <summary>
		/// Backreference to Operation 
		/// </summary>
		public virtual IOperation getSpecification() {
	        if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
	            throw new WinSecurityException(this.GetType().FullName, "getSpecification");
	        if (_isDeleted)
	            throw new WinDeletionException(this.GetType().FullName, "getSpecification");
	    	if (MElement._ambiguityEnabled && getAmbiguity("_specification") != null) 
				throw new AmbiguityException("specification", getAmbiguity("_specification")); 
	    	if (MElement._monitorEnabled) monitor("getSpecification", "specification",  _specification); 
			if (_specification != MBase.UndefinedOperation)
	    		return _specification;
			_specification = null;
			if (_toolObject != null)
				setSpecification(MFactory.getSpecificationFromTool(this, _specification));
			return _specification;
		}
	
		/// <summary>
		/// Backreference to Operation 
		/// </summary>
		public virtual void setSpecification(IOperation specification) {
	        if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
	            throw new WinSecurityException(this.GetType().FullName, "setSpecification");
	        if (_isDeleted)
	            throw new WinDeletionException(this.GetType().FullName, "setSpecification");
	    	if (MElement._ambiguityEnabled && getAmbiguity("_specification") != null) 
				throw new AmbiguityException("specification", getAmbiguity("_specification")); 
	    	if (MElement._monitorEnabled) monitor("setSpecification", "specification",  _specification); 
			// The veto runs before the lazy load, so the old value it receives may still be the
			// undefined sentinel.
			if ( vetoChange(_specification,specification,"specification") ) return;
			// Loads the real previous operation so that oldElement below can be detached from it.
			if (_specification == MBase.UndefinedOperation) getSpecification() ;
			IOperation oldElement;
			oldElement = _specification;
		    _specification = specification;
			// Removes this method from the old operation and adds it to the new one, so both sides
			// of the association agree.
			if ( oldElement != null) oldElement.removeMethod(this); 
			if ( specification != null) specification.addMethod(this); 
			// A method with no tool counterpart gets one created before the specification is
			// pushed to the tool.
			if ( _toolObject == null)
				MFactory.createMethodInTool(this);
			if (_toolObject != null)
				MFactory.setSpecificationInTool(this, _specification);
		}
		}
	}
