namespace UML13
{
	using System;

	public class WinClientTools : System.Object
	{
		public int id;
		public System.String name;
		/*Description: time in milliseconds of the last time a message was received,
		it shares the same time base than currentTimeMillis
		tools will use this number to compute their last time base reference
		*/
		public long lastMessageReceivedTime;
		/*Description: last message received ID
		 */
		public int lastMessageReceivedID;

		/*Description: tool's client object */
		public System.Object tool_obj;

		/*Remark: the allocation is made when the tool is registered in WinCommunicationService using the
		supplied name
		*/
		public WinClientTools()
		{
			this.id = 0;
			this.name = null;
			this.lastMessageReceivedTime = (long)(0L);
			this.lastMessageReceivedID = -1;
			this.tool_obj = null;
		}
	}
}
