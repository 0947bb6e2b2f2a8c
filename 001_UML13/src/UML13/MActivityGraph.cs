/*
 * Keeps the unordered set of partitions that belong to an activity graph, loaded lazily and
 * mirrored into the external tool model. getActivityPartitions swaps the sentinel for an empty
 * set, then fills it through setActivityPartitions from the tool. setActivityPartitions works out
 * which partitions to drop and which to add. It applies each change through
 * removeActivityPartition or addActivityPartition, which in turn update the tool. Unlike action
 * sequences, no back-reference is set on the partitions themselves.
 */
namespace UML13
{
	using System;
	using ValdeLor.Collections;

	
	[com.ms.vjsharp.cor.JavaInterfaces("1;UML13/IActivityGraph;")]public class MActivityGraph : UML13.MStateMachine, UML13.IActivityGraph
	{
		/// <summary>
		/// Holds MBase.UndefinedSet until the first read.
		/// </summary>
		public ValdeLor.Collections.Set _activityPartitions;

		public MActivityGraph(String name) : 
				base(name)
		{
			_activityPartitions = UML13.MBase.UndefinedSet;
		} // MActivityGraph
		
		public MActivityGraph(Object toolObject) : 
				base(toolObject)
		{
			_activityPartitions = UML13.MBase.UndefinedSet;
		} // MActivityGraph

		public MActivityGraph()
		{
			_activityPartitions = UML13.MBase.UndefinedSet;
		} // MActivityGraph

		public virtual ValdeLor.Collections.Set getActivityPartitions()
		{ 
			if (UML13.MElement._debugSecurityEnabled && !(UML13.MBase._winSecurityMgr.getIsAccessible()))
				throw new UML13.WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getActivityPartitions");

			if (_isDeleted)
				throw new UML13.WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "getActivityPartitions");

			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_activityPartitions") != null) 
				throw new UML13.AmbiguityException("activityPartitions", getAmbiguity("_activityPartitions"));

			if (UML13.MElement._monitorEnabled)
				monitor("getActivityPartitions", "activityPartitions", _activityPartitions);

			if (_activityPartitions != UML13.MBase.UndefinedSet)
				return _activityPartitions;

			_activityPartitions = UML13.MFactory.newSet();

			// Because loading runs through setActivityPartitions from an empty set, every
			// partition the tool returns passes through addActivityPartition and so through
			// addActivityPartitionInTool as well.
			if (_toolObject != null)
				setActivityPartitions(UML13.MFactory.getActivityPartitionsFromTool(this, _activityPartitions));

			return _activityPartitions;
		} // getActivityPartitions

		public virtual void setActivityPartitions(ValdeLor.Collections.Set activityPartitions)
		{  
			if (UML13.MElement._debugSecurityEnabled && !(UML13.MBase._winSecurityMgr.getIsAccessible()))
				throw new UML13.WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setActivityPartitions");

			if (_isDeleted)
				throw new UML13.WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "setActivityPartitions");

			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_activityPartitions") != null) 
				throw new UML13.AmbiguityException("activityPartitions", getAmbiguity("_activityPartitions"));

			if (UML13.MElement._monitorEnabled)
				monitor("setActivityPartitions", "activityPartitions", _activityPartitions);

			if (_activityPartitions == UML13.MBase.UndefinedSet)
				getActivityPartitions();

			// null is read as an empty set, so setActivityPartitions(null) removes every
			// partition.
			if (activityPartitions == null)
				activityPartitions = UML13.MFactory.newSet();

			// Only the differences are applied. With current {p1, p2} and new {p2, p3}, the first
			// Minus yields {p1}, which is removed. The second Minus, taken after that removal
			// against {p2}, yields {p3}, which is added. p2 is left alone and gets no tool calls.
			ValdeLor.Collections.Set minusSet = _activityPartitions.Minus(activityPartitions);
			ValdeLor.Collections.Iterator it = minusSet.Iterator();

			while (it.hasNext())
				removeActivityPartition((UML13.IPartition) it.next());

			ValdeLor.Collections.Set minusSet2 = activityPartitions.Minus(_activityPartitions);
			ValdeLor.Collections.Iterator it2 = minusSet2.Iterator();

			while (it2.hasNext())
				addActivityPartition((UML13.IPartition) it2.next());
		} // setActivityPartitions

		public virtual void addActivityPartition(UML13.IPartition activityPartition)
		{
			if (UML13.MElement._debugSecurityEnabled && !(UML13.MBase._winSecurityMgr.getIsAccessible()))
				throw new UML13.WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "addActivityPartition");

			if (_isDeleted)
				throw new UML13.WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "addActivityPartition");

			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_activityPartitions") != null) 
				throw new UML13.AmbiguityException("activityPartitions", getAmbiguity("_activityPartitions"));

			if (UML13.MElement._monitorEnabled)
				monitor("addActivityPartition", "activityPartitions", _activityPartitions);

			if (vetoChange(_activityPartitions, activityPartition, "activityPartitions"))
					return;

			if (_activityPartitions == UML13.MBase.UndefinedSet)
				getActivityPartitions();

			_activityPartitions.Insert(activityPartition);

			// With no tool object yet, the graph is created in the tool first; the separate check
			// below then sends the partition if a tool object now exists.
			if(_toolObject == null)
				UML13.MFactory.createActivityGraphInTool(this);

			if(_toolObject != null)
				UML13.MFactory.addActivityPartitionInTool(this, activityPartition);
	  } // addActivityPartition

		public virtual void removeActivityPartition(UML13.IPartition activityPartition)
		{
			if (UML13.MElement._debugSecurityEnabled && !(UML13.MBase._winSecurityMgr.getIsAccessible()))
				throw new UML13.WinSecurityException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "removeActivityPartition");

			if (_isDeleted)
				throw new UML13.WinDeletionException(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName(), "removeActivityPartition");

			if (UML13.MElement._ambiguityEnabled && getAmbiguity("_activityPartitions") != null) 
				throw new UML13.AmbiguityException("activityPartitions", getAmbiguity("_activityPartitions"));

			if (UML13.MElement._monitorEnabled)
				monitor("removeActivityPartition", "activityPartitions", _activityPartitions);

			if (vetoChange(activityPartition, _activityPartitions, "activityPartitions"))
					return;

			if (_activityPartitions == UML13.MBase.UndefinedSet)
				getActivityPartitions();

			_activityPartitions.Remove(activityPartition);

			// A removal also creates the tool-side graph when none exists yet, before reporting
			// the change to it.
			if(_toolObject == null)
				UML13.MFactory.createActivityGraphInTool(this);

			if(_toolObject != null)
				UML13.MFactory.removeActivityPartitionInTool(this, activityPartition);
	  } // removeActivityPartition
	} // MActivityGraph
} // UML13
