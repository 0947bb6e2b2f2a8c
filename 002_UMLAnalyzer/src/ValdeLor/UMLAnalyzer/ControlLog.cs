/*
 * Shows log messages as a tree with one root node per root text; the static table holds the roots,
 * so messages are added through the most recently created instance.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using UML13;

namespace ValdeLor.UMLAnalyzer {

	public class ControlLog : ControlDetails {
		public static ControlLog _self = null;

		public ControlLog() {
			_self = this;
			// Roots logged before this instance existed are cloned into its tree, since a TreeNode
			// can belong to only one TreeView.
			foreach (string rootText in new ArrayList(_rootNodes.Keys)) {
				_rootNodes[rootText] = ((TreeNode)_rootNodes[rootText]).Clone();
				_details.Nodes.Add((TreeNode)_rootNodes[rootText]);
			}
		}

		private static Hashtable /*String -> TreeNode*/ _rootNodes = new Hashtable();

		public static void addToLog(string rootText, string text) {
			TreeNode rootItem = (TreeNode) (_rootNodes[rootText]);
			if (rootItem == null) {
				rootItem = new TreeNode(rootText);
				rootItem.ForeColor = Color.Black;
				_rootNodes[rootText] = rootItem;
				_self._details.Nodes.Add(rootItem);
			}
			
			if (text != null) // else no new textfield
				rootItem.Nodes.Add(text);
		}

		public static void resetAll() {
			_self._details.Nodes.Clear();
			_rootNodes.Clear();
		}

		public override void Reset() {
			base.Reset();
			_rootNodes.Clear();
		}
	}
}
