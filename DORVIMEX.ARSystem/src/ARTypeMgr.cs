using System;
using System.Collections;
using System.Globalization;
using System.Reflection;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// Converts between raw API data (variants: nested object arrays) and the wrapper classes. A
	/// class is built by its static createInstance(rawData, Server), else by its
	/// (rawData, Server) constructor, else by its parameterless constructor followed by its
	/// fromVariant(rawData, Server) method or, without one, by filling each field marked
	/// [ARStructMemTypeInfo(Offset=n)] from position n. toVariant goes the other way, using a
	/// class's static ToVariant(object, Server) where it has one.
	/// </summary>
	public class ARTypeMgr
	{
		private const BindingFlags AnyStatic = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
		private const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		private static readonly ARTypeMgr _instance = new ARTypeMgr();

		private ARTypeMgr()
		{
		}

		public static ARTypeMgr Instance
		{
			get { return _instance; }
		}

		public object ObjectFromVariant(Type type, object rawData, Server server)
		{
			if (rawData == null)
			{
				return null;
			}
			if (type.IsInstanceOfType(rawData) && (!(rawData is object[]) || type.IsAssignableFrom(typeof(object[]))))
			{
				return rawData;
			}
			if (type == typeof(DateTime))
			{
				return Util.GetDateTime(Convert.ToUInt32(rawData));
			}
			if (type.IsEnum)
			{
				return Enum.ToObject(type, Convert.ToInt64(rawData));
			}
			if (typeof(IConvertible).IsAssignableFrom(type))
			{
				return Convert.ChangeType(rawData, type, CultureInfo.InvariantCulture);
			}
			if (type == typeof(DiaryList))
			{
				return DiaryList.Decode((string)rawData);
			}
			if (type == typeof(ArrayList))
			{
				return ArrayListFromVariant(null, (object[])rawData, server);
			}
			object[] args = new object[] { rawData, server };
			MethodInfo create = FindBuilder(type.GetMethods(AnyStatic), "createInstance", rawData);
			if (create != null)
			{
				return create.Invoke(null, args);
			}
			ConstructorInfo constructor = FindBuilder(type.GetConstructors(AnyInstance), null, rawData);
			if (constructor != null)
			{
				return constructor.Invoke(args);
			}
			object instance = Activator.CreateInstance(type, true);
			MethodInfo fromVariant = FindBuilder(type.GetMethods(AnyInstance), "fromVariant", rawData);
			if (fromVariant != null)
			{
				fromVariant.Invoke(instance, args);
				return instance;
			}
			foreach (FieldInfo field in StructFields(type))
			{
				ARStructMemTypeInfoAttribute member = (ARStructMemTypeInfoAttribute)field.GetCustomAttributes(typeof(ARStructMemTypeInfoAttribute), false)[0];
				object value = Util.GetAt(rawData, (int)member.Offset);
				if (value != null)
				{
					field.SetValue(instance, ObjectFromVariant(field.FieldType, value, server));
				}
			}
			return instance;
		}

		/// <summary>
		/// One element per raw element, each built as elementType; a null elementType keeps the
		/// raw elements as they are. Null raw data gives an empty list.
		/// </summary>
		public ArrayList ArrayListFromVariant(Type elementType, object[] rawData, Server server)
		{
			ArrayList list = new ArrayList();
			if (rawData != null)
			{
				foreach (object element in rawData)
				{
					list.Add(elementType == null ? element : ObjectFromVariant(elementType, element, server));
				}
			}
			return list;
		}

		internal ArrayList ArrayListFromVariant<T>(T rawData, Server server)
		{
			Array elements = rawData as Array;
			return elements == null ? new ArrayList() : new ArrayList(elements);
		}

		/// <summary>
		/// Builds a dictionary of dictionaryType with one item per raw element: the key at keyPath
		/// converted to keyType, the value at valuePath converted to valueType. An "ARValue" value
		/// is handed raw to the dictionary's own Add(key, value) where it declares one (that Add
		/// converts it); "ARValue" and "ARPropValue" values are otherwise converted with
		/// Util.ConvertFromARValue.
		/// </summary>
		public IDictionary BuildCustomDictionaryFromVariant(Type dictionaryType, string keyType, int[] keyPath, string valueType, int[] valuePath, object[] rawData, Server server)
		{
			IDictionary dictionary = (IDictionary)Activator.CreateInstance(dictionaryType, true);
			if (rawData == null)
			{
				return dictionary;
			}
			Type keyClass = FindType(keyType);
			MethodInfo add = dictionaryType.GetMethod("Add", new Type[] { keyClass, typeof(object) });
			bool ownAdd = add != null && add.GetParameters()[0].ParameterType == keyClass;
			foreach (object element in rawData)
			{
				object key = ObjectFromVariant(keyClass, Util.GetAt(element, keyPath), server);
				object value = Util.GetAt(element, valuePath);
				if (valueType == "ARValue" && ownAdd)
				{
					add.Invoke(dictionary, new object[] { key, value });
					continue;
				}
				if (valueType == "ARValue" || valueType == "ARPropValue")
				{
					value = Util.ConvertFromARValue((object[])value, false, false);
				}
				else
				{
					value = ObjectFromVariant(FindType(valueType), value, server);
				}
				dictionary[key] = value;
			}
			return dictionary;
		}

		/// <summary>
		/// The raw form of a value: simple values as they are (decimals as invariant strings,
		/// times as AR timestamps, enumerations as their number), a class with a static
		/// ToVariant(object, Server) through it, lists and arrays element by element, dictionaries
		/// as {key, value} pairs (values of an "ARValue" dictionary as raw AR values), and classes
		/// with [ARStructMemTypeInfo] fields as the array of those fields by offset.
		/// </summary>
		public object toVariant(object value)
		{
			if (value == null || value is string || value is byte[] || value is object[])
			{
				return value;
			}
			Type type = value.GetType();
			if (value is decimal)
			{
				return ((decimal)value).ToString(CultureInfo.InvariantCulture);
			}
			if (value is DateTime)
			{
				return Util.GetARTimestamp((DateTime)value);
			}
			if (type.IsEnum)
			{
				return Convert.ChangeType(value, Enum.GetUnderlyingType(type));
			}
			if (type.IsPrimitive)
			{
				return value;
			}
			MethodInfo convert = type.GetMethod("ToVariant", AnyStatic, null, new Type[] { typeof(object), typeof(Server) }, null);
			if (convert != null)
			{
				return convert.Invoke(null, new object[] { value, null });
			}
			IDictionary dictionary = value as IDictionary;
			if (dictionary != null)
			{
				ARStructTypeInfoAttribute info = (ARStructTypeInfoAttribute)Attribute.GetCustomAttribute(type, typeof(ARStructTypeInfoAttribute));
				bool arValues = info != null && info.MembersTypeString != null && info.MembersTypeString.EndsWith("|ARValue");
				object[] pairs = new object[dictionary.Count];
				int i = 0;
				foreach (DictionaryEntry entry in dictionary)
				{
					pairs[i++] = new object[] { toVariant(entry.Key), arValues ? Util.ConvertToARValue(entry.Value) : toVariant(entry.Value) };
				}
				return pairs;
			}
			ICollection collection = value as ICollection;
			if (collection != null)
			{
				object[] elements = new object[collection.Count];
				int i = 0;
				foreach (object element in collection)
				{
					elements[i++] = toVariant(element);
				}
				return elements;
			}
			FieldInfo[] fields = StructFields(type);
			if (fields.Length == 0)
			{
				return value;
			}
			object[] raw = new object[0];
			foreach (FieldInfo field in fields)
			{
				ARStructMemTypeInfoAttribute member = (ARStructMemTypeInfoAttribute)field.GetCustomAttributes(typeof(ARStructMemTypeInfoAttribute), false)[0];
				if (raw.Length <= member.Offset)
				{
					Array.Resize(ref raw, (int)member.Offset + 1);
				}
				raw[member.Offset] = toVariant(field.GetValue(value));
			}
			return raw;
		}

		/// <summary>
		/// The fields of a class and its base classes that are marked [ARStructMemTypeInfo].
		/// </summary>
		private static FieldInfo[] StructFields(Type type)
		{
			ArrayList fields = new ArrayList();
			for (Type t = type; t != null; t = t.BaseType)
			{
				foreach (FieldInfo field in t.GetFields(AnyInstance | BindingFlags.DeclaredOnly))
				{
					if (field.IsDefined(typeof(ARStructMemTypeInfoAttribute), false))
					{
						fields.Add(field);
					}
				}
			}
			return (FieldInfo[])fields.ToArray(typeof(FieldInfo));
		}

		/// <summary>
		/// The method (of the given name) or constructor (name null) that takes (rawData, Server),
		/// rawData as object[] or object.
		/// </summary>
		private static T FindBuilder<T>(T[] candidates, string name, object rawData) where T : MethodBase
		{
			foreach (T candidate in candidates)
			{
				ParameterInfo[] parameters = candidate.GetParameters();
				if ((name == null || candidate.Name == name) && parameters.Length == 2
					&& parameters[1].ParameterType == typeof(Server)
					&& parameters[0].ParameterType.IsInstanceOfType(rawData))
				{
					return candidate;
				}
			}
			return null;
		}

		/// <summary>
		/// A type by full name, or by its name within this library, in any loaded assembly.
		/// </summary>
		private static Type FindType(string name)
		{
			if (name == "string")
			{
				return typeof(string);
			}
			Type type = Type.GetType(name) ?? typeof(ARTypeMgr).Assembly.GetType(name) ?? typeof(ARTypeMgr).Assembly.GetType("DORVIMEX.ARSystem." + name);
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				type = type ?? assembly.GetType(name);
			}
			return type;
		}
	}
}
