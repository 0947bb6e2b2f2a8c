/*
 * User control filled by one details tree view; virtual Reset empties it, and subclasses may
 * extend it.
 */
using System.Windows.Forms;

namespace ValdeLor.UMLAnalyzer {

	public class ControlDetails : UserControl {
		public TreeView _details = new TreeView();

		public ControlDetails() {
			_details.Dock = DockStyle.Fill;
			_details.HideSelection = false;
			Controls.Add(_details);
		}

		public virtual void Reset() {
			_details.Nodes.Clear();
		}
	}
}
