namespace UML13
{
	using System;

	/// <remarks>
	/// Behavioral Elements State Machines Foundation Package<br>
	/// ModelElement is abstract. Guard specializes from ModelElement.  @M1.3@<br>
	/// A ModelElement is an element in a model. @P1.3@</remarks>
	/// <supplier>Foundation Package</supplier>
	/// <supplier>Behavioral Elements State Machines Foundation Package<br>
	/// Transition is a model element. @P1.3@<p/>
	/// Guard is abstract. Guard specializes from ModelElement.  @M1.3@<p> </p>
	/// Transition is a model element. @P1.3@</supplier>
	/// <clientDependency>Foundation Package<br>
	/// A ModelElement is an element in a model. @P1.3@
	/// </clientDependency>
	/// <stereotype>derived</stereotype>
	/// <link>Guarded / Transition</link>
	/// <link>Guard / Guard</link>
	/// [ Expression ] An expression that evaluates to a boolean, which evaluates during a run-time instantiation of a state machine. @P1.3@
	/// </link>
	public class MGuard : MModelElement, UML13.IGuard
	{
		/// <remarks>An expression that evaluates to a boolean, which evaluates during a run-time instantiation of a state machine.</remarks>
		public UML13.IBooleanExpression _expression;

		/// <remarks>Transition that this Guard belongs to.</remarks>
		public UML13.ITransition _transition;

		/// <remarks>Constructor to be used when UML Element does not exist yet in the tool.</remarks>
		public MGuard(String name) : base(name)
		{
			_expression = UML13.MBase.UndefinedBooleanExpression;
			_transition = UML13.MBase.UndefinedTransition;
		}

		/// <remarks>Constructor to be used when UML Element already exists in the tool.</remarks>
		public MGuard(Object toolObject) : base(toolObject)
		{
			_expression = UML13.MBase.UndefinedBooleanExpression;
			_transition = UML13.MBase.UndefinedTransition;
		}

		/// <remarks>Constructor to be used when UML Element already exists in the tool.</remarks>
		public MGuard()
		{
			_expression = UML13.MBase.UndefinedBooleanExpression;
			_transition = UML13.MBase.UndefinedTransition;
		}

		/// <remarks>An expression that evaluates to a boolean, which evaluates during a run-time instantiation of a state machine.</remarks>
		public virtual UML13.IBooleanExpression getExpression()
		{
			if (UML13.MElement._debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible()) throw new UML13.WinSecurityException(this.GetType().Name, "getExpression");
			if (_isDeleted) throw new UML13.WinDeletionException(this.GetType().Name, "getExpression");
			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_expression") != null) throw new UML13.AmbiguityException("expression", getAmbiguity("_expression"));
			if (UML13.MElement._monitorEnabled) monitor("getExpression", "expression", _expression);
			if (_expression != UML13.MBase.UndefinedBooleanExpression) return _expression;
			_expression = null;
			if (_toolObject != null) setExpression(UML13.MFactory.getExpressionFromTool(this, _expression));
			return _expression;
		}

		/// <remarks>An expression that evaluates to a boolean, which evaluates during a run-time instantiation of a state machine.</remarks>
		public virtual void setExpression(UML13.IBooleanExpression expression)
		{
			if (UML13.MElement._debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible()) throw new UML13.WinSecurityException(this.GetType().Name, "setExpression");
			if (_isDeleted) throw new UML13.WinDeletionException(this.GetType().Name, "setExpression");
			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_expression") != null) throw new UML13.AmbiguityException("expression", getAmbiguity("_expression"));
			if (UML13.MElement._monitorEnabled) monitor("setExpression", "expression", _expression);
			if (_expression == UML13.MBase.UndefinedBooleanExpression) getExpression();
			if (vetoChange(_expression, expression, "expression")) return;
			if (_expression != null) _expression.dispose();
			_expression = expression;
		}

		/// <remarks>Transition that this Guard belongs to.</remarks>
		public virtual UML13.ITransition getTransition()
		{
			if (UML13.MElement._debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible()) throw new UML13.WinSecurityException(this.GetType().Name, "getTransition");
			if (_isDeleted) throw new UML13.WinDeletionException(this.GetType().Name, "getTransition");
			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_transition") != null) throw new UML13.AmbiguityException("transition", getAmbiguity("_transition"));
			if (UML13.MElement._monitorEnabled) monitor("getTransition", "transition", _transition);
			if (_transition != UML13.MBase.UndefinedTransition) return _transition;
			_transition = null;
			if (_toolObject != null) setTransition(UML13.MFactory.getTransitionFromTool(this, _transition));
			return _transition;
		}

		/// <remarks>Transition that this Guard belongs to.</remarks>
		public virtual void setTransition(UML13.ITransition transition)
		{
			if (UML13.MElement._debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible()) throw new UML13.WinSecurityException(this.GetType().Name, "setTransition");
			if (_isDeleted) throw new UML13.WinDeletionException(this.GetType().Name, "setTransition");
			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_transition") != null) throw new UML13.AmbiguityException("transition", getAmbiguity("_transition"));
			if (UML13.MElement._monitorEnabled) monitor("setTransition", "transition", _transition);
			if (vetoChange(_transition, transition, "transition")) return;
			if (_transition == UML13.MBase.UndefinedTransition) getTransition();
			UML13.ITransition old = _transition;
			_transition = transition;
			if (old != null && ((UML13.MTransition)old)._guard == this) old.setGuard(null);
			if (transition != null) transition.setGuard(this);
			if (_toolObject == null) UML13.MFactory.createGuardInTool(this);
			if (_toolObject != null) UML13.MFactory.setTransitionInTool(this, _transition);
		}
	}
}
