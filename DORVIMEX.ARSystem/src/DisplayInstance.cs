using System;
using System.Runtime.InteropServices;
using System.Collections;
namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// Display property map from integer property IDs to values, marshalled as a two-member struct
	/// of ID and value.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual),
	ProgId("DORVIMEX.ARSystem.DisplayInstance"),
	Guid("347ee1ae-24d4-4c97-9905-29e14c850518"),
	ARStructTypeInfo("ARDisplayInstanceStruct", 2,
					 MembersTypeString = "System.Int32|ARPropValue"),
	]
	public class DisplayInstance : System.Collections.DictionaryBase, System.ICloneable
	{

		[GuidAttribute("6fea2dfe-fad1-42ba-bca5-ca98beecba95")]
		public enum JustificationOption
		{
			Default,
			Left,
			Center,
			Fill,
			Right,
			Tile
		}

		[GuidAttribute("1cba902e-3a92-4e48-821b-af51d3ef08aa")]
		public enum AlignmentOption
		{
			Default,
			Top,
			Middle,
			Fill,
			Bottom,
			Tile
		}

		[GuidAttribute("e718ba5a-a069-4c78-b395-f996c5f3eef5")]
		public enum EnableOption
		{
			Default,
			ReadOnly,
			ReadWrite,
			Disabled
		}
		public DisplayInstance()
		{
		}

		internal static DisplayInstance createInstance(Object[] rawData, Server server)
		{
			// Key taken from element 0 and value from element 1 of each raw pair.
			return (DisplayInstance)ARTypeMgr.Instance.BuildCustomDictionaryFromVariant(typeof(DisplayInstance), "System.Int32", new int[] { 0 }, "ARPropValue", new int[] { 1 }, rawData, server);
		}


		/// <summary>
		/// Cues standard <see cref="IDictionary"/> to provide the ability to retrieve
		/// a property value.
		///
		/// See standard IList and IDictionary for more information about COM methods.
		/// </summary>
		[ComVisible(false)]
		public virtual object this[int propId]
		{
			// Reading a missing ID returns null, as the underlying Hashtable does, rather than
			// throwing.
			get { return Dictionary[propId]; }
			set { Dictionary[propId] = value; }
		}

		/// <summary>
		/// Cues standard <see cref="IDictionary"/> to provide the ability to add a
		/// property value.
		///
		/// See standard IList and IDictionary for more information about COM methods.
		/// </summary>
		public virtual void Add(int propId, object value)
		{
			// Throws on a duplicate ID, unlike the indexer and SetProperty, which overwrite.
			Dictionary.Add(propId, value);
		}

		/// <summary>
		/// Cues standard <see cref="IDictionary"/> to provide the ability to determine
		/// if this object contains a property value.
		///
		/// See standard IList and IDictionary for more information about COM methods.
		/// </summary>
		public virtual bool Contains(int propId)
		{
			return Dictionary.Contains(propId);
		}

		/// <summary>
		/// Cues standard <see cref="IDictionary"/> to provide the ability to determine
		/// if this object contains a property value.
		///
		/// See standard IList and IDictionary for more information about COM methods.
		/// </summary>
		public virtual bool ContainsKey(int propId)
		{
			return Dictionary.Contains(propId);
		}

		/// <summary>
		/// Cues standard <see cref="IDictionary"/> to provide the ability to determine
		/// if this object contains a property value.
		///
		/// See standard IList and IDictionary for more information about COM methods.
		/// </summary>
		public virtual bool ContainsValue(Object value)
		{
			// Linear scan using Object.Equals, so boxed values of different numeric types do not
			// match.
			foreach (object val in Dictionary.Values)
				if (Object.Equals(val, value))
					return true;
			return false;
		}

		/// <summary>
		/// Cues standard <see cref="IDictionary"/> to provide the ability to remove a
		/// property value.
		///
		/// See standard IList and IDictionary for more information about COM methods.
		/// </summary>
		public virtual void Remove(int propId)
		{
			Dictionary.Remove(propId);
		}

		/// <summary>
		/// Cues standard <see cref="IDictionary"/> to provide the ability to retrieve
		/// all the property IDs.
		///
		/// See standard IList and IDictionary for more information about COM methods.
		/// </summary>
		public virtual ICollection Keys
		{
			get { return Dictionary.Keys; }
		}

		/// <summary>
		/// Cues standard <see cref="IDictionary"/> to provide the ability to retrieve
		/// all the property values.
		///
		/// See standard IList and IDictionary for more information about COM methods.
		/// </summary>
		public virtual ICollection Values
		{
			get { return Dictionary.Values; }
		}

		public string Label
		{
			get
			{
				// Property 20 is the label; a missing property reads as an empty string.
				object label = GetProperty(Constants.AR_DPROP_LABEL);
				return (label == null) ? "" : label.ToString();
			}
			set
			{
				SetProperty(Constants.AR_DPROP_LABEL, value);
			}
		}

		public bool Visible
		{
			get
			{
				object visible = GetProperty(Constants.AR_DPROP_VISIBLE);
				// Any non-zero stored value counts as visible; a missing property counts as
				// hidden.
				return (visible != null && Convert.ToUInt32(visible) != 0);
			}
			set
			{
				SetProperty(Constants.AR_DPROP_VISIBLE, (value) ? 1 : 0);
			}
		}
		public EnableOption Enabled
		{
			get
			{
				object enabled = GetProperty(Constants.AR_DPROP_ENABLE);
				// A stored integer outside the enum range is cast without checking and returns an
				// undefined option.
				return (enabled == null) ? EnableOption.Default : (EnableOption)Convert.ToInt32(enabled);
			}
			set
			{
				SetProperty(Constants.AR_DPROP_ENABLE, Convert.ToInt32(value));
			}
		}

		public JustificationOption Justification
		{
			get
			{
				object justif = GetProperty(Constants.AR_DPROP_JUSTIFY);
				return (justif == null) ? JustificationOption.Default : (JustificationOption)Convert.ToInt32(justif);
			}
			set
			{
				SetProperty(Constants.AR_DPROP_JUSTIFY, Convert.ToInt32(value));
			}
		}

		public AlignmentOption Alignment
		{
			get
			{
				object align = GetProperty(Constants.AR_DPROP_ALIGN);
				return (align == null) ? AlignmentOption.Default : (AlignmentOption)Convert.ToInt32(align);
			}
			set
			{
				SetProperty(Constants.AR_DPROP_ALIGN, Convert.ToInt32(value));
			}
		}

		public string LabelColorText
		{
			get
			{
				object lblColorText = GetProperty(Constants.AR_DPROP_LABEL_COLOR_TEXT);
				return (lblColorText == null) ? "" : lblColorText.ToString();
			}
			set
			{
				SetProperty(Constants.AR_DPROP_LABEL_COLOR_TEXT, value);
			}
		}

		public string LabelFontStyle
		{
			get
			{
				object lblFontStyle = GetProperty(Constants.AR_DPROP_LABEL_FONT_STYLE);
				return (lblFontStyle == null) ? "" : lblFontStyle.ToString();
			}
			set
			{
				SetProperty(Constants.AR_DPROP_LABEL_FONT_STYLE, value);
			}
		}

		public uint LabelFontSize
		{
			get
			{
				object lblFontSize = GetProperty(Constants.AR_DPROP_LABEL_FONT_SIZE);
				// A missing size reads as 0, which cannot be told apart from a stored 0.
				return (lblFontSize == null) ? 0 : Convert.ToUInt32(lblFontSize);
			}
			set
			{
				// Stored as a boxed uint, while the enum setters store boxed ints; readers convert
				// either way.
				SetProperty(Constants.AR_DPROP_LABEL_FONT_SIZE, value);
			}
		}


		public bool PropertyExists(int propTag)
		{
			// Keys must be Int32: a key boxed as another type does not match, since Hashtable
			// compares boxed keys by type.
			return this.Properties.Contains(Convert.ToInt32(propTag));
		}

		public object GetProperty(int propTag)
		{
			return (PropertyExists(propTag)) ? Properties[propTag] : null;
		}

		public void SetProperty(int propTag, object val)
		{
			Properties[propTag] = val;
		}

		public void RemoveProperty(int propTag)
		{
			Properties.Remove(propTag);
		}

		[ComVisible(false)]
		public IDictionary Properties
		{
			get
			{
				return Dictionary;
			}
			set
			{
				// Merges into the current map and never clears it, so keys missing from value
				// stay. Keys are normalised to Int32.
				foreach (DictionaryEntry entry in value)
				{
					Dictionary[Convert.ToInt32(entry.Key)] = entry.Value;
				}
			}

		}

		/// <summary>
		/// Shallow copy: the new map holds the same value references.
		/// </summary>
		public object Clone()
		{
			DisplayInstance newDispInstance = new DisplayInstance();
			foreach (DictionaryEntry entry in this.Dictionary)
			{
				newDispInstance[Convert.ToInt32(entry.Key)] = entry.Value;
			}
			return newDispInstance;
		}
	};
}
