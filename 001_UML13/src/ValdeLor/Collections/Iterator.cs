/*
 * Java-style cursor: hasNext tells whether next may still be called.
 */
namespace ValdeLor.Collections
{
	public interface Iterator
	{
		bool hasNext();
		object next();
	}
}
