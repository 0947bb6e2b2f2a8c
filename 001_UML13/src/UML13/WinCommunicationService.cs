/*
 * Keeps a fixed-size rolling queue of messages and a list of registered client tools, each of
 * which reads its own share of the queue. The constructor puts the design tool at index 0 and
 * posts an "init" message as id 0. Senders go through sendMessage, which takes an id from
 * getNextMsgId and stores the message in slot id modulo the queue length. Each reader keeps its
 * own lastMessageReceivedID as a cursor. isMessageAvailable, receiveMessage and catchUp move or
 * test that cursor against the oldest and newest ids.
 */
namespace UML13
{
	using System;

	public partial class WinCommunicationService : System.Object
	{
		/*Design tool object id
		*/
		public const System.String DESIGN_TOOL_NAME = "design tool";
		/*the rolling queue
		*/
		public WinMessage[] queue;
		/*the storage for registration of clients.
		id, name field of each entry will be unique.
		*/
		public java.util.Vector tools;
		/*capacity of queue*/
		public const int MAX_QUEUE_LEN = (int)(10000);
		/*message's id begin number for next msg to come.
		*/
		public int oldestMessageID;
		/*message's id next number come.
		*/
		public int newestMessageID;
		/*Init queue array to store 10000 messages
		Init tools vetor and add main design tool actor named design tool
		Init queue index to 0
		*/
		public WinCommunicationService()
		{
			// Ids oldestMessageID through newestMessageID are the ones still held, and there are
			// never more than queue.Length of them.
			this.queue = new WinMessage[MAX_QUEUE_LEN];
			this.tools = new java.util.Vector();
			WinClientTools client = new WinClientTools();
			client.name = DESIGN_TOOL_NAME;
			this.tools.addElement(client);
			this.newestMessageID = -1;
			this.oldestMessageID = 0;
			// This takes id 0. Its destination 0 is the design tool's id, so only broadcast
			// readers and the design tool match it.
			this.sendMessage(0, 0, 0, "init", null);
		}

		public virtual void cleanUp()
		{
			// This also removes the design tool at index 0, so afterwards every id lookup finds
			// nothing until tools are registered again.
			this.tools.removeAllElements();
			for (int i = 0; i < this.queue.Length; i++)
				this.queue[i] = null;
		}

		public virtual int registerClientTool(System.String name)
		{
			if (name == null || name.Length == 0)
				return - 1;
			WinClientTools client = registerTool(name);
			return client.id;
		}

		public virtual WinClientTools registerTool(System.String name)
		{
			WinClientTools client = new WinClientTools();
			this.tools.addElement(client);
			// The entry was just appended, so its id is its position in the vector. Because
			// unregistering nulls the slot instead of removing it, ids stay the same.
			client.id = this.tools.indexOf(client);
			client.name = name;
			// A new tool starts caught up and only sees messages sent after it registered.
			client.lastMessageReceivedID = this.newestMessageID;
			client.lastMessageReceivedTime = java.lang.System.currentTimeMillis();
			return client;
		}

		public virtual int registerClientTool(System.String name, System.Object tool_obj)
		{
			if (name == null || name.Length == 0 || tool_obj == null)
				return - 1;
			WinClientTools client = registerTool(name);
			client.tool_obj = tool_obj;
			return client.id;
		}

		public virtual void unregisterClientTool(int ID)
		{
			// Id 0 is rejected, so the design tool can't be unregistered.
			if (ID <= 0 || ID >= this.tools.size())
				return ;
			this.tools.setElementAt(null, ID);
		}

		public virtual void writeMessage(int notificationCode, System.String notificationMessage)
		{
			// A code that matches none of these branches writes nothing to the log.
			if (notificationCode == MElement._mbase.MSG_ACTIVATE_APPLICATION())
				MElement._mbase.writeToLog(": activate");
			else if (notificationCode == MElement._mbase.MSG_DEACTIVATE_APPLICATION())
				MElement._mbase.writeToLog(": deactivate");
			else if (notificationCode == MElement._mbase.MSG_NEW_MODEL())
				MElement._mbase.writeToLog(": new model: " + notificationMessage);
			else if (notificationCode == MElement._mbase.MSG_OPEN_MODEL())
				MElement._mbase.writeToLog(": open model: " + notificationMessage);
			else if (notificationCode == MElement._mbase.MSG_CLOSE_MODEL())
				MElement._mbase.writeToLog(": close model: " + notificationMessage);
			else if (notificationCode == MElement._mbase.MSG_NEW_MODEL_ELEMENT())
				MElement._mbase.writeToLog(": new model element: " + notificationMessage);
			else if (notificationCode == MElement._mbase.MSG_DELETED_MODEL_ELEMENT())
				MElement._mbase.writeToLog(": deleted model element: " + notificationMessage);
			else if (notificationCode == MElement._mbase.MSG_MODIFIED_MODEL_ELEMENT())
				MElement._mbase.writeToLog(": modified model element: " + notificationMessage);
			else if (notificationCode == MElement._mbase.MSG_CANCEL_MODEL())
				MElement._mbase.writeToLog(": discarded model elements: " + notificationMessage);
		}

		public virtual void sendMessage(int origin, int type, System.String description, System.Object reference)
		{
			this.sendMessage(origin, - 1, type, description, reference);
		}

		public virtual void sendMessage(int origin, int destination, int type, System.String description, System.Object reference)
		{
			WinMessage msg = MFactory.newWinMessage();
			msg.setID(this.getNextMsgId());
			msg.setOrigin(origin);
			msg.setDestination(destination);
			msg.setType(type);
			msg.setDescription(description);
			msg.setReference(reference);
			// Example: once id 10000 is issued, it goes into slot 0 and overwrites id 0, which
			// getNextMsgId has already dropped from the window.
			this.queue[msg.getID() % this.queue.Length] = msg;
			if (MElement._writeChangeNotificationsToLog)
				this.writeMessage(type, description);
		}

		public virtual bool isRegistered(int tool_id)
		{
			if (this.getClientTool(tool_id) == null)
				return false;
			return true;
		}

		public virtual int getNextMsgId()
		{
			this.newestMessageID++;
			// Example: after ids 0..9999 the values are newest=9999 and oldest=0. The next call
			// gives newest=10000, and the difference of 10000 pushes oldest to 1.
			if (this.newestMessageID - this.oldestMessageID >= this.queue.Length)
				this.oldestMessageID++;
			return this.newestMessageID;
		}

		public virtual bool isMessageAvailable(int tool_id)
		{
			//determine worth reading the queue
			WinClientTools client = this.getClientTool(tool_id);
			if (client != null)
			{
				int msg_i = client.lastMessageReceivedID + 1;
				//check dropped messages
				if (this.oldestMessageID > msg_i)
					return true;
				// Destination -1 marks a broadcast. A message with any other destination is seen
				// only by the tool with that id.
				for (; msg_i <= this.newestMessageID; msg_i++)
				{
					WinMessage msg = this.queue[msg_i % this.queue.Length];
					if (msg != null)
						if (msg.getDestination() == - 1 || msg.getDestination() == client.id)
							return true;
				}
			}
			return false;
		}

		public virtual WinMessage receiveMessage(int tool_id)
		{
			WinMessage msg = null;
			//send back the last message which is not already sent to the client tool
			WinClientTools client = this.getClientTool(tool_id);
			if (client != null)
			{
				int msg_i = client.lastMessageReceivedID + 1;
				//check dropped messages
				if (this.oldestMessageID > msg_i)
				{
					// For an overwritten id, the reader gets a fresh message that carries only
					// that id. The cursor moves by one, so each later call returns the next lost
					// id until it reaches oldestMessageID.
					msg = MFactory.newWinMessage();
					msg.setID(msg_i);
					client.lastMessageReceivedID = msg_i;
					client.lastMessageReceivedTime = msg.getTime();
					return msg;
				}
				//return valid message found for this tool kit
				for (; msg_i <= this.newestMessageID; msg_i++)
				{
					// Messages addressed to other tools are passed over. When a match is found,
					// the cursor jumps to it, so the skipped messages count as read.
					msg = this.queue[msg_i % this.queue.Length];
					if (msg.getDestination() == - 1 || msg.getDestination() == client.id)
					{
						client.lastMessageReceivedID = msg_i;
						client.lastMessageReceivedTime = msg.getTime();
						return msg;
					}
				}
			}
			//no pertinent msg for this client
			return null;
		}

		public virtual void catchUp(int tool_id)
		{
			WinClientTools client = this.getClientTool(tool_id);
			if (client != null)
			{
				client.lastMessageReceivedID = this.newestMessageID;
				client.lastMessageReceivedTime = java.lang.System.currentTimeMillis();
			}
		}

		public virtual void catchUpAll()
		{
			// Starts at 1, which skips the design tool. Only tools registered together with an
			// object are moved forward.
			for (int n = 1; n < this.tools.size(); n++)
			{
				WinClientTools client = (WinClientTools)this.tools.elementAt(n);
				if (client != null && client.tool_obj != null)
				{
					client.lastMessageReceivedID = this.newestMessageID;
					client.lastMessageReceivedTime = java.lang.System.currentTimeMillis();
				}
			}
		}

		public virtual int getClientToolID(System.String name)
		{
			int id = - 1;
			if (name == null || name.Length == 0)
				return id;
			// Index 0 is skipped, so the design tool's name is never found here. When names
			// repeat, the lowest id wins.
			for (int n = 1; n < this.tools.size(); n++)
			{
				WinClientTools ct = (WinClientTools)this.tools.elementAt(n);
				if (ct != null && ct.name.Equals(name))
				{
					id = ct.id;
					break;
				}
			}
			return id;
		}

		public virtual WinClientTools getClientTool(int tool_id)
		{
			// An unregistered slot holds null, so this also returns null for it, and isRegistered
			// then reports false.
			if (- 1 < tool_id && tool_id < this.tools.size())
				return (WinClientTools)this.tools.elementAt(tool_id);
			else
				return null;
		}

		public virtual java.util.Vector getClientTools()
		{
			return this.tools;
		}
	}
}
