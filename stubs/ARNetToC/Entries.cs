using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ARNetToC
{
	/// <summary>
	/// The entry calls on regular forms: create, set, delete, get, get BLOB, get list (with or without
	/// fields) and get multiple. Every read and change of entries happens under Data.Sync.
	/// </summary>
	internal static class Entries
	{
		/// <summary>
		/// Fields the server keeps itself; values given for them are ignored: 1 Request ID, 3 Create
		/// Date, 5 Last Modified By, 6 Modified Date, 15 Status History.
		/// </summary>
		private static readonly uint[] ServerKept = { 1, 3, 5, 6, 15 };

		/// <summary>
		/// ARCreateEntry: 3 formName, 4 FieldValueList, 5 entryId (out).
		/// </summary>
		public static void Create(Ctx c, object[] a)
		{
			FormDef form = c.Server.Form((string)a[3]).Regular();
			lock (Data.Sync)
			{
				Entry entry = new Entry { Id = (form.LastId + 1).ToString("D15") };
				Apply(c, form, entry, (object[])a[4], true);
				form.LastId++;
				form.Entries.Add(entry.Id, entry);
				a[5] = entry.Id;
			}
		}

		/// <summary>
		/// ARSetEntry: 3 formName, 4 entryId, 5 FieldValueList (only the given fields change).
		/// </summary>
		public static void Set(Ctx c, object[] a)
		{
			FormDef form = c.Server.Form((string)a[3]).Regular();
			lock (Data.Sync)
			{
				Apply(c, form, Find(form, (string)a[4]), (object[])a[5], false);
			}
		}

		/// <summary>
		/// ARDeleteEntry: 3 formName, 4 entryId.
		/// </summary>
		public static void Delete(Ctx c, object[] a)
		{
			FormDef form = c.Server.Form((string)a[3]).Regular();
			lock (Data.Sync)
			{
				form.Entries.Remove(Find(form, (string)a[4]).Id);
			}
		}

		/// <summary>
		/// ARGetEntry: 3 formName, 4 entryId, 5 idList (null = every field), 6 FieldValueList (out).
		/// </summary>
		public static void Get(Ctx c, object[] a)
		{
			FormDef form = c.Server.Form((string)a[3]).Regular();
			lock (Data.Sync)
			{
				a[6] = FieldValues(form, Find(form, (string)a[4]), (object[])a[5]);
			}
		}

		/// <summary>
		/// ARGetEntryBLOB: 3 formName, 4 entryId, 5 fieldId, 6 loc { 1u, filePath }: writes the
		/// attachment's content to that file.
		/// </summary>
		public static void GetBlob(Ctx c, object[] a)
		{
			FormDef form = c.Server.Form((string)a[3]).Regular();
			object[] loc = (object[])a[6];
			if (loc == null || Convert.ToUInt32(loc[0]) != 1)
			{
				throw new ArgumentException("ARGetEntryBLOB takes a loc { 1u, filePath }");
			}
			Attachment attach;
			lock (Data.Sync)
			{
				Entry entry = Find(form, (string)a[4]);
				FieldDef field = form.Field(Convert.ToUInt32(a[5]));
				object stored;
				entry.Values.TryGetValue(field.Id, out stored);
				attach = stored as Attachment;
				if (attach == null)
				{
					throw new ARError(ARError.NoAttachment, field.Id.ToString());
				}
			}
			string path = (string)loc[1];
			try
			{
				File.WriteAllBytes(path, attach.Bytes);
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
			{
				throw new ARError(ARError.FileError, path + ": " + e.Message);
			}
		}

		/// <summary>
		/// ARGetListEntry / ARGetListEntryWithFields: 3 formName, 4 qualifier, 5 list fields,
		/// 6 sortList, 7 firstRetrieve, 8 maxRetrieve, 9 entryList (out), 10 numMatches (out).
		/// </summary>
		public static void GetList(Ctx c, object[] a, bool withFields)
		{
			FormDef form = c.Server.Form((string)a[3]).Regular();
			object[] qualifier = (object[])a[4];
			Qualifier.Check(form, qualifier);
			object[] listFields = (object[])a[5];
			if (listFields == null && !withFields)
			{
				listFields = new object[] { form.DefaultListField() };
			}
			object[] columns = listFields == null ? null : listFields.Select(x => (object)form.Field(Convert.ToUInt32(((object[])x)[0])).Id).ToArray();
			List<Tuple<FieldDef, bool>> sort = ((object[])a[6] ?? new object[0]).Select(x => Tuple.Create(
				form.Field(Convert.ToUInt32(((object[])x)[0])), Convert.ToInt32(((object[])x)[1]) == 2)).ToList();
			uint first = Convert.ToUInt32(a[7]);
			uint max = Convert.ToUInt32(a[8]);
			lock (Data.Sync)
			{
				List<Entry> matches = form.Entries.Values.Where(e => Qualifier.Matches(c, form, qualifier, e)).ToList();
				matches.Sort((x, y) =>
				{
					foreach (Tuple<FieldDef, bool> s in sort)
					{
						int order = Qualifier.Order(ValueOf(form, s.Item1, x), ValueOf(form, s.Item1, y));
						if (order != 0)
						{
							return s.Item2 ? -order : order;
						}
					}
					return string.CompareOrdinal(x.Id, y.Id);
				});
				IEnumerable<Entry> page = matches.Skip((int)Math.Min(first, int.MaxValue));
				if (max > 0)
				{
					page = page.Take((int)Math.Min(max, int.MaxValue));
				}
				a[9] = page.Select(e => (object)new object[] { e.Id,
					withFields ? (object)FieldValues(form, e, columns) : Description(form, e, listFields) }).ToArray();
				a[10] = matches.Count;
			}
		}

		/// <summary>
		/// ARGetMultipleEntries: 3 formName, 4 entryIds, 5 idList, 6 existList (out),
		/// 7 fieldValueLists (out, null where the entry does not exist).
		/// </summary>
		public static void GetMultiple(Ctx c, object[] a)
		{
			FormDef form = c.Server.Form((string)a[3]).Regular();
			object[] ids = (object[])a[4] ?? new object[0];
			object[] fieldIds = (object[])a[5];
			object[] exist = new object[ids.Length];
			object[] lists = new object[ids.Length];
			lock (Data.Sync)
			{
				for (int i = 0; i < ids.Length; i++)
				{
					Entry entry = null;
					bool found = ids[i] != null && form.Entries.TryGetValue((string)ids[i], out entry);
					exist[i] = found;
					lists[i] = found ? FieldValues(form, entry, fieldIds) : null;
				}
			}
			a[6] = exist;
			a[7] = lists;
		}

		private static Entry Find(FormDef form, string id)
		{
			Entry entry;
			if (id == null || !form.Entries.TryGetValue(id, out entry))
			{
				throw new ARError(ARError.NoEntry, id);
			}
			return entry;
		}

		/// <summary>
		/// Applies given values to an entry (all or nothing): each given field must exist and its
		/// value convert; on create a field not given takes its default (2 Submitter the control
		/// user); a diary value appends an entry; then the server-kept fields and the status history
		/// are updated and required fields checked (ERROR 326).
		/// </summary>
		private static void Apply(Ctx c, FormDef form, Entry entry, object[] list, bool create)
		{
			Dictionary<uint, object[]> given = new Dictionary<uint, object[]>();
			foreach (object item in list ?? new object[0])
			{
				object[] fieldValue = (object[])item;
				given[form.Field(Convert.ToUInt32(fieldValue[0])).Id] = (object[])fieldValue[1];
			}
			Dictionary<uint, object> values = new Dictionary<uint, object>(entry.Values);
			uint now = Values.Now();
			foreach (FieldDef field in form.Fields.Values)
			{
				object[] value;
				if (Array.IndexOf(ServerKept, field.Id) >= 0)
				{
					continue;
				}
				if (!given.TryGetValue(field.Id, out value))
				{
					if (!create)
					{
						continue;
					}
					value = field.Id == 2 ? new object[] { 4u, c.User } : new object[] { 1u, 0u };
				}
				// An attachment as read back has no location for its content: it leaves the stored one.
				object[] attach = value[1] as object[];
				if (field.DataType == 11 && attach != null && attach[3] == null)
				{
					continue;
				}
				object stored = Values.ToField(c, field, value);
				if (field.DataType != 5)
				{
					values[field.Id] = stored;
				}
				else if (!string.IsNullOrEmpty(stored as string))
				{
					object old;
					values.TryGetValue(field.Id, out old);
					List<DiaryItem> diary = old == null ? new List<DiaryItem>() : new List<DiaryItem>((List<DiaryItem>)old);
					diary.Add(new DiaryItem { Time = now, User = c.User, Text = (string)stored });
					values[field.Id] = diary;
				}
			}
			if (create)
			{
				Keep(c, form, values, 1, new object[] { 4u, entry.Id });
				Keep(c, form, values, 3, new object[] { 7u, now });
			}
			Keep(c, form, values, 5, new object[] { 4u, c.User });
			Keep(c, form, values, 6, new object[] { 7u, now });
			foreach (FieldDef field in form.Fields.Values)
			{
				object stored;
				if (field.Option == 1 && field.Id != 15 && (!values.TryGetValue(field.Id, out stored) || stored == null))
				{
					throw new ARError(ARError.Required, field.Id.ToString());
				}
			}
			Dictionary<uint, Tuple<uint, string>> history = entry.History;
			if (KeepsHistory(form))
			{
				object status, old;
				values.TryGetValue(7, out status);
				entry.Values.TryGetValue(7, out old);
				if (status != null && (create || !status.Equals(old)))
				{
					history = new Dictionary<uint, Tuple<uint, string>>(history);
					history[(uint)status] = Tuple.Create(now, c.User);
				}
			}
			entry.Values = values;
			entry.History = history;
		}

		private static void Keep(Ctx c, FormDef form, Dictionary<uint, object> values, uint id, object[] value)
		{
			FieldDef field = form.FindField(id);
			if (field != null)
			{
				values[id] = Values.ToField(c, field, value);
			}
		}

		private static bool KeepsHistory(FormDef form)
		{
			FieldDef status = form.FindField(7);
			return form.FindField(15) != null && status != null && status.DataType == 6;
		}

		/// <summary>
		/// A field's value in an entry (field 15: the encoded status history, as char).
		/// </summary>
		public static Val ValueOf(FormDef form, FieldDef field, Entry entry)
		{
			if (field.Id == 15 && KeepsHistory(form))
			{
				if (entry.History.Count == 0)
				{
					return new Val(4, null, field);
				}
				string text = "";
				for (uint i = 0; i <= entry.History.Keys.Max(); i++)
				{
					Tuple<uint, string> change;
					text += entry.History.TryGetValue(i, out change) ? change.Item1 + "\x04" + change.Item2 + "\x03" : "\x03";
				}
				return new Val(4, text, field);
			}
			object stored;
			entry.Values.TryGetValue(field.Id, out stored);
			return new Val(field.DataType, stored, field);
		}

		private static object[] FieldValues(FormDef form, Entry entry, object[] ids)
		{
			IEnumerable<FieldDef> fields = ids == null ? form.Fields.Values : ids.Select(id => form.Field(Convert.ToUInt32(id)));
			return fields.Select(f => (object)new object[] { f.Id, Values.ToARValue(f, ValueOf(form, f, entry).Value) }).ToArray();
		}

		/// <summary>
		/// Each list field's value as text, cut to its width (0 = no cut), followed by its separator
		/// when another field comes after it.
		/// </summary>
		private static string Description(FormDef form, Entry entry, object[] listFields)
		{
			string text = "";
			for (int i = 0; i < listFields.Length; i++)
			{
				object[] listField = (object[])listFields[i];
				FieldDef field = form.Field(Convert.ToUInt32(listField[0]));
				uint width = listField[1] == null ? 0u : Convert.ToUInt32(listField[1]);
				Val value = ValueOf(form, field, entry);
				string part = Values.Text(value.Type, value.Value, field);
				if (width > 0 && part.Length > width)
				{
					part = part.Substring(0, (int)width);
				}
				if (i > 0)
				{
					text += (string)((object[])listFields[i - 1])[2];
				}
				text += part;
			}
			return text;
		}
	}
}
