/*
 * Four usages of a scope element: consistencies, inconsistencies, both or none.
 */
namespace ValdeLor.UMLAnalyzer
{
    public enum ScopeElementUsageEnum
    {
        ConsistenciesOnly, InconsistenciesOnly, ConsistenciesAndInconsistencies, NotUsed
    }
}
