/*
 * Wraps one diagram of the external design tool and exposes naming, visibility, layout, zoom,
 * clipboard, note boxes, selection, colors, geometry and fonts of the elements shown on it. Most
 * operations act only when the inherited _isRose flag is set. They cast the object from
 * getDesignToolObject to a diagram interface; otherwise they do nothing or return false, -1 or
 * null. Element-level calls first pass containsElement, so an element must already be on the
 * diagram before it can be selected, moved, resized or recolored. setElementColor keeps each
 * view's earlier colors in three hashtables keyed by view, and setElementDefaultColor writes them
 * back. Note boxes from addTextBox are tracked in _textBoxes under generated string keys.
 */
using com.ms.vjsharp.lang;
using java.lang;
using System.Drawing;
using UML13;
using java.util;
namespace UML13
{
	public class WinDiagram : MElement
	{
		public WinDiagram()
		{
			// The name starts null, and getName returns null until setName is called, even when
			// the wrapped diagram has a name of its own.
			_name = null;
			// Each instance gets its own text-box map and color-history maps; these are never
			// shared between diagrams.
			_textBoxes = new Hashtable();
			previousFillColors = new Hashtable();
			previousFontColors = new Hashtable();
			previousLineColors = new Hashtable();
		}
		
		/// <summary>
		/// Wraps an existing design-tool diagram object, but the name is still left null rather
		/// than read from that object.
		/// </summary>
		public WinDiagram(System.Object diagram):base(diagram)
		{
			_name = null;
			_textBoxes = new Hashtable();
			previousFillColors = new Hashtable();
			previousFontColors = new Hashtable();
			previousLineColors = new Hashtable();
		}
		
		
		public override void  dispose()
		{
			base.dispose();
		}
		public virtual void  delete()
		{
		}
		
		public override System.String getName()
		{
			return _name;
		}
		
		public override void  setName(System.String name)
		{
			// The local copy is updated even when _isRose is false, so getName reflects it either
			// way; the name is pushed to the design tool only when _isRose is set.
			_name = name;
			if (_isRose)
				((RationalRose.RoseDiagram) getRoseDiagram()).Name = _name;
		}
		
		protected internal System.String _name;

		/// <summary>
		/// Draws from the static _count that addTextBox also advances, so numbers are unique across
		/// all diagrams and both uses but not consecutive for either; e.g. a counter at 3 gives
		/// NewDiagram3 and leaves 4.
		/// </summary>
		protected internal virtual System.String newDiagramName()
		{
			return new System.Text.StringBuilder().Append("NewDiagram").Append(_count++).ToString();
		}
		
		public virtual void  show()
		{
			if (_isRose)
				((RationalRose.RoseDiagram) getRoseDiagram()).Visible = true;
		}
		
		public virtual void  hide()
		{
			if (_isRose)
				((RationalRose.RoseDiagram) getRoseDiagram()).Visible = false;
		}
		
		public virtual void  layout()
		{
			if (_isRose)
				((RationalRose.RoseDiagram) getRoseDiagram()).Layout();
		}
		
		public virtual void  update()
		{
			if (_isRose)
				((RationalRose.RoseDiagram) getRoseDiagram()).Update();
		}
		
		/// <summary>
		/// Returns whatever inherited design-tool object this wraps; callers cast it further to
		/// RoseDiagram before use.
		/// </summary>
		protected internal virtual RationalRose.IRoseDiagram getRoseDiagram()
		{
			return (RationalRose.IRoseDiagram) getDesignToolObject();
		}
		
		/// <summary>
		/// Probes the wrapped diagram by reading its Name without checking _isRose; any exception,
		/// whether from a null object, a failed cast or the call itself, turns into false.
		/// </summary>
		public virtual bool isAlive()
		{
			try
			{
				System.String dummy = ((RationalRose.RoseDiagram) getRoseDiagram()).Name;
				return true;
			}
			catch (System.Exception e)
			{
				return false;
			}
		}
		
		/// <summary>
		/// Dispatches on the type of the element's design-tool object, using the diagram cast to a
		/// class diagram: classes, use cases, associations and other relations each have their own
		/// add call. The association test comes before the relation test, so an object matching
		/// both is added as an association. A null element or object, an unmatched type, or _isRose
		/// false all give false.
		/// </summary>
		public virtual bool addElement(IModelElement e)
		{
			bool result = false;
			if ((e == null) || (e.getDesignToolObject() == null))
				return result;
			if (_isRose)
			{
				System.Object obj = e.getDesignToolObject();
				if (obj is RationalRose.RoseClass)
					result = ((RationalRose.RoseClassDiagram) getDesignToolObject()).AddClass((RationalRose.RoseClass) obj);
				else if (obj is RationalRose.RoseUseCase)
					result = ((RationalRose.RoseClassDiagram) getDesignToolObject()).AddUseCase((RationalRose.RoseUseCase) obj);
				else if (obj is RationalRose.RoseAssociation)
					result = ((RationalRose.RoseClassDiagram) getDesignToolObject()).AddAssociation((RationalRose.RoseAssociation) obj);
				else if (obj is RationalRose.RoseRelation)
					result = ((RationalRose.RoseClassDiagram) getDesignToolObject()).AddRelationView((RationalRose.RoseRelation) obj);
				return result;
			}
			return result;
		}
		
		/// <summary>
		/// Mirrors addElement but handles note views in place of generic relations, so a relation
		/// that is not an association matches no branch and returns false.
		/// </summary>
		public virtual bool removeElement(IModelElement e)
		{
			bool result = false;
			if ((e == null) || (e.getDesignToolObject() == null))
				return result;
			if (_isRose)
			{
				System.Object obj = e.getDesignToolObject();
				if (obj is RationalRose.RoseClass)
					result = ((RationalRose.RoseClassDiagram) getDesignToolObject()).RemoveClass((RationalRose.RoseClass) obj);
				else if (obj is RationalRose.RoseUseCase)
					result = ((RationalRose.RoseClassDiagram) getDesignToolObject()).RemoveUseCase((RationalRose.RoseUseCase) obj);
				else if (obj is RationalRose.RoseNoteView)
					result = ((RationalRose.RoseClassDiagram) getDesignToolObject()).RemoveNoteView((RationalRose.RoseNoteView) obj);
				else if (obj is RationalRose.RoseAssociation)
					result = ((RationalRose.RoseClassDiagram) getDesignToolObject()).RemoveAssociation((RationalRose.RoseAssociation) obj);
				return result;
			}
			return result;
		}
		
		/// <summary>
		/// Only a design-tool item on a diagram object is looked up; any other object, or _isRose
		/// false, gives false. Callers that take an element check it for null before calling this.
		/// </summary>
		public virtual bool containsElement(IModelElement element)
		{
			if (_isRose)
			{
				System.Object obj = getDesignToolObject();
				if ((obj is RationalRose.RoseDiagram) && (element.getDesignToolObject() is RationalRose.RoseItem) && (((RationalRose.RoseItem) element.getDesignToolObject()) != null))
					return ((RationalRose.RoseDiagram) obj).Exists((RationalRose.RoseItem) element.getDesignToolObject());
			}
			return false;
		}
		
		
		/// <summary>
		/// Static, so it needs no diagram: it reads the current model from the application object
		/// held in MBase._designToolObject.
		/// </summary>
		protected internal static RationalRose.IRoseCategory getRootCategory()
		{
			return ((RationalRose.IRoseModel) ((RationalRose.IRoseApplication) MBase._designToolObject).CurrentModel).RootCategory;
		}
		
		/// <summary>
		/// Asks the current model for categories with this name, then takes the position FindFirst
		/// reports. A null or empty collection, or a position of zero or less, yields null.
		/// </summary>
		protected internal static RationalRose.IRoseCategory findCategory(System.String categoryName)
		{
			RationalRose.IRoseCategoryCollection cCol = ((RationalRose.IRoseModel) ((RationalRose.IRoseApplication) MBase._designToolObject).CurrentModel).FindCategories(categoryName);
			if ((cCol != null) && (cCol.Count > 0))
			{
				short index = cCol.FindFirst(categoryName);
				if (index > 0)
					return cCol.GetAt(index);
			}
			return null;
		}
		
		/// <summary>
		/// Linear scan over the packages known to _mbase with a case-insensitive name match, so
		/// "core" finds a package named "CORE". The first match wins; null comes back when nothing
		/// matches.
		/// </summary>
		public static IPackage findPackage(System.String pkgName)
		{
			ValdeLor.Collections.Iterator i = ((ValdeLor.Collections.Collection) _mbase.getPackages()).Iterator();
			IPackage result = null;

			while (i.hasNext())
			{
				IPackage candidate = (IPackage) i.next();
				if (StringImpl.equalsIgnoreCase(candidate.getName(), pkgName))
				{
					result = candidate;
					break;
				}
			}
			return result;
		}
		
		public virtual void  copyToClipboard()
		{
			if (_isRose)
				((RationalRose.RoseDiagram) getRoseDiagram()).RenderToClipboard();
		}
		
		/// <summary>
		/// -1 is returned when _isRose is false.
		/// </summary>
		public virtual int getZoom()
		{
			if (_isRose)
				return ((RationalRose.RoseDiagram) getRoseDiagram()).ZoomFactor;
			else
				return - 1;
		}
		
		/// <summary>
		/// The value is narrowed to 16 bits, so values outside the short range wrap; e.g. 40000
		/// becomes -25536.
		/// </summary>
		public virtual void  setZoom(int zoom)
		{
			if (_isRose)
				((RationalRose.RoseDiagram) getRoseDiagram()).ZoomFactor =(System.Int16) zoom;
		}
		
		/// <summary>
		/// Creates a note view with border style 2 when border is true and 1 otherwise, places it,
		/// and registers it under a key such as "NoteView-7" taken from the shared _count. The key
		/// is the handle for moveTextBox and removeTextBox. Coordinates are narrowed to short, and
		/// null is returned when _isRose is false.
		/// </summary>
		public virtual System.String addTextBox(System.String text, int X, int Y, bool border)
		{
			if (_isRose)
			{
				RationalRose.IRoseNoteView nv = ((RationalRose.RoseDiagram) getRoseDiagram()).AddNoteView(text, (short) (border ? 2 : 1));
				nv.XPosition = (short) X;
				nv.YPosition = (short) Y;
				System.String key = new System.Text.StringBuilder().Append("NoteView-").Append(_count++).ToString();
				_textBoxes.put(key, nv);
				return key;
			}
			return null;
		}
		
		/// <summary>
		/// textId must be a key returned by addTextBox and not yet passed to removeTextBox.
		/// </summary>
		public virtual void  moveTextBox(System.String textId, int X, int Y)
		{
			if (_isRose)
			{
				RationalRose.IRoseNoteView nv = (RationalRose.IRoseNoteView) _textBoxes.get(textId);
				nv.XPosition = (short) X;
				nv.YPosition = (short) Y;
			}
		}
		
		public virtual bool removeTextBox(System.String id)
		{
			if (_isRose)
			{
				// The key leaves the map whatever RemoveNoteView reports.
				bool result = ((RationalRose.RoseDiagram) getRoseDiagram()).RemoveNoteView((RationalRose.RoseNoteView) _textBoxes.get(id));
				_textBoxes.remove(id);
				return result;
			}
			return false;
		}
		
		/// <summary>
		/// Returns the live map rather than a copy, so caller changes affect later moveTextBox and
		/// removeTextBox lookups.
		/// </summary>
		public virtual Hashtable getTextBoxes()
		{
			return _textBoxes;
		}
		
		/// <summary>
		/// Adds this element's view to the current selection without clearing others; for a single
		/// selection call unselectAllElements first, as highlightElement does.
		/// </summary>
		public virtual void  selectElement(IModelElement element)
		{
			if (element == null || !containsElement(element))
				return ;
			
			if (_isRose)
			{
				RationalRose.IRoseItemView iv = ((RationalRose.RoseDiagram) getRoseDiagram()).GetViewFrom((RationalRose.RoseItem) element.getDesignToolObject());
				iv.SetSelected(true);
			}
		}
		
		/// <summary>
		/// Order matters: the element is added if missing so the containsElement check inside
		/// selectElement passes, then the diagram is shown, the old selection cleared and only this
		/// element selected. If addElement fails, selectElement returns without selecting anything.
		/// </summary>
		public virtual void  highlightElement(IModelElement element)
		{
			if (!containsElement(element))
				addElement(element);
			show();
			unselectAllElements();
			selectElement(element);
		}
		
		public virtual void  unselectElement(IModelElement element)
		{
			if (element == null || !containsElement(element))
				return ;
			
			if (_isRose)
			{
				RationalRose.IRoseItemView iv = ((RationalRose.RoseDiagram) getRoseDiagram()).GetViewFrom((RationalRose.RoseItem) element.getDesignToolObject());
				iv.SetSelected(false);
			}
		}
		
		/// <summary>
		/// Returns early when no diagram object is attached. The selection collection is read with
		/// indices 1 to Count inclusive, and Count is taken once before the loop; e.g. three
		/// selected items give indices 1, 2 and 3.
		/// </summary>
		public virtual void  unselectAllElements()
		{
			if (_isRose)
			{
				if (getRoseDiagram() == null)
					return ;
				RationalRose.IRoseItemCollection col = ((RationalRose.RoseDiagram) getRoseDiagram()).GetSelectedItems();
				short numItems = col.Count;
				for (short i = 1; i <= numItems; i++)
					((RationalRose.IRoseItemView) ((RationalRose.RoseDiagram) getRoseDiagram()).GetViewFrom(col.GetAt(i))).SetSelected(false);
			}
		}

		/// <summary>
		/// Color history keyed by item view. Each table holds the color a view had before its first
		/// setElementColor. Later calls keep that first entry, so setElementDefaultColor restores
		/// the colors from before the first change.
		/// </summary>
		protected internal Hashtable previousFillColors;
		protected internal Hashtable previousFontColors;
		protected internal Hashtable previousLineColors;

		/// <summary>
		/// Changes only the line color and stores nothing in previousLineColors.
		/// setElementDefaultColor can undo this change only if an earlier setElementColor recorded
		/// an entry for the view. Each channel is narrowed to short.
		/// </summary>
		public virtual void  setElementLineColor(IModelElement element, IColor color)
		{
			if (element == null || !containsElement(element) || color == null)
				return ;
			
			if (_isRose)
			{
				RationalRose.IRoseItemView itemView = ((RationalRose.RoseDiagram) getRoseDiagram()).GetViewFrom((RationalRose.RoseItem) element.getDesignToolObject());
				if (itemView.SupportsLineColor())
				{
					RationalRose.IRoseView_LineColor tempLine = null;
					tempLine = itemView.LineColor;
					tempLine.Red =(System.Int16) color.getRed();
					tempLine.Blue =(System.Int16) color.getBlue();
					tempLine.Green =(System.Int16) color.getGreen();
				}
			}
		}
		
		/// <summary>
		/// Returns a fresh color from _mbase.newColor even when _isRose is false or the view has no
		/// fill color; in those cases it keeps whatever newColor starts with rather than being
		/// null.
		/// </summary>
		public virtual IColor getElementFillColor(IModelElement element)
		{
			if (element == null || !containsElement(element))
				return null;
			
			IColor c = _mbase.newColor();
			if (_isRose)
			{
				RationalRose.IRoseItemView itemView = ((RationalRose.RoseDiagram) getRoseDiagram()).GetViewFrom((RationalRose.RoseItem) element.getDesignToolObject());
				if (itemView.FillColor != null)
				{
					RationalRose.IRoseView_FillColor tempFill = itemView.FillColor;
					c.setRed(tempFill.Red);
					c.setGreen(tempFill.Green);
					c.setBlue(tempFill.Blue);
				}
			}
			
			return c;
		}
		
		/// <summary>
		/// Same pattern as getElementFillColor for the line color, read only when the view reports
		/// SupportsLineColor.
		/// </summary>
		public virtual IColor getElementLineColor(IModelElement element)
		{
			if (element == null || !containsElement(element))
				return null;
			
			IColor c = _mbase.newColor();
			if (_isRose)
			{
				RationalRose.IRoseItemView itemView = ((RationalRose.RoseDiagram) getRoseDiagram()).GetViewFrom((RationalRose.RoseItem) element.getDesignToolObject());
				if (itemView.SupportsLineColor())
				{
					RationalRose.IRoseView_LineColor tempLine = itemView.LineColor;
					c.setRed(tempLine.Red);
					c.setGreen(tempLine.Green);
					c.setBlue(tempLine.Blue);
				}
			}
			return c;
		}
		
		/// <summary>
		/// Writes back the fill, line and font colors recorded by setElementColor for this view; a
		/// channel with no record is left alone. Records are not removed, so restoring again, or
		/// recoloring and restoring, still returns to the first saved colors.
		/// </summary>
		public virtual void  setElementDefaultColor(IModelElement element)
		{
			if (element == null || !containsElement(element))
				return ;
			
			if (_isRose)
			{
				RationalRose.IRoseItemView view = ((RationalRose.RoseDiagram) getRoseDiagram()).GetViewFrom((RationalRose.RoseItem) element.getDesignToolObject());
				if (previousFillColors.get(view) != null)
				{
					IColor curColor = (IColor) previousFillColors.get(view);
					RationalRose.IRoseView_FillColor fill = view.FillColor;
					fill.Red =(System.Int16) curColor.getRed();
					fill.Green =(System.Int16) curColor.getGreen();
					fill.Blue =(System.Int16) curColor.getBlue();
				}
				if (previousLineColors.get(view) != null)
				{
					IColor curColor = (IColor) previousLineColors.get(view);
					RationalRose.IRoseView_LineColor line = view.LineColor;
					line.Red =(System.Int16) curColor.getRed();
					line.Blue =(System.Int16) curColor.getBlue();
					line.Green =(System.Int16) curColor.getGreen();
				}
				if (previousFontColors.get(view) != null)
				{
					IColor curColor = (IColor) previousFontColors.get(view);
					RationalRose.IRoseView_Font font = view.Font;
					font.Red =(System.Int16) curColor.getRed();
					font.Green =(System.Int16) curColor.getGreen();
					font.Blue =(System.Int16) curColor.getBlue();
				}
			}
		}
		
		/// <summary>
		/// Applies one color to the view's fill, line and font text, each only when present, and
		/// saves each original before overwriting it.
		/// </summary>
		public virtual void  setElementColor(IModelElement element, IColor color)
		{
			if (element == null || !containsElement(element) || color == null)
				return ;
			
			if (_isRose)
			{
				RationalRose.IRoseItemView itemView = ((RationalRose.RoseDiagram) getRoseDiagram()).GetViewFrom((RationalRose.RoseItem) element.getDesignToolObject());
				if (itemView.FillColor != null)
				{
					RationalRose.IRoseView_FillColor tempFill = itemView.FillColor;
					// Saved only once per view: original red, then blue, then green still restores
					// to red.
					if (previousFillColors.get(itemView) == null)
                        previousFillColors.put(itemView, new MColor(tempFill.Red, tempFill.Green, tempFill.Blue));
                    tempFill.Red =(System.Int16) color.getRed();
					tempFill.Green =(System.Int16) color.getGreen();
					tempFill.Blue =(System.Int16) color.getBlue();
				}
				if (itemView.LineColor != null)
				{
					RationalRose.IRoseView_LineColor tempLine = itemView.LineColor;
					if (previousLineColors.get(itemView) == null) 
                        previousLineColors.put(itemView, new MColor(tempLine.Red, tempLine.Green, tempLine.Blue));
                    tempLine.Red =(System.Int16) color.getRed();
					tempLine.Blue =(System.Int16) color.getBlue();
					tempLine.Green =(System.Int16) color.getGreen();
				}
				if (itemView.Font != null)
				{
					RationalRose.IRoseView_Font tempFont = itemView.Font;

					if (previousFontColors.get(itemView) == null) 
                        previousFontColors.put(itemView, new MColor(tempFont.Red, tempFont.Green, tempFont.Blue));

                    tempFont.Red =(System.Int16) color.getRed();
					tempFont.Green =(System.Int16) color.getGreen();
					tempFont.Blue =(System.Int16) color.getBlue();
				}
			}
		}
		
		/// <summary>
		/// -1 means the element is not on the diagram or _isRose is false, so a real coordinate of
		/// -1 cannot be told apart from these cases.
		/// </summary>
		public virtual int getElementXPosition(IModelElement element)
		{
			if (element == null || !containsElement(element))
				return - 1;
			
			if (_isRose)
			{
				RationalRose.RoseItem item = (RationalRose.RoseItem) element.getDesignToolObject();
				if (item != null && item is RationalRose.RoseItem)
				{
					RationalRose.IRoseItemView itemView = ((RationalRose.RoseDiagram) getRoseDiagram()).GetViewFrom((RationalRose.RoseItem) item);
					return (int) itemView.XPosition;
				}
			}
			return - 1;
		}
		
		/// <summary>
		/// The coordinate is narrowed to short.
		/// </summary>
		public virtual void  setElementXPosition(IModelElement element, int x)
		{
			if (element == null || !containsElement(element))
				return ;
			
			if (_isRose)
			{
				RationalRose.IRoseItemView itemView = ((RationalRose.RoseDiagram) getRoseDiagram()).GetViewFrom((RationalRose.RoseItem) element.getDesignToolObject());
				itemView.XPosition = (short) x;
			}
		}
		
		public virtual int getElementYPosition(IModelElement element)
		{
			if (element == null || !containsElement(element))
				return - 1;
			
			if (_isRose)
			{
				RationalRose.RoseItem item = (RationalRose.RoseItem) element.getDesignToolObject();
				if (item != null && item is RationalRose.RoseItem)
				{
					RationalRose.IRoseItemView itemView = ((RationalRose.RoseDiagram) getRoseDiagram()).GetViewFrom((RationalRose.RoseItem) item);
					return (int) itemView.YPosition;
				}
			}
			return - 1;
		}
		
		public virtual void  setElementYPosition(IModelElement element, int y)
		{
			if (element == null || !containsElement(element))
				return ;
			
			if (_isRose)
			{
				RationalRose.RoseItem item = (RationalRose.RoseItem) element.getDesignToolObject();
				if (item != null && item is RationalRose.RoseItem)
				{
					RationalRose.IRoseItemView itemView = ((RationalRose.RoseDiagram) getRoseDiagram()).GetViewFrom((RationalRose.RoseItem) item);
					itemView.YPosition = (short) y;
				}
			}
		}
		
		/// <summary>
		/// Width and height follow the same -1 convention and short narrowing as the position
		/// methods.
		/// </summary>
		public virtual int getElementWidth(IModelElement element)
		{
			if (element == null || !containsElement(element))
				return - 1;
			
			if (_isRose)
			{
				RationalRose.RoseItem item = (RationalRose.RoseItem) element.getDesignToolObject();
				if (item != null && item is RationalRose.RoseItem)
				{
					RationalRose.IRoseItemView itemView = ((RationalRose.RoseDiagram) getRoseDiagram()).GetViewFrom((RationalRose.RoseItem) item);
					return (int) itemView.Width;
				}
			}
			
			return - 1;
		}
		
		public virtual void  setElementWidth(IModelElement element, int width)
		{
			if (element == null || !containsElement(element))
				return ;
			if (_isRose)
			{
				RationalRose.RoseItem item = (RationalRose.RoseItem) element.getDesignToolObject();
				if (item != null && item is RationalRose.RoseItem)
				{
					RationalRose.IRoseItemView itemView = ((RationalRose.RoseDiagram) getRoseDiagram()).GetViewFrom((RationalRose.RoseItem) item);
					itemView.Width = (short) width;
				}
			}
		}
		
		public virtual int getElementHeight(IModelElement element)
		{
			if (element == null || !containsElement(element))
				return - 1;
			
			if (_isRose)
			{
				RationalRose.RoseItem item = (RationalRose.RoseItem) element.getDesignToolObject();
				if (item != null && item is RationalRose.RoseItem)
				{
					RationalRose.IRoseItemView itemView = ((RationalRose.RoseDiagram) getRoseDiagram()).GetViewFrom((RationalRose.RoseItem) item);
					return (int) itemView.Height;
				}
			}
			
			return - 1;
		}
		
		public virtual void  setElementHeight(IModelElement element, int height)
		{
			if (element == null || !containsElement(element))
				return ;
			
			if (_isRose)
			{
				RationalRose.RoseItem item = (RationalRose.RoseItem) element.getDesignToolObject();
				if (item != null && item is RationalRose.RoseItem)
				{
					RationalRose.IRoseItemView itemView = ((RationalRose.RoseDiagram) getRoseDiagram()).GetViewFrom((RationalRose.RoseItem) item);
					itemView.Height = (short) height;
				}
			}
		}
		
		/// <summary>
		/// Copies bold, italic, the font color and the face name into a new font from _mbase.
		/// Strike-through and underline, which setElementFont writes, are not read back here. Null
		/// is returned when _isRose is false.
		/// </summary>
		public virtual IFont getElementFont(IModelElement element)
		{
			if (element == null || !containsElement(element))
				return null;
			
			IFont ifont = _mbase.newFont();
			if (_isRose)
			{
				RationalRose.RoseItem item = (RationalRose.RoseItem) element.getDesignToolObject();
				if (item != null)
				{
					RationalRose.IRoseItemView itemView = ((RationalRose.RoseDiagram) getRoseDiagram()).GetViewFrom((RationalRose.RoseItem) item);
					RationalRose.IRoseView_Font tempFont = itemView.Font;
					ifont.setBold(tempFont.Bold);
					ifont.setItalic(tempFont.Italic);
					IColor color = _mbase.newColor(tempFont.Red, tempFont.Green, tempFont.Blue);
					ifont.setColor(color);
					ifont.setFontName(tempFont.FaceName);
					return ifont;
				}
			}
			
			return null;
		}
		
		/// <summary>
		/// font and font.getColor() must be non-null. Face name, style flags and each color
		/// channel, narrowed to short, are all overwritten.
		/// </summary>
		public virtual void  setElementFont(IModelElement element, IFont font)
		{
			if (element == null || !containsElement(element))
				return ;
			
			if (_isRose)
			{
				RationalRose.RoseItem item = (RationalRose.RoseItem) element.getDesignToolObject();
				if (item != null)
				{
					RationalRose.IRoseItemView itemView = ((RationalRose.RoseDiagram) getRoseDiagram()).GetViewFrom((RationalRose.RoseItem) item);
					RationalRose.IRoseView_Font tempFont = itemView.Font;
					tempFont.FaceName = font.getFontName();
					tempFont.Italic = font.getItalic();
					tempFont.Bold = font.getBold();
					IColor color = font.getColor();
					tempFont.Red =(System.Int16) color.getRed();
					tempFont.Green =(System.Int16) color.getGreen();
					tempFont.Blue =(System.Int16) color.getBlue();
					tempFont.StrikeThrough = font.getStrikeThrough();
					tempFont.Underline = font.getUnderline();
				}
			}
		}
		
		/// <summary>
		/// Static and shared by every diagram; both newDiagramName and addTextBox advance it.
		/// </summary>
		static protected internal int _count;
		/// <summary>
		/// Maps generated keys to note views; addTextBox fills it and removeTextBox empties it.
		/// </summary>
		protected internal Hashtable _textBoxes;
	}
}
