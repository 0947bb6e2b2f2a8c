// Stands in for Rational Rose's automation interface (RationalRose): the 1-based collections (Count, GetAt) and their Add.
using System.Collections.Generic;

namespace RationalRose
{
	public class RoseCollection<T> where T : class
	{
		internal RoseElementImpl Owner;
		internal readonly List<T> Items = new List<T>();
		public short Count => (short)Items.Count;
		public T GetAt(short index) => Items[index - 1];
		public T Add(T item) { if (Owner != null && item is RoseElementImpl e) e.Parent = Owner; Items.Add(item); return item; }
		public bool Remove(T item) { if (Owner != null && item is RoseElementImpl e && Items.Contains(item)) e.Deleted = true; return Items.Remove(item); }
	}

	static class RoseCollections
	{
		internal static C Fill<C, T>(this C c, IEnumerable<T> items) where C : RoseCollection<T> where T : class { c.Items.AddRange(items); return c; }
	}

	/// <summary>
	/// These interfaces expose only Count and GetAt, plus FindFirst on categories, whereas Rose's
	/// collection interfaces also offer members such as Exists, IndexOf, GetFirst and RemoveAll.
	/// </summary>
	public interface IRoseActionCollection { short Count { get; } IRoseAction GetAt(short index); }
	public interface IRoseAssociationCollection { short Count { get; } IRoseAssociation GetAt(short index); }
	public interface IRoseAttributeCollection { short Count { get; } IRoseAttribute GetAt(short index); }
	public interface IRoseCategoryCollection { short Count { get; } IRoseCategory GetAt(short index); short FindFirst(string name); }
	public interface IRoseCategoryDependencyCollection { short Count { get; } IRoseCategoryDependency GetAt(short index); }
	public interface IRoseClassCollection { short Count { get; } IRoseClass GetAt(short index); }
	public interface IRoseClassDependencyCollection { short Count { get; } IRoseClassDependency GetAt(short index); }
	public interface IRoseClassDiagramCollection { short Count { get; } IRoseClassDiagram GetAt(short index); }
	public interface IRoseInheritRelationCollection { short Count { get; } IRoseInheritRelation GetAt(short index); }
	public interface IRoseInstantiateRelationCollection { short Count { get; } IRoseInstantiateRelation GetAt(short index); }
	public interface IRoseItemCollection { short Count { get; } RoseItem GetAt(short index); }
	public interface IRoseLinkCollection { short Count { get; } IRoseLink GetAt(short index); }
	public interface IRoseMessageCollection { short Count { get; } IRoseMessage GetAt(short index); }
	public interface IRoseObjectInstanceCollection { short Count { get; } IRoseObjectInstance GetAt(short index); }
	public interface IRoseOperationCollection { short Count { get; } IRoseOperation GetAt(short index); }
	public interface IRoseParameterCollection { short Count { get; } IRoseParameter GetAt(short index); }
	public interface IRosePropertyCollection { short Count { get; } IRoseProperty GetAt(short index); }
	public interface IRoseRealizeRelationCollection { short Count { get; } IRoseRealizeRelation GetAt(short index); }
	public interface IRoseRoleCollection { short Count { get; } IRoseRole GetAt(short index); }
	public interface IRoseScenarioDiagramCollection { short Count { get; } IRoseScenarioDiagram GetAt(short index); }
	public interface IRoseStateCollection { short Count { get; } IRoseState GetAt(short index); }
	public interface IRoseStateDiagramCollection { short Count { get; } IRoseStateDiagram GetAt(short index); }
	public interface IRoseStateMachineCollection { short Count { get; } IRoseStateMachine GetAt(short index); }
	public interface IRoseStateVertexCollection { short Count { get; } IRoseStateVertex GetAt(short index); }
	public interface IRoseSubsystemCollection { short Count { get; } IRoseSubsystem GetAt(short index); }
	public interface IRoseTransitionCollection { short Count { get; } IRoseTransition GetAt(short index); }
	public interface IRoseUseCaseCollection { short Count { get; } IRoseUseCase GetAt(short index); }

	public class RoseActionCollection : RoseCollection<IRoseAction>, IRoseActionCollection { }
	public class RoseAssociationCollection : RoseCollection<IRoseAssociation>, IRoseAssociationCollection { }
	public class RoseAttributeCollection : RoseCollection<IRoseAttribute>, IRoseAttributeCollection { }
	public class RoseCategoryCollection : RoseCollection<IRoseCategory>, IRoseCategoryCollection { public short FindFirst(string name) => (short)(Items.FindIndex(c => c.Name == name) + 1); }
	public class RoseCategoryDependencyCollection : RoseCollection<IRoseCategoryDependency>, IRoseCategoryDependencyCollection { }
	public class RoseClassCollection : RoseCollection<IRoseClass>, IRoseClassCollection { }
	public class RoseClassDependencyCollection : RoseCollection<IRoseClassDependency>, IRoseClassDependencyCollection { }
	public class RoseClassDiagramCollection : RoseCollection<IRoseClassDiagram>, IRoseClassDiagramCollection { }
	public class RoseInheritRelationCollection : RoseCollection<IRoseInheritRelation>, IRoseInheritRelationCollection { }
	public class RoseInstantiateRelationCollection : RoseCollection<IRoseInstantiateRelation>, IRoseInstantiateRelationCollection { }
	public class RoseItemCollection : RoseCollection<RoseItem>, IRoseItemCollection { }
	public class RoseLinkCollection : RoseCollection<IRoseLink>, IRoseLinkCollection { }
	public class RoseMessageCollection : RoseCollection<IRoseMessage>, IRoseMessageCollection { }
	public class RoseObjectInstanceCollection : RoseCollection<IRoseObjectInstance>, IRoseObjectInstanceCollection { }
	public class RoseOperationCollection : RoseCollection<IRoseOperation>, IRoseOperationCollection { }
	public class RoseParameterCollection : RoseCollection<IRoseParameter>, IRoseParameterCollection { }
	public class RosePropertyCollection : RoseCollection<IRoseProperty>, IRosePropertyCollection { }
	public class RoseRealizeRelationCollection : RoseCollection<IRoseRealizeRelation>, IRoseRealizeRelationCollection { }
	public class RoseRoleCollection : RoseCollection<IRoseRole>, IRoseRoleCollection { }
	public class RoseScenarioDiagramCollection : RoseCollection<IRoseScenarioDiagram>, IRoseScenarioDiagramCollection { }
	public class RoseStateCollection : RoseCollection<IRoseState>, IRoseStateCollection { }
	public class RoseStateDiagramCollection : RoseCollection<IRoseStateDiagram>, IRoseStateDiagramCollection { }
	public class RoseStateMachineCollection : RoseCollection<IRoseStateMachine>, IRoseStateMachineCollection { }
	public class RoseStateVertexCollection : RoseCollection<IRoseStateVertex>, IRoseStateVertexCollection { }
	public class RoseSubsystemCollection : RoseCollection<IRoseSubsystem>, IRoseSubsystemCollection { }
	public class RoseTransitionCollection : RoseCollection<IRoseTransition>, IRoseTransitionCollection { }
	public class RoseUseCaseCollection : RoseCollection<IRoseUseCase>, IRoseUseCaseCollection { }
}
