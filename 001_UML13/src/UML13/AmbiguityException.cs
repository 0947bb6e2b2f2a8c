/*
 * Unchecked exception holding two arbitrary objects, an origin and its ambiguity, stored by the
 * constructor and returned unchanged by the getters.
 */
using System;
namespace UML13
{
	
	public class AmbiguityException:java.lang.RuntimeException
	{
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public System.Object _origin;
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public System.Object _ambiguity;
		
		public AmbiguityException(System.Object origin, System.Object ambiguity):base()
		{
			_origin = null;
			_ambiguity = null;
			_origin = origin;
			_ambiguity = ambiguity;
		}
		
		public virtual System.Object getOrigin()
		{
			return _origin;
		}
		
		public virtual System.Object getAmbiguity()
		{
			return _ambiguity;
		}
	}
}
