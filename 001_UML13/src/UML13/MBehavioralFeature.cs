/*
 * Stores a behavioral feature's query flag, its ordered parameter list and its set of raised
 * signals, loading each field lazily and keeping both ends of every link in step with an external
 * tool object. Each field starts as a shared undefined marker from MBase. The first getter call
 * replaces the marker with a default and, if a tool object exists, pulls the tool's value, through
 * the matching setter for the collections. Every public member runs the same guards in the same
 * order: the debug security check, the deleted check, the ambiguity check, then the optional
 * monitor call. The collection setters work only through the add and remove methods, which update
 * the other end of each link and the tool.
 */
using System;
using com.ms.vjsharp.lang;
namespace UML13
{
	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IBehavioralFeature;")]
	public class MBehavioralFeature : UML13.MFeature, UML13.IBehavioralFeature
	{
		/// <summary>
		/// Boxed rather than bool so the field can hold the UndefinedBoolean marker until it is
		/// first read.
		/// </summary>
		public java.lang.Boolean _isQuery;
		/// <summary>
		/// A sequence rather than a set, so setParameters keeps the order the caller gives.
		/// </summary>
		public ValdeLor.Collections.Sequence _parameters;
		/// <summary>
		/// Each signal in this set also lists this feature through its own context link.
		/// </summary>
		public ValdeLor.Collections.Set _raisedSignals;
		/// <summary>
		/// Every constructor marks all three fields undefined, so the first getter call fills them
		/// from defaults or from the tool object.
		/// </summary>
		public MBehavioralFeature(System.String name) : base(name)
		{
			{
				this._isQuery = MBase.UndefinedBoolean;
				this._parameters = MBase.UndefinedSequence;
				this._raisedSignals = MBase.UndefinedSet;
			}
		}

		public MBehavioralFeature(System.Object toolObject) : base(toolObject)
		{
			{
				this._isQuery = MBase.UndefinedBoolean;
				this._parameters = MBase.UndefinedSequence;
				this._raisedSignals = MBase.UndefinedSet;
			}
		}

		public MBehavioralFeature()
		{
			{
				this._isQuery = MBase.UndefinedBoolean;
				this._parameters = MBase.UndefinedSequence;
				this._raisedSignals = MBase.UndefinedSet;
			}
		}

		public virtual bool getIsQuery()
		{
			// In every member the guards run in this order, so a deleted element throws before
			// ambiguity is checked; the monitor call receives the raw field, which may still be
			// the undefined marker.
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new UML13.WinSecurityException((System.String)((System.Object)this).GetType().FullName, "getIsQuery");
			}
			if (this._isDeleted)
			{
				throw new UML13.WinDeletionException((System.String)((System.Object)this).GetType().FullName, "getIsQuery");
			}
			if (MElement._ambiguityEnabled && this.getAmbiguity("_isQuery") != null)
			{
				throw new UML13.AmbiguityException("isQuery", this.getAmbiguity("_isQuery"));
			}
			if (MElement._monitorEnabled)
			{
				this.monitor("getIsQuery", "isQuery", this._isQuery);
			}
			if (this._isQuery != MBase.UndefinedBoolean)
			{
				return this._isQuery.booleanValue();
			}
			else
			{
				// The default is false, and the tool receives that default and returns the flag to
				// keep. Unlike the collection getters, this assigns the field directly instead of
				// calling the setter, so loading runs no veto.
				this._isQuery = UML13.MFactory.newBoolean(UML13.MFactory.newBoolean(false));
				if (this._toolObject != null)
				{
					this._isQuery = UML13.MFactory.newBoolean(UML13.MFactory.getIsQueryFromTool(this, this._isQuery));
				}
				return this._isQuery.booleanValue();
			}
		}

		public virtual void setIsQuery(bool isQuery)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new UML13.WinSecurityException((System.String)((System.Object)this).GetType().FullName, "setIsQuery");
			}
			if (this._isDeleted)
			{
				throw new UML13.WinDeletionException((System.String)((System.Object)this).GetType().FullName, "setIsQuery");
			}
			if (MElement._ambiguityEnabled && this.getAmbiguity("_isQuery") != null)
			{
				throw new UML13.AmbiguityException("isQuery", this.getAmbiguity("_isQuery"));
			}
			if (MElement._monitorEnabled)
			{
				this.monitor("setIsQuery", "isQuery", this._isQuery);
			}
			// Loading comes before vetoChange, so the veto compares the real current flag and not
			// the marker.
			if (this._isQuery == MBase.UndefinedBoolean)
			{
				this.getIsQuery();
			}
			if (this.vetoChange(this._isQuery, isQuery, "isQuery"))
			{
				return ;
			}
			// The flag is only stored here; no tool call is made for it.
			this._isQuery = UML13.MFactory.newBoolean(isQuery);
		}

		public virtual ValdeLor.Collections.Sequence getParameters()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new UML13.WinSecurityException((System.String)((System.Object)this).GetType().FullName, "getParameters");
			}
			if (this._isDeleted)
			{
				throw new UML13.WinDeletionException((System.String)((System.Object)this).GetType().FullName, "getParameters");
			}
			if (MElement._ambiguityEnabled && this.getAmbiguity("_parameters") != null)
			{
				throw new UML13.AmbiguityException("parameters", this.getAmbiguity("_parameters"));
			}
			if (MElement._monitorEnabled)
			{
				this.monitor("getParameters", "parameters", this._parameters);
			}
			if (this._parameters != MBase.UndefinedSequence)
			{
				return this._parameters;
			}
			else
			{
				// The field gets an empty sequence before setParameters runs; if it still held the
				// marker, setParameters would call this getter again without end. Applying the
				// tool's list through the setter means each loaded parameter gets its back link
				// from addParameter.
				this._parameters = UML13.MFactory.newSequence();
				if (this._toolObject != null)
				{
					this.setParameters(UML13.MFactory.getParametersFromTool(this, this._parameters));
				}
				return this._parameters;
			}
		}

		public virtual void setParameters(ValdeLor.Collections.Sequence parameters)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new UML13.WinSecurityException((System.String)((System.Object)this).GetType().FullName, "setParameters");
			}
			if (this._isDeleted)
			{
				throw new UML13.WinDeletionException((System.String)((System.Object)this).GetType().FullName, "setParameters");
			}
			if (MElement._ambiguityEnabled && this.getAmbiguity("_parameters") != null)
			{
				throw new UML13.AmbiguityException("parameters", this.getAmbiguity("_parameters"));
			}
			if (MElement._monitorEnabled)
			{
				this.monitor("setParameters", "parameters", this._parameters);
			}
			if (this._parameters == MBase.UndefinedSequence)
			{
				this.getParameters();
			}
			// Passing null clears every parameter.
			if (parameters == null)
			{
				parameters = UML13.MFactory.newSequence();
			}
			// Equal sequences return at once, with no remove, add or tool call.
			if (this._parameters.Equals((System.Object)parameters))
			{
				return ;
			}
			// Every current parameter is removed, then every new one is added in the given order,
			// so a change of order alone takes effect. Example: old [a, b] and new [b, c] remove a
			// and b, then add b and c, so b is unlinked and linked again.
			ValdeLor.Collections.Iterator oldItems = this._parameters.ToSet().Iterator();
			int removedCount = 0;
			while (oldItems.hasNext())
			{
				this.removeParameter((UML13.IParameter)((UML13.IParameter)oldItems.next()));
				removedCount++;
			}
			ValdeLor.Collections.Iterator newItems = parameters.Iterator();
			int addedCount = 0;
			while (newItems.hasNext())
			{
				this.addParameter((UML13.IParameter)((UML13.IParameter)newItems.next()));
				addedCount++;
			}
		}

		public virtual void addParameter(UML13.IParameter parameter)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new UML13.WinSecurityException((System.String)((System.Object)this).GetType().FullName, "addParameter");
			}
			if (this._isDeleted)
			{
				throw new UML13.WinDeletionException((System.String)((System.Object)this).GetType().FullName, "addParameter");
			}
			if (MElement._ambiguityEnabled && this.getAmbiguity("_parameters") != null)
			{
				throw new UML13.AmbiguityException("parameters", this.getAmbiguity("_parameters"));
			}
			if (MElement._monitorEnabled)
			{
				this.monitor("addParameter", "parameters", this._parameters);
			}
			// A veto stops the add before anything changes, including the lazy load below.
			if (this.vetoChange(this._parameters, parameter, "parameters"))
			{
				return ;
			}
			if (this._parameters == MBase.UndefinedSequence)
			{
				this.getParameters();
			}
			// Insert comes before the null check, so a null argument still reaches Insert and the
			// tool call; only the back link is skipped.
			this._parameters.Insert(parameter);
			if (parameter != null)
			{
				parameter.setBehavioralFeature(this);
			}
			// With no tool object the factory is asked to create one. _toolObject is then tested
			// again, not handled with else, so the tool add runs whenever a tool object exists by
			// that point.
			if (this._toolObject == null)
			{
				UML13.MFactory.createBehavioralFeatureInTool(this);
			}
			if (this._toolObject != null)
			{
				UML13.MFactory.addParameterInTool(this, parameter);
			}
		}

		public virtual void removeParameter(UML13.IParameter parameter)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new UML13.WinSecurityException((System.String)((System.Object)this).GetType().FullName, "removeParameter");
			}
			if (this._isDeleted)
			{
				throw new UML13.WinDeletionException((System.String)((System.Object)this).GetType().FullName, "removeParameter");
			}
			if (MElement._ambiguityEnabled && this.getAmbiguity("_parameters") != null)
			{
				throw new UML13.AmbiguityException("parameters", this.getAmbiguity("_parameters"));
			}
			if (MElement._monitorEnabled)
			{
				this.monitor("removeParameter", "parameters", this._parameters);
			}
			if (this.vetoChange(parameter, this._parameters, "parameters"))
			{
				return ;
			}
			if (this._parameters == MBase.UndefinedSequence)
			{
				this.getParameters();
			}
			this._parameters.Remove(parameter);
			// The cast needs the concrete MParameter class. The back link is cleared only while it
			// still points here, so a parameter already attached to another feature keeps that
			// owner.
			if (parameter != null && ((UML13.MParameter)parameter)._behavioralFeature == this)
			{
				parameter.setBehavioralFeature(null);
			}
			if (this._toolObject == null)
			{
				UML13.MFactory.createBehavioralFeatureInTool(this);
			}
			if (this._toolObject != null)
			{
				UML13.MFactory.removeParameterInTool(this, parameter);
			}
		}

		public virtual ValdeLor.Collections.Set getRaisedSignals()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new UML13.WinSecurityException((System.String)((System.Object)this).GetType().FullName, "getRaisedSignals");
			}
			if (this._isDeleted)
			{
				throw new UML13.WinDeletionException((System.String)((System.Object)this).GetType().FullName, "getRaisedSignals");
			}
			if (MElement._ambiguityEnabled && this.getAmbiguity("_raisedSignals") != null)
			{
				throw new UML13.AmbiguityException("raisedSignals", this.getAmbiguity("_raisedSignals"));
			}
			if (MElement._monitorEnabled)
			{
				this.monitor("getRaisedSignals", "raisedSignals", this._raisedSignals);
			}
			if (this._raisedSignals != MBase.UndefinedSet)
			{
				return this._raisedSignals;
			}
			else
			{
				// As with parameters, the empty set is stored before setRaisedSignals runs so that
				// setter does not call this getter again.
				this._raisedSignals = UML13.MFactory.newSet();
				if (this._toolObject != null)
				{
					this.setRaisedSignals(UML13.MFactory.getRaisedSignalsFromTool(this, this._raisedSignals));
				}
				return this._raisedSignals;
			}
		}

		public virtual void setRaisedSignals(ValdeLor.Collections.Set raisedSignals)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new UML13.WinSecurityException((System.String)((System.Object)this).GetType().FullName, "setRaisedSignals");
			}
			if (this._isDeleted)
			{
				throw new UML13.WinDeletionException((System.String)((System.Object)this).GetType().FullName, "setRaisedSignals");
			}
			if (MElement._ambiguityEnabled && this.getAmbiguity("_raisedSignals") != null)
			{
				throw new UML13.AmbiguityException("raisedSignals", this.getAmbiguity("_raisedSignals"));
			}
			if (MElement._monitorEnabled)
			{
				this.monitor("setRaisedSignals", "raisedSignals", this._raisedSignals);
			}
			if (this._raisedSignals == MBase.UndefinedSet)
			{
				this.getRaisedSignals();
			}
			// Null stands for the empty set and clears every raised signal.
			if (raisedSignals == null)
			{
				raisedSignals = UML13.MFactory.newSet();
			}
			// Unlike setParameters this uses set differences, so a signal in both the old and new
			// sets is left alone. Example: old {a, b} and new {b, c} remove only a and add only c.
			ValdeLor.Collections.Set removedSignals = this._raisedSignals.Minus(raisedSignals);
			ValdeLor.Collections.Iterator removedItems = removedSignals.Iterator();
			int removedCount = 0;
			while (removedItems.hasNext())
			{
				this.removeRaisedSignal((UML13.ISignal)((UML13.ISignal)removedItems.next()));
				removedCount++;
			}
			ValdeLor.Collections.Set addedSignals = raisedSignals.Minus(this._raisedSignals);
			ValdeLor.Collections.Iterator addedItems = addedSignals.Iterator();
			int addedCount = 0;
			while (addedItems.hasNext())
			{
				this.addRaisedSignal((UML13.ISignal)((UML13.ISignal)addedItems.next()));
				addedCount++;
			}
		}

		public virtual void addRaisedSignal(UML13.ISignal raisedSignal)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new UML13.WinSecurityException((System.String)((System.Object)this).GetType().FullName, "addRaisedSignal");
			}
			if (this._isDeleted)
			{
				throw new UML13.WinDeletionException((System.String)((System.Object)this).GetType().FullName, "addRaisedSignal");
			}
			if (MElement._ambiguityEnabled && this.getAmbiguity("_raisedSignals") != null)
			{
				throw new UML13.AmbiguityException("raisedSignals", this.getAmbiguity("_raisedSignals"));
			}
			if (MElement._monitorEnabled)
			{
				this.monitor("addRaisedSignal", "raisedSignals", this._raisedSignals);
			}
			if (this.vetoChange(this._raisedSignals, raisedSignal, "raisedSignals"))
			{
				return ;
			}
			if (this._raisedSignals == MBase.UndefinedSet)
			{
				this.getRaisedSignals();
			}
			this._raisedSignals.Insert(raisedSignal);
			if (raisedSignal != null)
			{
				// Registers this feature in the signal's contexts so both ends agree.
				raisedSignal.addContext(this);
			}
			if (this._toolObject == null)
			{
				UML13.MFactory.createBehavioralFeatureInTool(this);
			}
			if (this._toolObject != null)
			{
				UML13.MFactory.addRaisedSignalInTool(this, raisedSignal);
			}
		}

		public virtual void removeRaisedSignal(UML13.ISignal raisedSignal)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new UML13.WinSecurityException((System.String)((System.Object)this).GetType().FullName, "removeRaisedSignal");
			}
			if (this._isDeleted)
			{
				throw new UML13.WinDeletionException((System.String)((System.Object)this).GetType().FullName, "removeRaisedSignal");
			}
			if (MElement._ambiguityEnabled && this.getAmbiguity("_raisedSignals") != null)
			{
				throw new UML13.AmbiguityException("raisedSignals", this.getAmbiguity("_raisedSignals"));
			}
			if (MElement._monitorEnabled)
			{
				this.monitor("removeRaisedSignal", "raisedSignals", this._raisedSignals);
			}
			if (this.vetoChange(raisedSignal, this._raisedSignals, "raisedSignals"))
			{
				return ;
			}
			if (this._raisedSignals == MBase.UndefinedSet)
			{
				this.getRaisedSignals();
			}
			this._raisedSignals.Remove(raisedSignal);
			if (raisedSignal != null)
			{
				// Unlike removeParameter there is no owner check; the signal is always asked to
				// drop this feature from its contexts.
				raisedSignal.removeContext(this);
			}
			if (this._toolObject == null)
			{
				UML13.MFactory.createBehavioralFeatureInTool(this);
			}
			if (this._toolObject != null)
			{
				UML13.MFactory.removeRaisedSignalInTool(this, raisedSignal);
			}
		}
	}
}
