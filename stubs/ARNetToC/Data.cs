using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace ARNetToC
{
	/// <summary>
	/// The stand-in's server data: the servers of the data file (ARNetToC.xml beside the assembly, or
	/// the file the environment variable ARNETTOC_DATA names), read once on first use. The
	/// declarations never change afterwards; entries and alert registrations change only under
	/// <see cref="Sync"/>.
	/// </summary>
	internal sealed class Data
	{
		private static readonly Lazy<Data> _instance = new Lazy<Data>(Load, LazyThreadSafetyMode.ExecutionAndPublication);

		/// <summary>
		/// Guards every entry, entry counter and alert registration.
		/// </summary>
		public static readonly object Sync = new object();

		public readonly List<ServerDef> Servers = new List<ServerDef>();

		public static Data Instance
		{
			get { return _instance.Value; }
		}

		public ServerDef FindServer(string name)
		{
			return Servers.Find(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
		}

		private static Data Load()
		{
			string path = Environment.GetEnvironmentVariable("ARNETTOC_DATA");
			if (string.IsNullOrEmpty(path))
			{
				path = Path.Combine(Path.GetDirectoryName(new Uri(typeof(API).Assembly.CodeBase).LocalPath), "ARNetToC.xml");
			}
			XElement root = XDocument.Load(path).Root;
			uint loaded = Values.Now();
			Data data = new Data();
			foreach (XElement server in root.Elements("server"))
			{
				data.Servers.Add(new ServerDef(server, loaded));
			}
			return data;
		}

		internal static string Attr(XElement e, string name, string fallback)
		{
			XAttribute a = e.Attribute(name);
			return a == null ? fallback : a.Value;
		}

		internal static string[] List(XElement e, string name)
		{
			string text = Attr(e, name, "");
			return text.Length == 0 ? new string[0] : text.Split(';');
		}
	}

	/// <summary>
	/// A declared server: its character set, the key of its encrypted-string values, its users, forms
	/// and application states.
	/// </summary>
	internal sealed class ServerDef
	{
		public readonly string Name;
		public readonly string CharSet;
		public readonly string Key;
		public readonly List<UserDef> Users = new List<UserDef>();
		public readonly List<FormDef> Forms = new List<FormDef>();
		public readonly Dictionary<string, string> Applications = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		public ServerDef(XElement e, uint loaded)
		{
			Name = Data.Attr(e, "name", "");
			CharSet = Data.Attr(e, "charset", "UTF-8");
			Key = Data.Attr(e, "key", Name);
			foreach (XElement u in e.Elements("user"))
			{
				Users.Add(new UserDef(u));
			}
			foreach (XElement f in e.Elements("form"))
			{
				Forms.Add(new FormDef(f, loaded));
			}
			foreach (XElement a in e.Elements("application"))
			{
				Applications[Data.Attr(a, "name", "")] = Data.Attr(a, "state", "");
			}
		}

		public FormDef FindForm(string name)
		{
			return Forms.Find(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>
		/// The named form, else ERROR 303.
		/// </summary>
		public FormDef Form(string name)
		{
			FormDef form = FindForm(name);
			if (form == null)
			{
				throw new ARError(ARError.NoForm, name);
			}
			return form;
		}
	}

	/// <summary>
	/// A user of a server with its password and its admin, sub-admin and customize flags.
	/// </summary>
	internal sealed class UserDef
	{
		public readonly string Name;
		public readonly string Password;
		public readonly bool Admin;
		public readonly bool SubAdmin;
		public readonly bool Customize;

		public UserDef(XElement e)
		{
			Name = Data.Attr(e, "name", "");
			Password = Data.Attr(e, "password", "");
			Admin = Data.Attr(e, "admin", "false") == "true";
			SubAdmin = Data.Attr(e, "subadmin", "false") == "true";
			Customize = Data.Attr(e, "customize", "false") == "true";
		}
	}

	/// <summary>
	/// A form: its type (AR_SCHEMA_*) with the type's payload, object properties, fields and, for a
	/// regular form, its entries.
	/// </summary>
	internal sealed class FormDef
	{
		public readonly string Name;
		public readonly uint Type;
		public readonly uint Timestamp;
		public readonly SortedDictionary<uint, FieldDef> Fields = new SortedDictionary<uint, FieldDef>();
		public readonly object[] Properties;
		private readonly object[] _typePayload;

		/// <summary>
		/// Entries by id (guarded by Data.Sync).
		/// </summary>
		public readonly SortedDictionary<string, Entry> Entries = new SortedDictionary<string, Entry>(StringComparer.Ordinal);
		public int LastId;

		private static readonly string[] TypeNames = { "", "regular", "join", "view", "display", "vendor" };

		public FormDef(XElement e, uint loaded)
		{
			Name = Data.Attr(e, "name", "");
			Type = (uint)Array.IndexOf(TypeNames, Data.Attr(e, "type", "regular"));
			if (Type == uint.MaxValue || Type == 0)
			{
				throw new InvalidDataException("ARNetToC.xml: unknown type of form " + Name);
			}
			Timestamp = loaded;
			foreach (XElement f in e.Elements("field"))
			{
				FieldDef field = new FieldDef(f, Type, loaded);
				Fields[field.Id] = field;
			}
			Properties = e.Elements("property").Select(p => (object)new object[] {
				uint.Parse(Data.Attr(p, "tag", "0")),
				Data.Attr(p, "type", "integer") == "integer"
					? new object[] { 2u, int.Parse(Data.Attr(p, "value", "0")) }
					: new object[] { 4u, Data.Attr(p, "value", "") } }).ToArray();
			switch (Type)
			{
				case 2:
					object[] qualifier;
					try
					{
						qualifier = Qualifier.Parse(Data.Attr(e, "qualification", ""), this, null);
					}
					catch (ARError error)
					{
						throw new InvalidDataException("ARNetToC.xml: join qualification of " + Name + ": " + error.Message);
					}
					_typePayload = new object[] { Data.Attr(e, "memberA", ""), Data.Attr(e, "memberB", ""), qualifier, uint.Parse(Data.Attr(e, "option", "0")) };
					break;
				case 3:
					_typePayload = new object[] { Data.Attr(e, "table", ""), Data.Attr(e, "key", "") };
					break;
				case 5:
					_typePayload = new object[] { Data.Attr(e, "vendor", ""), Data.Attr(e, "table", "") };
					break;
			}
		}

		/// <summary>
		/// The schema type union of ARGetSchema slot 4.
		/// </summary>
		public object[] TypeUnion()
		{
			return new object[] { Type, _typePayload };
		}

		public FieldDef FindField(uint id)
		{
			FieldDef field;
			return Fields.TryGetValue(id, out field) ? field : null;
		}

		/// <summary>
		/// The field with that id, else ERROR 314.
		/// </summary>
		public FieldDef Field(uint id)
		{
			FieldDef field = FindField(id);
			if (field == null)
			{
				throw new ARError(ARError.NoField, id.ToString());
			}
			return field;
		}

		/// <summary>
		/// The field named so, else the field with that id (when the text is a number), else ERROR 314.
		/// </summary>
		public FieldDef Field(string nameOrId)
		{
			FieldDef field = Fields.Values.FirstOrDefault(f => f.Name == nameOrId);
			uint id;
			if (field == null && uint.TryParse(nameOrId, out id))
			{
				field = FindField(id);
			}
			if (field == null)
			{
				throw new ARError(ARError.NoField, nameOrId);
			}
			return field;
		}

		/// <summary>
		/// ERROR 1580 unless the form is a regular one (the only kind that holds entries).
		/// </summary>
		public FormDef Regular()
		{
			if (Type != 1)
			{
				throw new ARError(ARError.NotRegular, Name);
			}
			return this;
		}

		/// <summary>
		/// ARGetSchema: slots 4..18.
		/// </summary>
		public void GetSchema(object[] a)
		{
			a[4] = TypeUnion();
			a[5] = new object[0];
			a[6] = new object[0];
			a[7] = new object[] { DefaultListField() };
			a[8] = new object[0];
			a[9] = new object[0];
			a[10] = null;
			a[11] = null;
			a[12] = "Default Admin View";
			a[13] = "";
			a[14] = Timestamp;
			a[15] = "";
			a[16] = "";
			a[17] = "";
			a[18] = Properties;
		}

		/// <summary>
		/// The list field used when a list call gives none: field 8 width 128 if the form has it,
		/// else field 1 width 15.
		/// </summary>
		public object[] DefaultListField()
		{
			return FindField(8) != null ? new object[] { 8u, 128u, " " } : new object[] { 1u, 15u, " " };
		}
	}

	/// <summary>
	/// A field: id, name, data type (AR_DATA_TYPE_*), option, create mode, default value (held as a
	/// stored value, see <see cref="Values"/>) and limit.
	/// </summary>
	internal sealed class FieldDef
	{
		public readonly uint Id;
		public readonly string Name;
		public readonly uint DataType;
		public readonly uint Option;
		public readonly uint CreateMode;
		public readonly uint Timestamp;
		public readonly uint FormType;
		public readonly string Column;
		public readonly uint MaxLength;
		public readonly uint MaxSize;
		public readonly string Low;
		public readonly string High;
		public readonly int Precision;
		public readonly string[] EnumNames;
		public readonly string[] Allowable;
		public readonly string[] Functional;
		public readonly object Default;

		private static readonly string[] TypeNames = { "null", "keyword", "integer", "real", "char", "diary", "enum", "time",
			"bitmask", "bytes", "decimal", "attachment", "currency", "date", "timeofday" };
		private static readonly string[] OptionNames = { "", "required", "optional", "system", "display" };

		public FieldDef(XElement e, uint formType, uint loaded)
		{
			Id = uint.Parse(Data.Attr(e, "id", "0"));
			Name = Data.Attr(e, "name", "");
			DataType = (uint)Array.IndexOf(TypeNames, Data.Attr(e, "type", "char"));
			Option = (uint)Array.IndexOf(OptionNames, Data.Attr(e, "option", "optional"));
			if (DataType < 2 || DataType == 8 || DataType == 9 || DataType > 14 || Option < 1 || Option > 4)
			{
				throw new InvalidDataException("ARNetToC.xml: unknown type or option of field " + Name);
			}
			CreateMode = Data.Attr(e, "create", Option == 3 ? "protected" : "open") == "protected" ? 2u : 1u;
			Timestamp = loaded;
			FormType = formType;
			Column = Data.Attr(e, "column", Name);
			MaxLength = uint.Parse(Data.Attr(e, "maxLength", "0"));
			MaxSize = uint.Parse(Data.Attr(e, "maxSize", "0"));
			Low = Data.Attr(e, "low", null);
			High = Data.Attr(e, "high", null);
			Precision = int.Parse(Data.Attr(e, "precision", DataType == 3 ? "-1" : "2"));
			EnumNames = Data.List(e, "values");
			Allowable = Data.List(e, "allowable");
			Functional = Data.List(e, "functional");
			string text = Data.Attr(e, "default", null);
			try
			{
				Default = text == null ? null : Values.ToField(null, this, new object[] { 4u, text });
			}
			catch (ARError error)
			{
				throw new InvalidDataException("ARNetToC.xml: default of field " + Name + ": " + error.Message);
			}
		}

		/// <summary>
		/// ARGetField: slots 5..21.
		/// </summary>
		public void GetField(object[] a)
		{
			a[5] = Name;
			a[6] = FieldMap();
			a[7] = DataType;
			a[8] = Option;
			a[9] = CreateMode;
			a[10] = 0u;
			a[11] = Values.ToARValue(this, Default);
			a[12] = new object[0];
			a[13] = new object[0];
			a[14] = Limit();
			a[15] = new object[] { new object[0], new object[0] };
			a[16] = "";
			a[17] = Timestamp;
			a[18] = "";
			a[19] = "";
			a[20] = "";
			a[21] = new object[0];
		}

		/// <summary>
		/// Regular and display-only forms: { 1u, null }; join: { 2u, { 0u member A, (uint)id } };
		/// view: { 3u, { column } }; vendor: { 4u, { column } }.
		/// </summary>
		private object[] FieldMap()
		{
			switch (FormType)
			{
				case 2: return new object[] { 2u, new object[] { 0u, Id } };
				case 3: return new object[] { 3u, new object[] { Column } };
				case 5: return new object[] { 4u, new object[] { Column } };
				default: return new object[] { 1u, null };
			}
		}

		public decimal LowNumber(decimal fallback)
		{
			return Low == null ? fallback : decimal.Parse(Low, Values.Invariant);
		}

		public decimal HighNumber(decimal fallback)
		{
			return High == null ? fallback : decimal.Parse(High, Values.Invariant);
		}

		/// <summary>
		/// Default ranges: integer -2147483647..2147483647, real and decimal and currency the
		/// .NET decimal range, date 0001-01-01..9999-12-31 (Julian days 1721426..5373484).
		/// </summary>
		public object[] Limit()
		{
			switch (DataType)
			{
				case 2:
					return new object[] { 2u, new object[] { (int)LowNumber(-2147483647), (int)HighNumber(2147483647) } };
				case 3:
					return new object[] { 3u, new object[] { (double)LowNumber(decimal.MinValue), (double)HighNumber(decimal.MaxValue), Precision } };
				case 4:
					return new object[] { 4u, new object[] { MaxLength, 1u, 1u, "", "", 0u, 0u } };
				case 6:
					return new object[] { 6u, new object[] { 2u, EnumNames.Select((n, i) => (object)new object[] { n, (uint)i }).ToArray() } };
				case 10:
					return new object[] { 10u, new object[] { Values.Text(10, LowNumber(decimal.MinValue)), Values.Text(10, HighNumber(decimal.MaxValue)), Precision } };
				case 11:
					return new object[] { 11u, new object[] { MaxSize, 1u, 0u } };
				case 12:
					return new object[] { 12u, new object[] { Values.Text(10, LowNumber(decimal.MinValue)), Values.Text(10, HighNumber(decimal.MaxValue)), Precision,
						Functional.Cast<object>().ToArray(), Allowable.Cast<object>().ToArray() } };
				case 13:
					return new object[] { 13u, new object[] { (int)LowNumber(1721426), (int)HighNumber(5373484) } };
				default:
					return new object[] { DataType, null };
			}
		}
	}

	/// <summary>
	/// An entry of a regular form: its stored field values (see <see cref="Values"/>) and, per status
	/// index, the time and user of the last change into that status.
	/// </summary>
	internal sealed class Entry
	{
		public string Id;
		public Dictionary<uint, object> Values = new Dictionary<uint, object>();
		public Dictionary<uint, Tuple<uint, string>> History = new Dictionary<uint, Tuple<uint, string>>();
	}

	/// <summary>
	/// A stored attachment: its name and content.
	/// </summary>
	internal sealed class Attachment
	{
		public string Name;
		public byte[] Bytes;
	}

	/// <summary>
	/// One stored diary entry.
	/// </summary>
	internal sealed class DiaryItem
	{
		public uint Time;
		public string User;
		public string Text;
	}
}
