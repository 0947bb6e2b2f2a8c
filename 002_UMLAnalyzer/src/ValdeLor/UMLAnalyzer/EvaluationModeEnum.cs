/*
 * Three constraint evaluation modes: instance, type or batch checking.
 */
namespace ValdeLor.UMLAnalyzer {

	public enum EvaluationModeEnum {
		InstanceChecking, TypeChecking, BatchChecking
	}
}
