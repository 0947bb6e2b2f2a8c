/*
 * Declares a state machine that also owns a Set of partitions, which callers may replace whole or
 * change one partition at a time.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterfaces("1;UML13/IStateMachine;")]
	[JavaInterface()]
	public interface IActivityGraph : UML13.IStateMachine
	{
		ValdeLor.Collections.Set getActivityPartitions();
		
		void setActivityPartitions(ValdeLor.Collections.Set activityPartitions);
		
		void addActivityPartition(UML13.IPartition activityPartition);
		
		void removeActivityPartition(UML13.IPartition activityPartition);
	}
}
