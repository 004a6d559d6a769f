/*
 * Groups the numeric codes that the wrappers store, cast or compare against raw data: form
 * property keys, container reference types, data type codes, container and reference types, and
 * time spans in seconds. Other classes use these numbers directly, for example ARXIntegerWriter
 * casts ARStatusList.DataType to uint. Changing a value therefore changes how those codes are read
 * and written.
 */
using System;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// Codes of the server's object definitions that the containers and forms store.
	/// </summary>
	internal class ARServerDefs
	{
		/// <summary>
		/// Keys of ARForm.Properties.
		/// </summary>
		internal enum AR_FORM_PROPERTIES
		{
			AR_FORM_PROP_INFO_CAPABILITY = 0,
			AR_FORM_PROP_DISPLAY_IN_STATUS_BAR = 1
		}

		internal enum AR_PACK_OBJECT_REFERENCE
		{
			AR_PACK_OBJ_REF_FLTGUIDE_STATIC_LABEL = 0
		}

		/// <summary>
		/// Reference types of container items. AR_PACKING_OBJ_CON and the AR_PACKING_LIST_*
		/// indicators are the numbers PackingListItem.ObjectType maps to and from.
		/// </summary>
		internal enum AR_PACK_OBJ_TYPE
		{
			/// <summary>
			/// The AR_PACKING_LIST_* values are hexadecimal: 0x800F is 32783, 0x8010 is 32784,
			/// 0x8011 is 32785, 0x8019 is 32793 and 0x8021 is 32801. All of them sit far above the
			/// 100 to 127 range of the AR_PACKING_OBJ_* codes and the 6 of AR_PACKING_OBJ_CON, so
			/// no two members share a number.
			/// </summary>
			AR_PACKING_OBJ_CON = 6,
			AR_PACKING_LIST_ACTIVE_LINK_GUIDE_INDICATOR = 0x800F,
			AR_PACKING_LIST_APPLICATION_INDICATOR = 0x8010,
			AR_PACKING_LIST_PACKING_LIST_INDICATOR = 0x8011,
			AR_PACKING_LIST_FILTER_GUIDE_INDICATOR = 0x8019,
			AR_PACKING_LIST_WEBSERVICE_INDICATOR = 0x8021,
			AR_PACKING_OBJ_ABOUT_BOX_ICON = 100,
			AR_PACKING_OBJ_ADD_FIELDS = 101,
			AR_PACKING_OBJ_APP_FORMS_MAX = 102,
			AR_PACKING_OBJ_APP_FORM_FIELD_INDICATOR = 103,
			AR_PACKING_OBJ_APP_FORM_INDICATOR = 104,
			AR_PACKING_OBJ_APP_PACKING_LIST_PRIMARY_FORM_INDICATOR = 105,
			AR_PACKING_OBJ_APP_REPORT_OVERLAID_BEHAVIOR = 106,
			AR_PACKING_OBJ_APP_REPORT_OVERLAID_FIELDS = 107,
			AR_PACKING_OBJ_APP_REPORT_QUALIFICATION = 108,
			AR_PACKING_OBJ_APP_STYLESHEET = 109,
			AR_PACKING_OBJ_DEFAULT_PERM = 110,
			AR_PACKING_OBJ_DISABLE_BEGINTASK = 111,
			AR_PACKING_OBJ_DISPLAY_ACT_PROPERTY = 112,
			AR_PACKING_OBJ_FILE = 113,
			AR_PACKING_OBJ_FIXED_HEADER = 114,
			AR_PACKING_OBJ_FLTGUIDE = 115,
			AR_PACKING_OBJ_FORM = 116,
			AR_PACKING_OBJ_FORM_ACT_FIELDS = 117,
			AR_PACKING_OBJ_MAPPING = 118,
			AR_PACKING_OBJ_OPERATION = 119,
			AR_PACKING_OBJ_PUBLISH_WSDL_LOC = 120,
			AR_PACKING_OBJ_SMALL_ICON = 121,
			AR_PACKING_OBJ_VERSION = 122,
			AR_PACKING_OBJ_VIEW = 123,
			AR_PACKING_OBJ_WEBSERVICE = 124,
			AR_PACKING_OBJ_WEBSERVICE_PROPERTIES = 125,
			AR_PACKING_OBJ_WEBSERVICE_WSDL = 126,
			AR_PACKING_OBJ_XML_SCHEMA_LOCATION = 127
		}
	}

	/// <summary>
	/// This class only carries the DataType codes. ARXIntegerWriter casts them to uint and compares
	/// them with the first element of a raw value.
	/// </summary>
	internal class ARStatusList
	{
		/// <summary>
		/// The AR data type codes (Constants.AR_DATA_TYPE_*).
		/// </summary>
		internal enum DataType
		{
			/// <summary>
			/// The codes are not contiguous: 1, 9 and 15 to 32 have no name here, and tableType and
			/// columnType sit at 33 and 34.
			/// </summary>
			integerType = 2,
			realType = 3,
			charType = 4,
			diaryType = 5,
			enumType = 6,
			timeType = 7,
			bitmaskType = 8,
			decimalType = 10,
			attachType = 11,
			currencyType = 12,
			dateType = 13,
			timeOfDayType = 14,
			tableType = 33,
			columnType = 34
		}
	}

	/// <summary>
	/// Enum and Decimal share the numbers 6 and 10 with ARStatusList.DataType.enumType and
	/// decimalType, so a cast between the two enums keeps those values.
	/// </summary>
	public enum ARDataType
	{
		AR_DATA_TYPE_KEYWORD = 1,
		Enum = 6,
		Decimal = 10
	}

	internal enum ARFieldType
	{
		AR_FIELD_DATA = 1
	}

	internal enum ARContainerType
	{
		AR_CONTAINER_ACTIVE_LINK_GUIDE = 1,
		AR_CONTAINER_APPLICATION = 2,
		AR_CONTAINER_PACK = 3,
		AR_CONTAINER_FILTER_GUIDE = 4,
		AR_CONTAINER_WEBSERVICE = 5
	}

	internal enum ARReferenceType
	{
		AR_REFERENCE_ACTLINK = 5
	}

	internal enum ARCOMValueType
	{
		AR_COM_VALUE_FIELD = 1,
		AR_COM_VALUE_VALUESTRUCT = 2
	}

	/// <summary>
	/// 0x100 is 256, the single bit 8, so it can be set or tested with a bitwise OR or AND against
	/// a 32-bit mask.
	/// </summary>
	internal enum ContainerMembersModifiedBitVector32
	{
		ContainerRefsModifiedBitVector32 = 0x100
	}

	internal class ARTimestamp
	{
		/// <summary>
		/// 3600 is 60 × 60 and 86400 is 24 × 3600. For example, 90061 seconds splits into 1 day, 1
		/// hour, 1 minute and 1 second.
		/// </summary>
		internal const int SECONDS_IN_MINUTE = 60;
		internal const int SECONDS_IN_HOUR = 3600;
		internal const int SECONDS_IN_DAY = 86400;
	}
}
