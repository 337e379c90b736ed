// Stand-in for the runtime library: business components run without a page, driven through their
// SDT: the SDT, its messages, the items of its levels found by their key, and the file names that the
// components take apart. Written from this project's own calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Application
{
	/// <summary>A business component as its SDT drives it.</summary>
	public interface IGxSilentTrn
	{
		IGxContext context { get; set; }
		void initialize();
		void SetSDT(GxSilentTrnSdt sdt, short sdtToBc);
		void LoadKey(Object[] obj);
		void Save();
		void Check();
		bool InsertOrUpdate();
		int Errors();
		msglist GetMessages();
		string GetMode();
		void SetMode(string lMode);
	}
}

namespace GeneXus.Utils
{
	/// <summary>
	/// The SDT of a business component, or of one of its levels. The SDT holds the record; its
	/// component (getTransaction) runs the rules on it. Fields that the caller changes since the
	/// SDT was created, loaded or saved are its dirty fields (UpdateDirties); a level item whose
	/// own fields the caller changes is modified, so that the component saves it.
	/// </summary>
	public abstract class GxSilentTrnSdt : GxUserType
	{
		IGxSilentTrn trn;
		Dictionary<string, string> clean;
		short modified;

		protected GxSilentTrnSdt(IGxContext context)
		{
			this.context = context;
			Clean();
		}

		/// <summary>The component that holds this SDT's rules; a level item has none.</summary>
		public virtual IGxSilentTrn getTransaction() => null;

		/// <summary>INS, UPD, DLT (the component's modes); a new SDT has none yet.</summary>
		public string gxTpr_Mode { get; set; } = "";

		/// <summary>Marking a level item (the component does, as it loads and saves rows) starts it clean.</summary>
		protected internal short Modified
		{
			get { return modified != 0 || Changed() ? (short)1 : (short)0; }
			set
			{
				modified = value;
				Clean();
			}
		}

		/// <summary>A level item answers its key, so that its collection can find it.</summary>
		public virtual Object[] GetKey() => new Object[0];

		protected IGxSilentTrn Transaction(Func<IGxContext, IGxSilentTrn> create)
		{
			if (trn == null)
			{
				trn = create(context);
				trn.initialize();
				trn.SetSDT(this, 0);
			}
			return trn;
		}

		protected void LoadKey(params Object[] key)
		{
			getTransaction().LoadKey(key);
			Clean();
		}

		public void Save()
		{
			getTransaction().Save();
			Clean();
		}

		public void Check() => getTransaction().Check();

		public void Delete()
		{
			getTransaction().SetMode("DLT");
			Save();
		}

		public bool InsertOrUpdate()
		{
			bool ok = getTransaction().InsertOrUpdate();
			Clean();
			return ok;
		}

		public bool Success() => getTransaction().Errors() == 0;

		public GXBaseCollection<SdtMessages_Message> GetMessages()
		{
			GXBaseCollection<SdtMessages_Message> messages = new GXBaseCollection<SdtMessages_Message>(context, "Message", "GeneXus");
			foreach (msglist.Message m in getTransaction().GetMessages().Items)
				messages.Add(new SdtMessages_Message(context) { gxTpr_Description = m.Text });
			return messages;
		}

		/// <summary>Takes every field of another SDT of the same kind; level items come along.</summary>
		public void Copy(GxUserType source)
		{
			foreach (PropertyInfo p in Fields())
				Set(p, p.GetValue(source));
		}

		/// <summary>Takes the fields that the caller changed on source; the mode stays this SDT's.</summary>
		public void UpdateDirties(GxSilentTrnSdt source)
		{
			foreach (PropertyInfo p in Fields())
				if (p.Name != "gxTpr_Mode" && source.clean[p.Name] != source.Value(p))
					Set(p, p.GetValue(source));
		}

		bool Changed()
		{
			foreach (PropertyInfo p in Fields())
				if (p.Name != "gxTpr_Mode" && !(p.GetValue(this) is IList) && clean[p.Name] != Value(p))
					return true;
			return false;
		}

		string Value(PropertyInfo p) => Json.Write(Json.ToValue(p.GetValue(this)));

		void Set(PropertyInfo p, object value)
		{
			if (p.GetValue(this) is IList list)
			{
				list.Clear();
				foreach (object item in (IList)value)
					list.Add(item);
			}
			else
				p.SetValue(this, value);
		}

		void Clean()
		{
			clean = new Dictionary<string, string>();
			foreach (PropertyInfo p in Fields())
				clean[p.Name] = Value(p);
		}

		IEnumerable<PropertyInfo> Fields()
		{
			foreach (PropertyInfo p in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
				if (p.Name.StartsWith("gxTpr_", StringComparison.Ordinal) && p.Name != "gxTpr_Modified")
					yield return p;
		}
	}

	/// <summary>One message of a component, as its SDT's GetMessages lists them.</summary>
	public class SdtMessages_Message : GxUserType
	{
		public SdtMessages_Message(IGxContext context)
		{
			this.context = context;
		}

		public string gxTpr_Description { get; set; } = "";
	}

	/// <summary>What a component answers about its content; the components here answer none.</summary>
	public class GxContentInfo
	{
	}

	public partial class GXBaseCollection<T>
	{
		public void ClearCollection() => Clear();

		/// <summary>Removes the 1-based item i.</summary>
		public void RemoveElement(int i) => RemoveAt(i - 1);

		public T GetByKey(Object[] key) => Find(item => SameKey(item, key));

		/// <summary>Marks the item with that key for deletion, which the component's next Save carries out.</summary>
		public bool RemoveByKey(Object[] key)
		{
			T item = GetByKey(key);
			if (item == null)
				return false;
			((GxSilentTrnSdt)(object)item).gxTpr_Mode = "DLT";
			return true;
		}

		static bool SameKey(T item, Object[] key)
		{
			Object[] own = (item as GxSilentTrnSdt)?.GetKey() ?? new Object[0];
			if (own.Length != key.Length)
				return false;
			for (int i = 0; i < key.Length; i++)
				if (StringUtil.RTrim(Convert.ToString(own[i], CultureInfo.InvariantCulture)) != StringUtil.RTrim(Convert.ToString(key[i], CultureInfo.InvariantCulture)))
					return false;
			return true;
		}
	}

	public static class FileUtil
	{
		/// <summary>The extension of the file, without the dot.</summary>
		public static string GetFileType(string path) => Path.GetExtension(path ?? "").TrimStart('.');

		public static string GetFileName(string path) => Path.GetFileNameWithoutExtension(path ?? "");
	}
}
