// Stand-in for the host CAD program's API: plain fields that a caller sets.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
	public class ElementId
	{
		/// <summary>
		/// This is a settable field here, whereas Revit's ElementId.IntegerValue is read-only.
		/// </summary>
		public int IntegerValue;
		public override string ToString() { return IntegerValue.ToString(); }
	}

	public class Document
	{
		public List<Element> Elements = new List<Element>();
		public Element GetElement(ElementId id) { return Elements.Find(e => e.Id.IntegerValue == id?.IntegerValue); }
	}

	public class Element
	{
		public ElementId Id;
		public string Name;
		public Document Document;
		public ElementId TypeId;
		public IList<Parameter> Parameters;
		public ElementId GetTypeId() { return TypeId; }
		public IList<Parameter> GetOrderedParameters() { return Parameters; }
	}

	public class FamilyInstance : Element
	{
		public Element Host;
	}

	public class APIObject
	{
		public bool IsReadOnly;
	}

	public class Definition
	{
		public string Name;
	}

	public enum StorageType { None, Integer, Double, String, ElementId }

	public class Parameter : APIObject
	{
		public new bool IsReadOnly;
		public bool HasValue;
		public string ValueString;
		public StorageType StorageType;
		public object Value;
		public Definition Definition;
		/// <summary>
		/// Returns the preset string unchanged, while Revit formats the stored value with its
		/// display units.
		/// </summary>
		public string AsValueString() { return ValueString; }
		public int AsInteger() { return (int)Value; }
		public double AsDouble() { return (double)Value; }
		public string AsString() { return (string)Value; }
		public ElementId AsElementId() { return (ElementId)Value; }
	}
}
