/*
 * Exposes the UML 1.3 enumeration literals as parameterless methods rather than fields, each
 * returning the interface of its kind. The kinds covered are aggregation, call concurrency,
 * changeability, message and operation direction, visibility, scope, pseudostate and parameter
 * direction, plus four common multiplicities. The whole set sits under the Visual J# JavaInterface
 * attribute.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterface()]
	public interface IWinUMLConstants
	{
		UML13.IAggregationKind AggregationKind_AGG();

		UML13.IAggregationKind AggregationKind_COMPOSITE();

		UML13.IAggregationKind AggregationKind_NONE();

		UML13.ICallConcurrencyKind CallConcurrencyKind_GUARDED();

		UML13.ICallConcurrencyKind CallConcurrencyKind_SEQUENTIAL();

		UML13.ICallConcurrencyKind CallConcurrencyKind_CONCURRENT();

		UML13.IChangeableKind ChangeableKind_UNSPEC();

		UML13.IChangeableKind ChangeableKind_NONE();

		UML13.IChangeableKind ChangeableKind_FROZEN();

		UML13.IChangeableKind ChangeableKind_ADDONLY();

		UML13.IMessageDirectionKind MessageDirectionKind_ACTIVATION();

		UML13.IMessageDirectionKind MessageDirectionKind_RETURN();

		UML13.IOperationDirectionKind OperationDirectionKind_PROVIDE();

		UML13.IOperationDirectionKind OperationDirectionKind_REQUIRE();

		UML13.IVisibilityKind VisibilityKind_PUBLIC();

		UML13.IVisibilityKind VisibilityKind_PROTECTED();

		UML13.IVisibilityKind VisibilityKind_PRIVATE();

		UML13.IScopeKind ScopeKind_CLASSIFIER();

		UML13.IScopeKind ScopeKind_INSTANCE();

		UML13.IPseudostateKind PseudostateKind_INITIAL();

		UML13.IPseudostateKind PseudostateKind_CHOICE();

		UML13.IParameterDirectionKind ParameterDirectionKind_IN();

		UML13.IParameterDirectionKind ParameterDirectionKind_INOUT();

		UML13.IParameterDirectionKind ParameterDirectionKind_OUT();

		UML13.IParameterDirectionKind ParameterDirectionKind_RETURN();

		/// <summary>
		/// Multiplicities come back as IMultiplicity objects, not as bare bounds.
		/// </summary>
		UML13.IMultiplicity Multiplicity_ZERO_OR_ONE();

		UML13.IMultiplicity Multiplicity_ZERO_OR_MORE();

		UML13.IMultiplicity Multiplicity_ONE();

		UML13.IMultiplicity Multiplicity_ONE_OR_MORE();
	}
}
