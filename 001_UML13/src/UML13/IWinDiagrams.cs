/*
 * Finds and creates diagrams tied to model elements. The find methods look up the diagrams showing
 * a given element, either among class diagrams or among all diagrams, or look up one diagram by
 * its String name. Each creator has a no-argument form and a form taking a name and an owning
 * package, except state charts, which always need the model element.
 */
using System;
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterface()]
	public interface IWinDiagrams
	{
		ValdeLor.Collections.Set findElementInClassDiagrams(UML13.IModelElement element);

		ValdeLor.Collections.Set findElementInDiagrams(UML13.IModelElement element);

		WinDiagram findWinDiagram(String diagram);

		ValdeLor.Collections.Set getClassDiagrams();

		ValdeLor.Collections.Set getStateChartDiagrams();

		WinActivityDiagram newActivityDiagram();

		WinActivityDiagram newActivityDiagram(String diagramName, UML13.IPackage packageInstance);

		/// <summary>
		/// This overload also passes a state machine, which the shorter activity-diagram forms do
		/// not take.
		/// </summary>
		WinActivityDiagram newActivityDiagram(String diagramName, UML13.IPackage packageInstance, UML13.IStateMachine stateMachine);

		WinClassDiagram newClassDiagram();

		WinClassDiagram newClassDiagram(String diagramName, UML13.IPackage packageInstance);

		WinCollaborationDiagram newCollaborationDiagram();

		WinCollaborationDiagram newCollaborationDiagram(String diagramName, UML13.IPackage packageInstance);

		WinSequenceDiagram newSequenceDiagram();

		WinSequenceDiagram newSequenceDiagram(String diagramName, UML13.IPackage packageInstance);

		/// <summary>
		/// State-chart diagrams are created for a model element, with the name as an optional
		/// second argument in place of a package.
		/// </summary>
		WinStateChartDiagram newStateChartDiagram(UML13.IModelElement element);

		WinStateChartDiagram newStateChartDiagram(UML13.IModelElement element, String diagramName);

		WinUseCaseDiagram newUseCaseDiagram();

		WinUseCaseDiagram newUseCaseDiagram(String diagramName, UML13.IPackage packageInstance);
	}
}
