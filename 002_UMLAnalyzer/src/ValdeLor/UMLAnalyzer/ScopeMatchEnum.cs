/*
 * Two scope match modes: exact or assignable.
 */
namespace ValdeLor.UMLAnalyzer
{
	public enum ScopeMatchEnum
	{
		EXACT, ASSIGNABLE
	}
}
