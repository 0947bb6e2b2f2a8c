/*
 * The five outcomes a constraint's validation can have, from not validated to error.
 */
namespace ValdeLor.UMLAnalyzer
{
	public enum ValidationResultEnum
	{
		NOT_VALIDATED, NOT_APPLICABLE, CONSISTENT, INCONSISTENT, ERROR
	}
}
