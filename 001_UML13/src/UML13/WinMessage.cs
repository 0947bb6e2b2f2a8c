/*
 * Holds one message record: an integer ID, a time in milliseconds, integer origin, destination and
 * type codes, a description and an arbitrary reference object, each with a plain getter and
 * setter. Integer fields stay -1 until set, and the time defaults to the moment of construction.
 */
using com.ms.vjsharp.lang;
using UML13;
namespace UML13
{
	public class WinMessage
	{
		public WinMessage()
		{
			ID = - 1;
			// Milliseconds since the epoch at construction; setTime overrides it.
			time = java.lang.System.currentTimeMillis();
			origin = - 1;
			destination = - 1;
			type = - 1;
			description = null;
			reference = null;
		}
		
		public virtual void  setID(int id)
		{
			ID = id;
		}
		
		public virtual void  setReference(System.Object ref_Renamed)
		{
			reference = ref_Renamed;
		}
		
		public virtual void  setDescription(System.String desc)
		{
			description = desc;
		}
		
		public virtual void  setType(int t)
		{
			type = t;
		}
		
		public virtual void  setDestination(int dest)
		{
			destination = dest;
		}
		
		public virtual void  setOrigin(int org)
		{
			origin = org;
		}
		
		public virtual void  setTime(System.Int64 l)
		{
			time = l;
		}
		
		public virtual int getID()
		{
			return ID;
		}
		
		public virtual System.Object getReference()
		{
			return reference;
		}
		
		public virtual System.String getDescription()
		{
			return description;
		}
		
		public virtual int getType()
		{
			return type;
		}
		
		public virtual int getDestination()
		{
			return destination;
		}
		
		public virtual int getOrigin()
		{
			return origin;
		}
		
		public virtual System.Int64 getTime()
		{
			return time;
		}
		
		/// <summary>
		/// Type, reference and description joined by single spaces; null parts append nothing, e.g.
		/// type 2 with neither set gives "2  ".
		/// </summary>
		public override System.String ToString()
		{
			return new System.Text.StringBuilder().Append("").Append(type).Append(" ").Append(reference).Append(" ").Append(description).ToString();
		}
		
		/// <summary>
		/// Runs the runtime clone helper, then returns a shallow copy, so the reference object is
		/// shared with the copy.
		/// </summary>
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		private int ID;
		private long time;
		private int origin;
		private int destination;
		private int type;
		private System.String description;
		private System.Object reference;
	}
}
