/*
 * Stores a state vertex's incoming transitions, outgoing transitions and containing composite
 * state, loading each from an external tool object the first time it is needed. It keeps the
 * opposite end of every link consistent. Getters replace an undefined marker with an empty set or
 * null and, when a tool object exists, apply the tool's values through the matching setter. The
 * set setters compute differences and call addIncoming, removeIncoming, addOutgoing or
 * removeOutgoing, which set or clear the transition's target or source and then report to the tool
 * through MFactory. getAllContainers walks the container chain upward through getContainer.
 */
using System;
using ValdeLor.Collections;

namespace UML13
{
	public class MStateVertex:MModelElement, IStateVertex
	{
		/// <summary>
		/// Returns the loaded set. On first use the marker is swapped for an empty set before
		/// setIncomings is called with the tool's values, which stops setIncomings from calling
		/// back into this getter.
		/// </summary>
		public virtual ValdeLor.Collections.Set getIncomings()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(GetType().FullName, "getIncomings");
			}
			if (_isDeleted)
			{
				throw new WinDeletionException(GetType().FullName, "getIncomings");
			}
			if (MElement._ambiguityEnabled && getAmbiguity("_incomings") != null)
			{
				throw new AmbiguityException("incomings", getAmbiguity("_incomings"));
			}
			if (MElement._monitorEnabled)
			{
				monitor("getIncomings", "incomings", _incomings);
			}
			if ((System.Object) _incomings != (System.Object) MBase.UndefinedSet)
			{
				return _incomings;
			}
			_incomings = MFactory.newSet();
			if (_toolObject != null)
			{
				setIncomings(MFactory.getIncomingsFromTool(this, _incomings));
			}
			return _incomings;
		}
		
		/// <summary>
		/// Brings the incoming set in line with the argument, removing extras through
		/// removeIncoming and adding missing ones through addIncoming. For example, current {t1,
		/// t2} with argument {t2, t3} makes t1 lose this vertex as its target and t3 gain it. A
		/// null argument means an empty set.
		/// </summary>
		public virtual void setIncomings(ValdeLor.Collections.Set incomings)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(GetType().FullName, "setIncomings");
			}
			if (_isDeleted)
			{
				throw new WinDeletionException(GetType().FullName, "setIncomings");
			}
			if (MElement._ambiguityEnabled && getAmbiguity("_incomings") != null)
			{
				throw new AmbiguityException("incomings", getAmbiguity("_incomings"));
			}
			if (MElement._monitorEnabled)
			{
				monitor("setIncomings", "incomings", _incomings);
			}
			if ((System.Object) _incomings == (System.Object) MBase.UndefinedSet)
			{
				getIncomings();
			}
			if ((System.Object) incomings == null)
			{
				incomings = MFactory.newSet();
			}
			Iterator old = ((Collection) _incomings.Minus(incomings)).Iterator();
			while (old.hasNext())
			{
				removeIncoming((ITransition) old.next());
			}
			Iterator newIncomings = ((Collection) incomings.Minus(_incomings)).Iterator();
			while (newIncomings.hasNext())
			{
				addIncoming((ITransition) newIncomings.next());
			}
		}
		
		/// <summary>
		/// Same lazy load as getIncomings, applied to transitions that leave this vertex.
		/// </summary>
		public virtual ValdeLor.Collections.Set getOutgoings()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(GetType().FullName, "getOutgoings");
			}
			if (_isDeleted)
			{
				throw new WinDeletionException(GetType().FullName, "getOutgoings");
			}
			if (MElement._ambiguityEnabled && getAmbiguity("_outgoings") != null)
			{
				throw new AmbiguityException("outgoings", getAmbiguity("_outgoings"));
			}
			if (MElement._monitorEnabled)
			{
				monitor("getOutgoings", "outgoings", _outgoings);
			}
			if ((System.Object) _outgoings != (System.Object) MBase.UndefinedSet)
			{
				return _outgoings;
			}
			_outgoings = MFactory.newSet();
			if (_toolObject != null)
			{
				setOutgoings(MFactory.getOutgoingsFromTool(this, _outgoings));
			}
			return _outgoings;
		}
		
		/// <summary>
		/// Difference-based like setIncomings: removed transitions lose their source through
		/// removeOutgoing, and added ones get this vertex as their source through addOutgoing.
		/// </summary>
		public virtual void setOutgoings(ValdeLor.Collections.Set outgoings)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(GetType().FullName, "setOutgoings");
			}
			if (_isDeleted)
			{
				throw new WinDeletionException(GetType().FullName, "setOutgoings");
			}
			if (MElement._ambiguityEnabled && getAmbiguity("_outgoings") != null)
			{
				throw new AmbiguityException("outgoings", getAmbiguity("_outgoings"));
			}
			if (MElement._monitorEnabled)
			{
				monitor("setOutgoings", "outgoings", _outgoings);
			}
			if ((System.Object) _outgoings == (System.Object) MBase.UndefinedSet)
			{
				getOutgoings();
			}
			if ((System.Object) outgoings == null)
			{
				outgoings = MFactory.newSet();
			}
			Iterator old = ((Collection) _outgoings.Minus(outgoings)).Iterator();
			while (old.hasNext())
			{
				removeOutgoing((ITransition) old.next());
			}
			Iterator newOutgoings = ((Collection) outgoings.Minus(_outgoings)).Iterator();
			while (newOutgoings.hasNext())
			{
				addOutgoing((ITransition) newOutgoings.next());
			}
		}
		
		/// <summary>
		/// Loads lazily. Null after loading means the vertex is not nested in any composite state.
		/// </summary>
		public virtual ICompositeState getContainer()
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(GetType().FullName, "getContainer");
			}
			if (_isDeleted)
			{
				throw new WinDeletionException(GetType().FullName, "getContainer");
			}
			if (MElement._ambiguityEnabled && getAmbiguity("_container") != null)
			{
				throw new AmbiguityException("container", getAmbiguity("_container"));
			}
			if (MElement._monitorEnabled)
			{
				monitor("getContainer", "container", _container);
			}
			if ((System.Object) _container != (System.Object) MBase.UndefinedCompositeState)
			{
				return _container;
			}
			_container = null;
			if (_toolObject != null)
			{
				setContainer(MFactory.getContainerFromTool(this, _container));
			}
			return _container;
		}
		
		/// <summary>
		/// Moves the vertex: removeSubvertex on the old container and addSubvertex on the new one
		/// run after the field already holds the new value. A true result from vetoChange ends the
		/// call with nothing changed.
		/// </summary>
		public virtual void setContainer(ICompositeState container)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(GetType().FullName, "setContainer");
			}
			if (_isDeleted)
			{
				throw new WinDeletionException(GetType().FullName, "setContainer");
			}
			if (MElement._ambiguityEnabled && getAmbiguity("_container") != null)
			{
				throw new AmbiguityException("container", getAmbiguity("_container"));
			}
			if (MElement._monitorEnabled)
			{
				monitor("setContainer", "container", _container);
			}
			if (vetoChange(_container, container, "container"))
			{
				return ;
			}
			// Loading the stored container first means the vertex is removed from the container
			// the tool recorded, instead of that step being skipped because the field held the
			// marker.
			if ((System.Object) _container == (System.Object) MBase.UndefinedCompositeState)
			{
				getContainer();
			}
			ICompositeState oldContainer = _container;
			_container = container;
			if (oldContainer != null)
			{
				oldContainer.removeSubvertex(this);
			}
			if (container != null)
			{
				container.addSubvertex(this);
			}
			// If no tool object exists, createStateVertexInTool is called. The container is pushed
			// only if a tool object is present after that call.
			if (_toolObject == null)
			{
				MFactory.createStateVertexInTool(this);
			}
			if (_toolObject != null)
			{
				MFactory.setContainerInTool(this, _container);
			}
		}
		
		/// <summary>
		/// Each field holds the MBase undefined marker until it is first loaded.
		/// </summary>
		public Set _incomings;
		public Set _outgoings;
		public ICompositeState _container;
		
		
		/// <summary>
		/// Every constructor sets the same markers, so nothing is read from the tool until a member
		/// asks for it.
		/// </summary>
		public MStateVertex(System.String name):base(name)
		{
			{
				_incomings = MBase.UndefinedSet;
				_outgoings = MBase.UndefinedSet;
				_container = MBase.UndefinedCompositeState;
			}
		}
		
		public MStateVertex(System.Object toolObject):base(toolObject)
		{
			{
				_incomings = MBase.UndefinedSet;
				_outgoings = MBase.UndefinedSet;
				_container = MBase.UndefinedCompositeState;
			}
		}
		
		public MStateVertex()
		{
			{
				_incomings = MBase.UndefinedSet;
				_outgoings = MBase.UndefinedSet;
				_container = MBase.UndefinedCompositeState;
			}
		}
		
		/// <summary>
		/// Collects containers from the nearest outward and stops at the first null. A vertex in
		/// C1, with C1 inside C2 and C2 having no container, yields [C1, C2]; a vertex with no
		/// container yields an empty sequence. Each step goes through getContainer, so each level
		/// can be loaded from the tool and runs its checks.
		/// </summary>
		public virtual Sequence getAllContainers()
		{
			Sequence containerList = MFactory.newSequence();
			for (IStateVertex containerLevel = getContainer(); containerLevel != null; containerLevel = containerLevel.getContainer())
			{
				containerList.Insert(containerLevel);
			}
			return containerList;
		}
		
		/// <summary>
		/// Adds one transition, sets its target to this vertex and reports the addition to the
		/// tool. A null argument is still inserted into the set but gets no setTarget call.
		/// </summary>
		public virtual void  addIncoming(ITransition incoming)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(GetType().FullName, "addIncoming");
			}
			if (_isDeleted)
			{
				throw new WinDeletionException(GetType().FullName, "addIncoming");
			}
			if (MElement._ambiguityEnabled && getAmbiguity("_incomings") != null)
			{
				throw new AmbiguityException("incomings", getAmbiguity("_incomings"));
			}
			if (MElement._monitorEnabled)
			{
				monitor("addIncoming", "incomings", _incomings);
			}
			if (vetoChange(_incomings, incoming, "incomings"))
			{
				return ;
			}
			if ((System.Object) _incomings == (System.Object) MBase.UndefinedSet)
			{
				getIncomings();
			}
			_incomings.Insert(incoming);
			if (incoming != null)
			{
				incoming.setTarget(this);
			}
			if (_toolObject == null)
			{
				MFactory.createStateVertexInTool(this);
			}
			if (_toolObject != null)
			{
				MFactory.addIncomingInTool(this, incoming);
			}
		}
		
		/// <summary>
		/// Counterpart of addIncoming that sets the transition's source instead of its target.
		/// </summary>
		public virtual void  addOutgoing(ITransition outgoing)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(GetType().FullName, "addOutgoing");
			}
			if (_isDeleted)
			{
				throw new WinDeletionException(GetType().FullName, "addOutgoing");
			}
			if (MElement._ambiguityEnabled && getAmbiguity("_outgoings") != null)
			{
				throw new AmbiguityException("outgoings", getAmbiguity("_outgoings"));
			}
			if (MElement._monitorEnabled)
			{
				monitor("addOutgoing", "outgoings", _outgoings);
			}
			if (vetoChange(_outgoings, outgoing, "outgoings"))
			{
				return ;
			}
			if ((System.Object) _outgoings == (System.Object) MBase.UndefinedSet)
			{
				getOutgoings();
			}
			_outgoings.Insert(outgoing);
			if (outgoing != null)
			{
				outgoing.setSource(this);
			}
			if (_toolObject == null)
			{
				MFactory.createStateVertexInTool(this);
			}
			if (_toolObject != null)
			{
				MFactory.addOutgoingInTool(this, outgoing);
			}
		}
		
		/// <summary>
		/// Removes the transition and clears its target only if the concrete MTransition field
		/// _target still points here, so a transition retargeted elsewhere keeps its new target. A
		/// non-null argument must be an MTransition for the cast to succeed.
		/// </summary>
		public virtual void  removeIncoming(ITransition incoming)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(GetType().FullName, "removeIncoming");
			}
			if (_isDeleted)
			{
				throw new WinDeletionException(GetType().FullName, "removeIncoming");
			}
			if (MElement._ambiguityEnabled && getAmbiguity("_incomings") != null)
			{
				throw new AmbiguityException("incomings", getAmbiguity("_incomings"));
			}
			if (MElement._monitorEnabled)
			{
				monitor("removeIncoming", "incomings", _incomings);
			}
			if (vetoChange(incoming, _incomings, "incomings"))
			{
				return ;
			}
			if ((System.Object) _incomings == (System.Object) MBase.UndefinedSet)
			{
				getIncomings();
			}
			_incomings.Remove(incoming);
			if ((incoming != null) && ((System.Object) ((MTransition) incoming)._target == (System.Object) this))
			{
				incoming.setTarget(null);
			}
			if (_toolObject == null)
			{
				MFactory.createStateVertexInTool(this);
			}
			if (_toolObject != null)
			{
				MFactory.removeIncomingInTool(this, incoming);
			}
		}
		
		/// <summary>
		/// Same as removeIncoming, but it checks and clears _source. The removal is reported to the
		/// tool whether or not the transition was in the set.
		/// </summary>
		public virtual void  removeOutgoing(ITransition outgoing)
		{
			if (MElement._debugSecurityEnabled && !MBase._winSecurityMgr.getIsAccessible())
			{
				throw new WinSecurityException(GetType().FullName, "removeOutgoing");
			}
			if (_isDeleted)
			{
				throw new WinDeletionException(GetType().FullName, "removeOutgoing");
			}
			if (MElement._ambiguityEnabled && getAmbiguity("_outgoings") != null)
			{
				throw new AmbiguityException("outgoings", getAmbiguity("_outgoings"));
			}
			if (MElement._monitorEnabled)
			{
				monitor("removeOutgoing", "outgoings", _outgoings);
			}
			if (vetoChange(outgoing, _outgoings, "outgoings"))
			{
				return ;
			}
			if ((System.Object) _outgoings == (System.Object) MBase.UndefinedSet)
			{
				getOutgoings();
			}
			_outgoings.Remove(outgoing);
			if ((outgoing != null) && ((System.Object) ((MTransition) outgoing)._source == (System.Object) this))
			{
				outgoing.setSource(null);
			}
			if (_toolObject == null)
			{
				MFactory.createStateVertexInTool(this);
			}
			if (_toolObject != null)
			{
				MFactory.removeOutgoingInTool(this, outgoing);
			}
		}
	}
}
