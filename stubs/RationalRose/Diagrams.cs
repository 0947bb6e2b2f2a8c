// Stands in for Rational Rose's automation interface (RationalRose): in-memory diagrams and the views of their items.
using System.Collections.Generic;
using System.Linq;

namespace RationalRose
{
	public class RoseDiagramImpl : RoseElementImpl, RoseDiagram
	{
		public readonly List<RoseItemViewImpl> ItemViews = new List<RoseItemViewImpl>();
		public int Layouts, Updates, Renders;
		public RoseDiagramImpl(string name) : base(name) { }
		public bool Visible { get; set; }
		public short ZoomFactor { get; set; } = 100;
		public IRoseItem GetParentContext() => Parent as IRoseItem;
		protected virtual bool Shows(IRoseItem item) => false;
		RoseItemViewImpl ViewOf(IRoseItem item) => ItemViews.Find(v => v.Item == item && item != null);
		protected T AddView<T>(T view) where T : RoseItemViewImpl { view.Parent = this; ItemViews.Add(view); return view; }
		bool Has(IRoseItem item) => ViewOf(item) != null || Shows(item);
		protected bool Show(IRoseItem item) { if (Has(item)) return false; AddView(new RoseItemViewImpl(item)); return true; }
		protected bool Hide(IRoseItem item) => ItemViews.RemoveAll(v => v.Item == item) > 0;
		public bool Exists(RoseItem item) => Has(item);
		public IRoseItemView GetViewFrom(RoseItem item) => ViewOf(item) ?? (Shows(item) ? AddView(new RoseItemViewImpl(item)) : null);
		/// <summary>
		/// Selection here is only what SetSelected marked, whereas Rose reports the items selected
		/// in its open diagram.
		/// </summary>
		public IRoseItemCollection GetSelectedItems() => new RoseItemCollection().Fill(ItemViews.Where(v => v.Selected).Select(v => v.Item).OfType<RoseItem>());
		public bool AddRelationView(RoseRelation relation) => Show(relation);
		public IRoseNoteView AddNoteView(string text, short type) => AddView(new RoseNoteViewImpl(text, type));
		public bool RemoveNoteView(RoseNoteView view) => ItemViews.Remove(view as RoseItemViewImpl);
		/// <summary>
		/// Layout, Update and RenderToClipboard only count their calls in this stub, whereas Rose
		/// acts on the diagram itself, for instance by laying it out or copying its picture to the
		/// clipboard.
		/// </summary>
		public void Layout() => Layouts++;
		public void Update() => Updates++;
		public void RenderToClipboard() => Renders++;
	}

	public class RoseClassDiagramImpl : RoseDiagramImpl, RoseClassDiagram
	{
		public RoseClassDiagramImpl(string name) : base(name) { }
		public bool UseCaseDiagram { get; set; }
		public IRoseCategory ParentCategory => Parent as IRoseCategory;
		public bool IsUseCaseDiagram() => UseCaseDiagram;
		public bool AddClass(RoseClass c) => Show(c);
		public bool AddUseCase(RoseUseCase u) => Show(u);
		public bool AddAssociation(RoseAssociation a) => Show(a);
		public bool RemoveClass(RoseClass c) => Hide(c);
		public bool RemoveUseCase(RoseUseCase u) => Hide(u);
		public bool RemoveAssociation(RoseAssociation a) => Hide(a);
	}

	public class RoseScenarioDiagramImpl : RoseDiagramImpl, RoseScenarioDiagram
	{
		readonly short type;
		public readonly RoseObjectInstanceCollection Objects;
		public readonly RoseLinkCollection Links;
		public readonly RoseMessageCollection Messages;
		public RoseScenarioDiagramImpl(string name, short type) : base(name)
		{
			this.type = type;
			Objects = new RoseObjectInstanceCollection { Owner = this };
			Links = new RoseLinkCollection { Owner = this };
			Messages = new RoseMessageCollection { Owner = this };
		}
		public short GetDiagramType() => type;
		public IRoseObjectInstanceCollection GetObjects() => Objects;
		public IRoseMessageCollection GetMessages() => Messages;
		protected override bool Shows(IRoseItem item) => Objects.Items.Contains(item as IRoseObjectInstance) || Links.Items.Contains(item as IRoseLink) || Messages.Items.Contains(item as IRoseMessage);
	}

	public class RoseStateDiagramImpl : RoseDiagramImpl, RoseStateDiagram
	{
		public RoseStateDiagramImpl(string name, bool isActivityDiagram) : base(name) { IsActivityDiagram = isActivityDiagram; }
		public bool IsActivityDiagram { get; }
		public IRoseStateView AddStateView(RoseState state) => ItemViews.OfType<RoseStateViewImpl>().FirstOrDefault(v => v.Item == state) ?? AddView(new RoseStateViewImpl(state));
	}

	public class RoseItemViewImpl : RoseElementImpl, IRoseItemView
	{
		public RoseItemViewImpl(IRoseItem item) : base(item?.Name) { Item = item; }
		public IRoseItem Item { get; }
		public bool Selected { get; private set; }
		public short XPosition { get; set; }
		public short YPosition { get; set; }
		public short Width { get; set; }
		public short Height { get; set; }
		public IRoseView_FillColor FillColor { get; } = new RoseViewColorImpl(255, 255, 255);
		public IRoseView_LineColor LineColor { get; } = new RoseViewColorImpl(0, 0, 0);
		public IRoseView_Font Font { get; } = new RoseViewFontImpl();
		public bool SupportsLineColor() => true;
		public void SetSelected(bool select) => Selected = select;
	}

	public class RoseNoteViewImpl : RoseItemViewImpl, RoseNoteView
	{
		public RoseNoteViewImpl(string text, short type) : base(null) { Name = text; Type = type; }
		public short Type { get; }
	}

	public class RoseStateViewImpl : RoseItemViewImpl, IRoseStateView { public RoseStateViewImpl(IRoseItem state) : base(state) { } }

	public class RoseViewColorImpl : IRoseView_FillColor, IRoseView_LineColor
	{
		public RoseViewColorImpl(short red, short green, short blue) { Red = red; Green = green; Blue = blue; }
		public short Red { get; set; }
		public short Green { get; set; }
		public short Blue { get; set; }
	}

	public class RoseViewFontImpl : IRoseView_Font
	{
		public short Red { get; set; }
		public short Green { get; set; }
		public short Blue { get; set; }
		public string FaceName { get; set; } = "Arial";
		public bool Bold { get; set; }
		public bool Italic { get; set; }
		public bool StrikeThrough { get; set; }
		public bool Underline { get; set; }
	}
}
