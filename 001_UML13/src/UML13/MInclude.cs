namespace UML13
{
	using System;
	using ValdeLor.Collections;

	/// <remarks>
	/// Behavioral Elements Use Cases Package<br>
	/// A relationship is a semantic connection among model elements. @P1.3@@ Relationship is a model element. <p> </p>
	/// A relationship is a semantic connection among model elements. @M1.3@</remarks>
	/// <supplier>Behavioral Elements Use Cases Package<br>
	/// A UseCase may participate in Extend and Include relationships.  @P1.3@@ A UseCase may participate in Extend and Include relationships.  <p> </p>
	/// A Use Case may participate in extend, include and uses relationships.   @M1.3@</supplier>
	/// <supplier>Use Cases Package<br>
	/// The Include relationship defines a dependency where one use case incorporates the behavior of another use case.@P1.3@@ An Include defines a dependency where an Use Case incorporates the behavior of another Use Case at a specific location.  <p> </p>
	/// Include is a relationship.   @M1.3@</supplier>
	/// <clientDependency>Relationship<br>
	/// Relationship is a model element. @P1.3@<p> </p>
	/// A relationship is a semantic connection among model elements. @M1.3@</clientDependency>
	/// <stereotype>derived</stereotype>
	/// <link>Includes / Inclusion</link>
	/// <link>Included by / Inclusion</link>
	/// [ Addition ] The Use Case containing the behavior to be included in another Use Case. @P1.3@<br>
	/// [ Base ] The Use Case to be extended. @P1.3@
	/// </link>
	public class MInclude : MRelationship, UML13.IInclude
	{
		/// <remarks>The Use Case containing the behavior to be included in another Use Case.</remarks>
		public UML13.IUseCase _addition;

		/// <remarks>The Use Case to be extended.</remarks>
		public UML13.IUseCase _base;

		/// <remarks>Constructor to be used when UML Element already exists in the tool.</remarks>
		public MInclude(Object toolObject) : base(toolObject)
		{
			_addition = UML13.MBase.UndefinedUseCase;
			_base = UML13.MBase.UndefinedUseCase;
		}

		/// <remarks>Constructor to be used when UML Element already exists in the tool.</remarks>
		public MInclude()
		{
			_addition = UML13.MBase.UndefinedUseCase;
			_base = UML13.MBase.UndefinedUseCase;
		}

		/// <remarks>Constructor to be used when UML Element does not exist yet in the tool.</remarks>
		public MInclude(String name) : base(name)
		{
			_addition = UML13.MBase.UndefinedUseCase;
			_base = UML13.MBase.UndefinedUseCase;
		}

		/// <remarks>The Use Case containing the behavior to be included in another Use Case.</remarks>
		public virtual UML13.IUseCase getAddition()
		{
			if (UML13.MElement._debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible()) throw new UML13.WinSecurityException(this.GetType().Name, "getAddition");
			if (_isDeleted) throw new UML13.WinDeletionException(this.GetType().Name, "getAddition");
			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_addition") != null) throw new UML13.AmbiguityException("addition", getAmbiguity("_addition"));
			if (UML13.MElement._monitorEnabled) monitor("getAddition", "addition", _addition);
			if (_addition != UML13.MBase.UndefinedUseCase) return _addition;
			_addition = null;
			if (_toolObject != null) setAddition(UML13.MFactory.getAdditionFromTool(this, _addition));
			return _addition;
		}

		/// <remarks>The Use Case containing the behavior to be included in another Use Case.</remarks>
		public virtual void setAddition(UML13.IUseCase addition)
		{
			if (UML13.MElement._debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible()) throw new UML13.WinSecurityException(this.GetType().Name, "setAddition");
			if (_isDeleted) throw new UML13.WinDeletionException(this.GetType().Name, "setAddition");
			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_addition") != null) throw new UML13.AmbiguityException("addition", getAmbiguity("_addition"));
			if (UML13.MElement._monitorEnabled) monitor("setAddition", "addition", _addition);
			if (vetoChange(_addition, addition, "addition")) return;
			if (_addition == UML13.MBase.UndefinedUseCase) getAddition();
			UML13.IUseCase old = _addition;
			_addition = addition;
			if (old != null) old.removeInclude(this);
			if (addition != null) addition.addInclude(this);
			if (_toolObject == null) UML13.MFactory.createIncludeInTool(this);
			if (_toolObject != null) UML13.MFactory.setAdditionInTool(this, _addition);
		}

		/// <remarks>The Use Case to be extended.</remarks>
		public virtual UML13.IUseCase getBase()
		{
			if (UML13.MElement._debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible()) throw new UML13.WinSecurityException(this.GetType().Name, "getBase");
			if (_isDeleted) throw new UML13.WinDeletionException(this.GetType().Name, "getBase");
			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_base") != null) throw new UML13.AmbiguityException("base", getAmbiguity("_base"));
			if (UML13.MElement._monitorEnabled) monitor("getBase", "base", _base);
			if (_base != UML13.MBase.UndefinedUseCase) return _base;
			_base = null;
			if (_toolObject != null) setBase(UML13.MFactory.getBaseFromTool(this, _base));
			return _base;
		}

		/// <remarks>The Use Case to be extended.</remarks>
		public virtual void setBase(UML13.IUseCase @base)
		{
			if (UML13.MElement._debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible()) throw new UML13.WinSecurityException(this.GetType().Name, "setBase");
			if (_isDeleted) throw new UML13.WinDeletionException(this.GetType().Name, "setBase");
			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_base") != null) throw new UML13.AmbiguityException("base", getAmbiguity("_base"));
			if (UML13.MElement._monitorEnabled) monitor("setBase", "base", _base);
			if (vetoChange(_base, @base, "base")) return;
			if (_base == UML13.MBase.UndefinedUseCase) getBase();
			UML13.IUseCase old = _base;
			_base = @base;
			if (old != null) old.removeBaseInclude(this);
			if (@base != null) @base.addBaseInclude(this);
			if (_toolObject == null) UML13.MFactory.createIncludeInTool(this);
			if (_toolObject != null) UML13.MFactory.setBaseInTool(this, _base);
		}
	}
}
