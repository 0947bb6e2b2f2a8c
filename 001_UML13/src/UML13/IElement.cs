/*
 * Root element contract: identity through ID, name and qualified name, string tagged values, a
 * design-tool object, per-field ambiguity records, and lifecycle calls for caching, resetting,
 * change detection and disposal.
 */
using System;
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterface()]
	public interface IElement
	{
		String getQualifiedName();
		
		void setQualifiedName(String qualifiedName);

		String getID();
		
		void setID(String id);

		Object getDesignToolObject();
		
		void setDesignToolObject(Object toolObject);

		String getUMLType();

		/// <summary>
		/// getUMLType and getIsUMLType work with type names as strings.
		/// </summary>
		bool getIsUMLType(String strType);

		ValdeLor.Collections.Set getTaggedValues();

		String getTaggedValue(String tag);
		
		/// <summary>
		/// Tagged values are string pairs keyed by tag; setTaggedValue and addTaggedValue both
		/// exist, and getIsDefaultValue asks about one tag.
		/// </summary>
		void setTaggedValue(String tag, String value);
		
		void addTaggedValue(String tag, String value);
		
		void removeTaggedValue(String tag);

		bool getIsDefaultValue(String tag);

		ValdeLor.Collections.Set getAllElements();

		bool getIsDeleted();

		String getName();
		
		void setName(String name);

		void addAmbiguity(String fieldName, Object ambiguity);
		
		void removeAmbiguity(String fieldName);

		Object getAmbiguity(String fieldName);

		Object getToolObject();

		void dispose();

		void cache();

		void reset();

		void detectChange();

		/// <summary>
		/// The rose-prefixed calls each report a bool result to the caller.
		/// </summary>
		bool roseHighlightElement();

		bool roseSetElementColor(UML13.IColor color);

		bool roseSetElementDefaultColor();
	}
}
