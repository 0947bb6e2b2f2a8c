/*
 * Receives notifications from an observable, with an argument and a reference.
 */
namespace ValdeLor.UMLAnalyzer {

	public interface Observer {
		void Update(Observable observable, object arg, object reference);
	}
}
