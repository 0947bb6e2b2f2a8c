/*
 * Whether reevaluation is started by the user or by a change.
 */
namespace ValdeLor.UMLAnalyzer {

	public enum EvaluationTriggerEnum {
		UserTriggered, ChangeTriggered
	}
}
