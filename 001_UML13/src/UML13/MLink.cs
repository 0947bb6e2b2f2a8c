/*
 * Models a UML link: the association it instantiates, a set of stimuli sent across it, an ordered
 * sequence of link ends, and the interaction it belongs to. Each of these is lazily loaded from a
 * tool object through MFactory. It uses the same accessor pattern as MInteraction: guard checks,
 * sentinel-based lazy loading, back-references kept on the related element, then creation of the
 * tool counterpart and propagation of the change. setInteraction and
 * MInteraction.addLink/removeLink call each other, so the field is always assigned before the
 * other side is notified.
 */
using System;
using System.Windows.Forms;
using ValdeLor.Collections;
using UML13 ;
using static UML13.MBase;

namespace UML13
{
	/// <summary> Structure defining a Link as described in the UML1.3 Meta-Model.
	/// </summary>
	/// <version>   1.0
	/// </version>
/// <remarks>	
/// @stereotype OMGMM13 
/// </remarks>

	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/ILink;")]
	public class  MLink:MModelElement,ILink
	{
		// ---------------------------
		// --  Properties -- 
		// ---------------------------
		
		public IAssociation 
			_association;
		/// <summary>
		/// Stimuli sent across this link. When a stimulus is added, its communication link is set
		/// to this object.
		/// </summary>
		public ValdeLor.Collections.Set 
			_stimuli;
		/// <summary>
		/// Ordered link ends. setConnections rebuilds the sequence completely, so the given order
		/// is kept.
		/// </summary>
		public ValdeLor.Collections.Sequence 
			_connections;
		/// <summary>
		/// Interaction this link belongs to. Null is a valid loaded value, distinct from the
		/// Undefined sentinel, which means the value has not been read yet.
		/// </summary>
		public IInteraction 
			_interaction;
		// ---------------------------
		// --  Constructors  --
		// ---------------------------
		
		/// <summary> Constructor using name.
		/// 
		/// </summary>
		/// <param name="name">
		/// 
		/// </param>
		public MLink(System.String name):base(name)
		{
			// Every facet starts at its sentinel, so the first getter call decides whether the
			// tool has to be read.
			_association = UndefinedAssociation;
			_stimuli = UndefinedSet;
			_connections = UndefinedSequence;
			_interaction = UndefinedInteraction;
		}
		/// <summary> Constructor using a Rose tool element.
		/// 
		/// </summary>
		/// <param name="toolObject">
		/// </param>
		public MLink(System.Object toolObject):base(toolObject)
		{
			// The tool-object constructor also defers every read until a getter runs.
			_association = UndefinedAssociation;
			_stimuli = UndefinedSet;
			_connections = UndefinedSequence;
			_interaction = UndefinedInteraction;
		}

		/// <summary> Empty constructor.
		/// 
		/// </summary>
		public MLink():base()
		{
			// Same unloaded state as the other constructors.
			_association = UndefinedAssociation;
			_stimuli = UndefinedSet;
			_connections = UndefinedSequence;
			_interaction = UndefinedInteraction;
		}
		
		
		// ---------------------------
		// --  Facet "association" --
		// --        (table "0") --
		// ---------------------------
		
		/// <summary> Gets association this link instantiates.
		/// 
		/// </summary>
		/// <returns> 
		/// </returns>
		
		public virtual IAssociation  getAssociation()
		{

			// Standard guard chain: security when debug security is on, deletion, a recorded
			// ambiguity for _association, then optional monitoring with the value from before
			// loading.
			if (_debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getAssociation");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getAssociation");
			if (_ambiguityEnabled && getAmbiguity("_association") != null)
				throw new AmbiguityException("association", getAmbiguity("_association"));
			if (_monitorEnabled)
				this.monitor("getAssociation", "association", _association);
			// Any value other than the sentinel, including null, counts as loaded and is returned
			// directly.
			if (_association != UndefinedAssociation)
				return _association;
			// Null is stored before setAssociation is called so that setAssociation does not
			// reload through getAssociation and recurse.
			_association = null;
			if (this._toolObject != null)
				this.setAssociation(MFactory.getAssociationFromTool(this, this._association));
			return _association;
		}
		
		/// <summary> Sets association this link instantiates.
		/// 
		/// </summary>
		/// <param name="association">
		/// 
		/// </param>
		/// <returns> 
		/// </returns>
		public virtual void  setAssociation(IAssociation  association)
		{
			if (_debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setAssociation");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setAssociation");
			if (_ambiguityEnabled && getAmbiguity("_association") != null)
				throw new AmbiguityException("association", getAmbiguity("_association"));
			if (_monitorEnabled)
				this.monitor("setAssociation", "association", _association);
			// A vetoed change returns before any field, association or tool is changed.
			if (vetoChange(this._association, association, "association"))
				return ;
			// Loading first makes sure the old association read below is the real one, so it loses
			// this link.
			if (_association == UndefinedAssociation)
			// pour eviter double modifications
				getAssociation();
			IAssociation  o = _association;
			// The field is assigned before either association is notified, so callbacks into this
			// link see the new value.
			_association = association;
			if (o != null)
				o.removeLink(this);
			if (association != null)
				association.addLink(this);
			// A missing tool counterpart is created first. The association is then written to the
			// tool only if a tool object exists afterwards.
			if (_toolObject == null)
				MFactory.createLinkInTool(this);
			if (this._toolObject != null)
				MFactory.setAssociationInTool(this, this._association);
		}
		
		// ---------------------------
		// --  Facet "stimuli" --
		// --        (table "0") --
		// ---------------------------
		
		/// <summary> Gets message stimuli that are communicated across the link.
		/// 
		/// </summary>
		/// <returns> 
		/// </returns>
		public virtual ValdeLor.Collections.Set  getStimuli()
		{
			if (_debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getStimuli");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getStimuli");
			if (_ambiguityEnabled && getAmbiguity("_stimuli") != null)
				throw new AmbiguityException("stimuli", getAmbiguity("_stimuli"));
			if (_monitorEnabled)
				this.monitor("getStimuli", "stimuli", _stimuli);
			if (_stimuli != UndefinedSet)
				return _stimuli;
			// An empty set is stored before setStimuli is called so the load does not recurse. The
			// tool's stimuli are then merged in one at a time.
			_stimuli = MFactory.newSet();
			if (this._toolObject != null)
				this.setStimuli(MFactory.getStimuliFromTool(this, this._stimuli));
			return _stimuli;
		}

		/// <summary> Sets message stimuli that are communicated across the link.
		/// 
		/// </summary>
		/// <param name="stimuli">
		/// 
		/// </param>
		/// <returns> 
		/// </returns>
		public virtual void  setStimuli(ValdeLor.Collections.Set  stimuli)
		{
			if (_debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setStimuli");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setStimuli");
			if (_ambiguityEnabled && getAmbiguity("_stimuli") != null)
				throw new AmbiguityException("stimuli", getAmbiguity("_stimuli"));
			if (_monitorEnabled)
				this.monitor("setStimuli", "stimuli", _stimuli);
			if (_stimuli == UndefinedSet)
			// pour eviter double modifications
				getStimuli();
			// Null clears all stimuli.
			if (stimuli == null)
				stimuli = MFactory.newSet();
			// Difference update: stimuli only in the current set are removed, then stimuli only in
			// the new set, computed after the removals, are added. Stimuli in both receive no
			// calls. Example: going from {s1, s2} to {s2, s3} removes s1 and adds s3.
			ValdeLor.Collections.Set u = _stimuli.Minus(stimuli) ;
			ValdeLor.Collections.Iterator ValdeLoriter = ((ValdeLor.Collections.Collection) u).Iterator();
			while (ValdeLoriter.hasNext())
				removeStimulus(((IStimulus) ValdeLoriter.next()));
			ValdeLor.Collections.Set o = stimuli.Minus(_stimuli) ;
			ValdeLor.Collections.Iterator ValdeLoriter2 = ((ValdeLor.Collections.Collection) o).Iterator();
			while (ValdeLoriter2.hasNext())
				addStimulus(((IStimulus) ValdeLoriter2.next()));
		}

		/// <summary> Adds stimulus communicated across the link to the set of stimuli made.
		/// 
		/// </summary>
		/// <param name="stimulus">
		/// 
		/// </param>
		/// <returns> 
		/// </returns>
		public virtual void  addStimulus(IStimulus  stimulus)
		{
			if (_debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "addStimulus");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "addStimulus");
			if (_ambiguityEnabled && getAmbiguity("_stimuli") != null)
				throw new AmbiguityException("stimuli", getAmbiguity("_stimuli"));
			if (_monitorEnabled)
				this.monitor("addStimulus", "stimuli", _stimuli);
			if (vetoChange(this._stimuli, stimulus, "stimuli"))
				return ;
			if (_stimuli == UndefinedSet)
			// pour eviter double modifications
				getStimuli();
			_stimuli.Insert(stimulus);
			// A null stimulus is still inserted; only setCommunicationLink is skipped.
			if (stimulus != null)
				stimulus.setCommunicationLink(this);
			if (_toolObject == null)
				MFactory.createLinkInTool(this);
			if (this._toolObject != null)
				MFactory.addStimulusInTool(this, stimulus);
		}

		/// <summary> Removes stimulus communicated across the link from the set of stimuli made.
		/// 
		/// </summary>
		/// <param name="stimulus">
		/// 
		/// </param>
		/// <returns> 
		/// </returns>
		public virtual void  removeStimulus(IStimulus  stimulus)
		{
			if (_debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "removeStimulus");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "removeStimulus");
			if (_ambiguityEnabled && getAmbiguity("_stimuli") != null)
				throw new AmbiguityException("stimuli", getAmbiguity("_stimuli"));
			if (_monitorEnabled)
				this.monitor("removeStimulus", "stimuli", _stimuli);
			if (vetoChange(stimulus, this._stimuli, "stimuli"))
				return ;
			if (_stimuli == UndefinedSet)
			// pour eviter double modifications
				getStimuli();
			_stimuli.Remove(stimulus);
			// The stimulus's link is cleared only while it still points at this link. The cast
			// requires the concrete MStimulus type.
			if (stimulus != null && ((MStimulus) stimulus)._communicationLink == this)
				stimulus.setCommunicationLink(null);
			if (_toolObject == null)
				MFactory.createLinkInTool(this);
			if (this._toolObject != null)
				MFactory.removeStimulusInTool(this, stimulus);
		}
		
		// ---------------------------
		// --  Facet "connections" --
		// --        (table "0") --
		// ---------------------------
		
		/// <summary> Gets sequence of connections at link ends.
		/// 
		/// </summary>
		/// <returns> 
		/// </returns>
		public virtual ValdeLor.Collections.Sequence  getConnections()
		{
			if (_debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getConnections");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getConnections");
			if (_ambiguityEnabled && getAmbiguity("_connections") != null)
				throw new AmbiguityException("connections", getAmbiguity("_connections"));
			if (_monitorEnabled)
				this.monitor("getConnections", "connections", _connections);
			if (_connections != UndefinedSequence)
				return _connections;
			// An empty sequence is stored before setConnections is called, to avoid a recursive
			// reload.
			_connections = MFactory.newSequence();
			if (this._toolObject != null)
				this.setConnections(MFactory.getConnectionsFromTool(this, this._connections));
			return _connections;
		}

		/// <summary> Sets sequence of connections at link ends.
		/// 
		/// </summary>
		/// <param name="connections">
		/// 
		/// </param>
		/// <returns> 
		/// </returns>
		public virtual void  setConnections(ValdeLor.Collections.Sequence  connections)
		{
			if (_debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setConnections");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setConnections");
			if (_ambiguityEnabled && getAmbiguity("_connections") != null)
				throw new AmbiguityException("connections", getAmbiguity("_connections"));
			if (_monitorEnabled)
				this.monitor("setConnections", "connections", _connections);
			if (_connections == UndefinedSequence)
			// pour eviter double modifications
				getConnections();
			// Null means no connections, so every current link end is removed.
			if (connections == null)
				connections = MFactory.newSequence();
			// Equal sequences return early, with no calls to removeConnection, addConnection or
			// the tool.
			if (_connections.Equals(connections))
				return ;
			// The sequence is rebuilt rather than diffed: every current end is removed, then each
			// given end is added in order. For [e1, e2] replaced by [e2, e1], both ends are
			// removed and then e2 and e1 are added again in that order.
			ValdeLor.Collections.Iterator ValdeLoriter3 = ((ValdeLor.Collections.Collection) _connections.ToSet()).Iterator();
			while (ValdeLoriter3.hasNext())
				removeConnection(((ILinkEnd) ValdeLoriter3.next()));
			ValdeLor.Collections.Iterator ValdeLoriter4 = ((ValdeLor.Collections.Collection) connections).Iterator();
			while (ValdeLoriter4.hasNext())
				addConnection(((ILinkEnd) ValdeLoriter4.next()));
		}

		/// <summary> Adds link-ends to a sequence of link connections made by this link.
		/// 
		/// </summary>
		/// <param name="connection">
		/// 
		/// </param>
		/// <returns> 
		/// </returns>
		public virtual void  addConnection(ILinkEnd  connection)
		{
			if (_debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "addConnection");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "addConnection");
			if (_ambiguityEnabled && getAmbiguity("_connections") != null)
				throw new AmbiguityException("connections", getAmbiguity("_connections"));
			if (_monitorEnabled)
				this.monitor("addConnection", "connections", _connections);
			if (vetoChange(this._connections, connection, "connections"))
				return ;
			if (_connections == UndefinedSequence)
			// pour eviter double modifications
				getConnections();
			_connections.Insert(connection);
			// Each added end gets its link set to this object; a null end is still inserted.
			if (connection != null)
				connection.setLink(this);
			if (_toolObject == null)
				MFactory.createLinkInTool(this);
			if (this._toolObject != null)
				MFactory.addConnectionInTool(this, connection);
		}

		/// <summary> Removes link-ends from a sequence of link connections that made by this link.
		/// 
		/// </summary>
		/// <param name="connection">
		/// 
		/// </param>
		/// <returns> 
		/// </returns>
		public virtual void  removeConnection(ILinkEnd  connection)
		{
			if (_debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "removeConnection");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "removeConnection");
			if (_ambiguityEnabled && getAmbiguity("_connections") != null)
				throw new AmbiguityException("connections", getAmbiguity("_connections"));
			if (_monitorEnabled)
				this.monitor("removeConnection", "connections", _connections);
			if (vetoChange(connection, this._connections, "connections"))
				return ;
			if (_connections == UndefinedSequence)
			// pour eviter double modifications
				getConnections();
			_connections.Remove(connection);
			// The link end is cleared only when it still names this link. The cast needs the
			// concrete MLinkEnd type.
			if (connection != null && ((MLinkEnd) connection)._link == this)
				connection.setLink(null);
			if (_toolObject == null)
				MFactory.createLinkInTool(this);
			if (this._toolObject != null)
				MFactory.removeConnectionInTool(this, connection);
		}
		
		// ---------------------------
		// --  Facet "interaction" --
		// --        (table "0") --
		// ---------------------------
		
		/// <summary> Gets interaction of which the link is a part.
		/// 
		/// </summary>
		/// <returns> 
		/// </returns>
		public virtual IInteraction  getInteraction()
		{
			if (_debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getInteraction");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getInteraction");
			if (_ambiguityEnabled && getAmbiguity("_interaction") != null)
				throw new AmbiguityException("interaction", getAmbiguity("_interaction"));
			if (_monitorEnabled)
				this.monitor("getInteraction", "interaction", _interaction);
			if (_interaction != UndefinedInteraction)
				return _interaction;
			// Null is stored before setInteraction is called so the load does not recurse through
			// getInteraction.
			_interaction = null;
			if (this._toolObject != null)
				this.setInteraction(MFactory.getInteractionFromTool(this, this._interaction));
			return _interaction;
		}

		/// <summary> Sets interaction of which the link is a part.
		/// 
		/// </summary>
		/// <param name="interaction">
		/// 
		/// </param>
		/// <returns> 
		/// </returns>
		public virtual void  setInteraction(IInteraction  interaction)
		{
			if (_debugSecurityEnabled && ! MBase._winSecurityMgr.getIsAccessible())
				throw new WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setInteraction");
			if (_isDeleted)
				throw new WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setInteraction");
			if (_ambiguityEnabled && getAmbiguity("_interaction") != null)
				throw new AmbiguityException("interaction", getAmbiguity("_interaction"));
			if (_monitorEnabled)
				this.monitor("setInteraction", "interaction", _interaction);
			// A vetoed change returns before anything is modified.
			if (vetoChange(this._interaction, interaction, "interaction"))
				return ;
			// Loading first makes sure the old interaction read below is the real one.
			if (_interaction == UndefinedInteraction)
			// pour eviter double modifications
				getInteraction();
			IInteraction  o = _interaction;
			// The field is assigned before anyone is notified. When the old interaction's
			// removeLink checks whether this link still names it, it finds the new value and does
			// not call setInteraction(null) back. addLink on the new interaction also finds the
			// field already set.
			_interaction = interaction;
			// The old interaction loses the link first, then the new one gains it. Null skips
			// either step.
			if (o != null)
				o.removeLink(this);
			if (interaction != null)
				interaction.addLink(this);
			// The tool counterpart is created if it is missing. The interaction is written to the
			// tool only when a tool object is present afterwards.
			if (_toolObject == null)
				MFactory.createLinkInTool(this);
			if (this._toolObject != null)
				MFactory.setInteractionInTool(this, this._interaction);
		}
	}
}
