/*
 * Enumerates the two styles a choice value can take.
 */
namespace ValdeLor.UMLAnalyzer
{
	public enum ChoiceValueStyle {
		Complete, PartialOptional
	}
}
