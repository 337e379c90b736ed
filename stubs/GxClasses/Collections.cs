// Stand-in for the runtime library: what the procedures that fill structured data types ask of
// those types and their collections beyond reading and writing JSON, and the collections of plain
// values and of texts. Written from this project's own calls.
using System;
using System.Collections.Generic;

namespace GeneXus.Utils
{
	public abstract partial class GxUserType
	{
		/// <summary>A copy that shares nothing with this one, its collections included.</summary>
		public GxUserType Clone()
		{
			GxUserType copy = (GxUserType)Activator.CreateInstance(GetType(), context);
			copy.FromJSonString(ToJSonString());
			return copy;
		}
	}

	public partial class GXBaseCollection<T>
	{
		/// <summary>The item that a grid row is being drawn from.</summary>
		public T CurrentItem { get; set; }

		/// <summary>The 1-based position of the item, as Item(i) counts; 0 when it is not there.</summary>
		public new int IndexOf(T item) => base.IndexOf(item) + 1;

		/// <summary>Removes the item at the 1-based position.</summary>
		public void RemoveItem(int i) => RemoveAt(i - 1);
	}

	/// <summary>A collection of plain values, numbered from 1.</summary>
	public class GxSimpleCollection<T> : List<T>
	{
		/// <summary>Position 0 appends; any other puts the value at that 1-based position.</summary>
		public void Add(T item, int position) => Insert(position == 0 ? Count : position - 1, item);

		public T GetNumeric(int i) => this[i - 1];
	}

	/// <summary>Texts numbered from 1, such as the values and descriptions of a combo list read from the database.</summary>
	public class GxStringCollection : GXBaseCollection<string>
	{
	}
}
