// Stand-in for the runtime library: structured data types and their collections, written to and
// read from JSON by their gxTpr_ properties, and read from XML. Written from this project's own calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Web.Script.Serialization;
using System.Xml.Linq;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public abstract partial class GxUserType
	{
		protected IGxContext context;

		/// <summary>
		/// In this stub both flags are ignored and every gxTpr_ property is written under its name
		/// without the prefix; the runtime uses includeState to decide whether the item's state
		/// fields are written as well.
		/// </summary>
		public string ToJSonString(bool includeState = false, bool includeNonInitialized = true)
		{
			return Json.Write(Json.ToValue(this));
		}

		/// <summary>
		/// In this stub messages is ignored and a malformed text throws from the serializer, while
		/// the runtime reports the failure through messages.
		/// </summary>
		public bool FromJSonString(string json, object messages = null)
		{
			if (string.IsNullOrEmpty(json))
				return false;
			Json.Fill(this, new JavaScriptSerializer().DeserializeObject(json));
			return true;
		}

		/// <summary>Fills the fields from XML whose elements are named as the fields (any case); collections hold one element per item.</summary>
		public bool FromXml(string xml, object messages, string name, string nameSpace)
		{
			if (string.IsNullOrWhiteSpace(xml))
				return false;
			FillFromXml(this, XElement.Parse(xml));
			return true;
		}

		static void FillFromXml(object target, XElement element)
		{
			foreach (PropertyInfo p in target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.Name.StartsWith("gxTpr_", StringComparison.Ordinal)))
			{
				XElement child = element.Elements().FirstOrDefault(e => e.Name.LocalName.Equals(p.Name.Substring(6), StringComparison.OrdinalIgnoreCase));
				if (child == null)
					continue;
				object current = p.GetValue(target);
				if (current is IList list)
				{
					Type itemType = list.GetType().BaseType.GetGenericArguments()[0];
					foreach (XElement itemElement in child.Elements())
					{
						object item = itemType.GetConstructor(new[] { typeof(IGxContext) }) != null ? Activator.CreateInstance(itemType, new object[] { null }) : Activator.CreateInstance(itemType);
						FillFromXml(item, itemElement);
						list.Add(item);
					}
				}
				else if (current is GxUserType inner)
					FillFromXml(inner, child);
				else if (p.PropertyType == typeof(DateTime))
					p.SetValue(target, DateTime.Parse(child.Value, CultureInfo.InvariantCulture));
				else
					p.SetValue(target, Convert.ChangeType(child.Value, p.PropertyType, CultureInfo.InvariantCulture));
			}
		}
	}

	/// <summary>A collection whose items are numbered from 1, as the generated code reads them.</summary>
	public partial class GXBaseCollection<T> : List<T> where T : class
	{
		protected IGxContext context;

		public GXBaseCollection()
		{
		}

		public GXBaseCollection(IGxContext context, string itemName, string nameSpace)
		{
			this.context = context;
		}

		/// <summary>
		/// Position 0 appends; any other puts the item at that 1-based position. A level item of a
		/// component that has no mode yet is a new row: it comes in to be inserted.
		/// </summary>
		public void Add(T item, int position)
		{
			if (item is GxSilentTrnSdt level && level.gxTpr_Mode.Length == 0)
			{
				level.gxTpr_Mode = "INS";
				level.Modified = 1;
			}
			if (position == 0)
				Add(item);
			else
				Insert(position - 1, item);
		}

		public T Item(int i) => this[i - 1];

		public string ToJSonString(bool includeState = false)
		{
			return Json.Write(Json.ToValue(this));
		}

		public bool FromJSonString(string json, object messages = null)
		{
			Clear();
			if (string.IsNullOrEmpty(json))
				return false;
			Json.Fill(this, new JavaScriptSerializer().DeserializeObject(json));
			return true;
		}
	}

	static class Json
	{
		const string Prefix = "gxTpr_";

		public static string Write(object value)
		{
			return new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(value);
		}

		static IEnumerable<PropertyInfo> Properties(Type type)
		{
			foreach (PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
				if (p.Name.StartsWith(Prefix, StringComparison.Ordinal) && p.GetIndexParameters().Length == 0)
					yield return p;
		}

		public static object ToValue(object value)
		{
			switch (value)
			{
				case GxUserType sdt:
					Dictionary<string, object> obj = new Dictionary<string, object>();
					foreach (PropertyInfo p in Properties(sdt.GetType()))
						obj[p.Name.Substring(Prefix.Length)] = ToValue(p.GetValue(sdt));
					return obj;
				case string s:
					return s;
				case DateTime d:
					return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
				case IEnumerable list:
					List<object> items = new List<object>();
					foreach (object item in list)
						items.Add(ToValue(item));
					return items;
				default:
					return value;
			}
		}

		public static void Fill(object target, object json)
		{
			if (target is GxUserType && json is Dictionary<string, object> obj)
			{
				foreach (PropertyInfo p in Properties(target.GetType()))
				{
					if (!obj.TryGetValue(p.Name.Substring(Prefix.Length), out object value))
						continue;
					if (p.CanWrite && !(p.GetValue(target) is IList))
						p.SetValue(target, Convert(value, p.PropertyType));
					else
						Fill(p.GetValue(target), value);
				}
			}
			else if (target is IList list && json is object[] items)
			{
				Type itemType = target.GetType().BaseType.GetGenericArguments()[0];
				ConstructorInfo withContext = itemType.GetConstructor(new[] { typeof(IGxContext) });
				foreach (object item in items)
				{
					object element = withContext != null ? withContext.Invoke(new object[] { null }) : Activator.CreateInstance(itemType);
					Fill(element, item);
					list.Add(element);
				}
			}
		}

		static object Convert(object value, Type type)
		{
			if (value == null)
				return type.IsValueType ? Activator.CreateInstance(type) : null;
			if (type == typeof(DateTime))
				return DateTime.Parse((string)value, CultureInfo.InvariantCulture);
			return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}
	}
}
