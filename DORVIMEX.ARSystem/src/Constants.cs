/*
 * Defines one value type whose members are all public const fields: file and directory names, size
 * limits, and integer or string codes grouped by shared name prefixes. None of the code runs on
 * its own; callers compare, combine or index with these values. Because a const value is copied
 * into each caller when that caller is compiled, a changed number only reaches assemblies that are
 * rebuilt. Some groups are plain sequences counted from 0 or 1, others are single-bit values that
 * combine with bitwise OR, and a few values are the OR of others. The same number often appears in
 * unrelated groups, so a bare value cannot be decoded without knowing which group it came from.
 */
namespace DORVIMEX.ARSystem
{
	using System;
using System.Runtime.InteropServices;

/// <summary>
/// The GuidAttribute from System.Runtime.InteropServices fixes the identifier COM interop uses for
/// this type, so it does not change between builds. The struct has no instance fields, only
/// constants, so an instance carries no data and every member is reached through the type name, for
/// example Constants.AR_RETURN_OK.
/// </summary>
[GuidAttribute("4b5d8d11-741c-4b8a-a011-810bde4cbbf6")]
	public struct Constants
	{
		/// <summary>
		/// The first block holds file and directory names. Each *_WIN32 entry pairs with an
		/// unsuffixed one of the same role, such as AR_HOME_CONFIGFILE_WIN32 "ar.cfg" beside
		/// AR_HOME_CONFIGFILE "ar.conf", so code must choose the member that matches the platform
		/// it builds paths for.
		/// </summary>
		public const System.String AR_SYSTEM_NAME = "Action Request System";
		/// <summary>
		/// AR_HOME_CONFIGDIR_WIN32 is a bare relative name, while the unsuffixed AR_HOME_CONFIGDIR
		/// is the absolute "/etc". A path built from the Windows value stays relative until it is
		/// joined to a base directory.
		/// </summary>
		public const System.String AR_HOME_CONFIGDIR_WIN32 = "conf";
		public const System.String AR_HOME_CONFIGFILE_WIN32 = "ar.cfg";
		public const System.String AR_HOME_DB_CONFIGFILE_WIN32 = "ardb.cfg";
		public const System.String AR_HOME_AUDIT_CONFIGFILE_WIN32 = "araudit.cfg";
		/// <summary>
		/// The doubled backslash is a C# escape, so the string at run time is c:\arservdb with a
		/// single separator. The verbatim literal @"c:\arservdb" would hold the same text.
		/// </summary>
		public const System.String AR_HOME_DEFAULT_WIN32 = "c:\\arservdb";
		/// <summary>
		/// Holds the name of an environment variable, not a path. Code that wants its value has to
		/// look it up, for example with Environment.GetEnvironmentVariable, and handle the case
		/// where it is unset, which that call reports as null.
		/// </summary>
		public const System.String AR_ENV_CONFIGDIR = "ARCONFIGDIR";
		/// <summary>
		/// "/etc" here and "/usr/ar" below are absolute paths with forward slashes, the
		/// counterparts of the *_WIN32 entries above.
		/// </summary>
		public const System.String AR_HOME_CONFIGDIR = "/etc";
		public const System.String AR_HOME_CONFIGFILE = "ar.conf";
		public const System.String AR_HOME_DB_CONFIGFILE = "ardb.conf";
		public const System.String AR_HOME_DEFAULT = "/usr/ar";
		public const System.String AR_HOME_AUDIT_CONFIGFILE = "araudit.conf";
		/// <summary>
		/// Bare file names with no directory part. Each has to be combined with a directory, for
		/// example with Path.Combine, before it names a file to open.
		/// </summary>
		public const System.String AR_LOG_FILE = "ar.log";
		public const System.String AR_DIRECTORY_FILE = "ar";
		public const System.String AR_APPL_AUDIT_FILE = "appl.aud";
		public const System.String AR_APPL_VIOLATION_FILE = "appl.vio";
		/// <summary>
		/// AR_DIRECTORY_AR_TAG is "AR" in upper case, while AR_DIRECTORY_FILE is "ar" in lower
		/// case. C# string equality with == is ordinal and case-sensitive, so the two never compare
		/// equal.
		/// </summary>
		public const System.String AR_DIRECTORY_AR_TAG = "AR";
		/// <summary>
		/// Size and count limits start here. AR_MAX_NAME_SIZE and AR_MAX_ACCESS_NAME_SIZE below are
		/// 254, one less than the common 255. A length check that borrows a neighbouring 255 limit
		/// for a name therefore allows one more unit than these constants do.
		/// </summary>
		public const System.Int32 AR_MAX_ACTIONS = 25;
		/// <summary>
		/// 4095 is 2^12 − 1, the same one-below-a-power-of-two shape as the many 255 (2^8 − 1)
		/// limits around it.
		/// </summary>
		public const System.Int32 AR_MAX_AL_MESSAGE_SIZE = 4095;
		public const System.Int32 AR_MAX_AUTOMATION_SIZE = 2000;
		public const System.Int32 AR_MAX_BUFFER_SIZE = 128;
		public const System.Int32 AR_MAX_CMENU_SIZE = 255;
		public const System.Int32 AR_MAX_COMMAND_SIZE = 255;
		/// <summary>
		/// AR_MAX_DDE_ITEM is 32767, the largest value of a signed 16-bit integer (Int16.MaxValue).
		/// It still fits a short, while AR_MAX_DDE_NAME just below is only 64.
		/// </summary>
		public const System.Int32 AR_MAX_DDE_ITEM = 32767;
		public const System.Int32 AR_MAX_DDE_NAME = 64;
		public const System.Int32 AR_MAX_COM_NAME = 64;
		public const System.Int32 AR_MAX_COM_METHOD_NAME = 128;
		public const System.Int32 AR_MAX_COM_ID_SIZE = 128;
		public const System.Int32 AR_MAX_DEFAULT_SIZE = 255;
		public const System.Int32 AR_MAX_EMAIL_ADDR = 255;
		public const System.Int32 AR_MAX_ENTRYID_SIZE = 15;
		public const System.Int32 AR_MAX_GROUPLIST_SIZE = 255;
		public const System.Int32 AR_MAX_INDEX_BYTES = 255;
		public const System.Int32 AR_MAX_INDEX_FIELDS = 16;
		public const System.Int32 AR_MAX_LANG_SIZE = 15;
		public const System.Int32 AR_MAX_MACRO_VALUE = 255;
		/// <summary>
		/// AR_MAX_MENU_ITEMS is 199 and AR_MAX_MENU_LEVELS is 15. AR_MAX_LEVELS_DYNAMIC_MENU is a
		/// separate, lower depth of 5, so a depth check has to use the constant that matches the
		/// kind of menu being checked.
		/// </summary>
		public const System.Int32 AR_MAX_MENU_ITEMS = 199;
		public const System.Int32 AR_MAX_MENU_LEVELS = 15;
		public const System.Int32 AR_MAX_LEVELS_DYNAMIC_MENU = 5;
		public const System.Int32 AR_MAX_MESSAGE_SIZE = 255;
		public const System.Int32 AR_MAX_MULT_ENTRIES = 100;
		public const System.Int32 AR_MAX_NAME_SIZE = 254;
		public const System.Int32 AR_MAX_ACCESS_NAME_SIZE = 254;
		/// <summary>
		/// The value 30 is far below AR_MAX_ACCESS_NAME_SIZE (254) on the line above. Swapping the
		/// two in a length check would either reject names of 31 to 254 units or accept names the
		/// lower limit forbids.
		/// </summary>
		public const System.Int32 AR_MAX_ACCESS_NAME_SIZE_63 = 30;
		public const System.Int32 AR_MAX_ENCRYPTED_ACCESS_NAME_SIZE = 76;
		public const System.Int32 AR_MAX_HOSTID_SIZE = 100;
		public const System.Int32 AR_MAX_LICENSE_NAME_SIZE = 50;
		public const System.Int32 AR_MAX_LICENSE_KEY_SIZE = 30;
		public const System.Int32 AR_MAX_NOTIFY_SIZE = 255;
		public const System.Int32 AR_MAX_NOTIFY_LINE = 1024;
		public const System.Int32 AR_MAX_NOTIFY_USER = 255;
		public const System.Int32 AR_MAX_PATTERN_SIZE = 255;
		public const System.Int32 AR_MAX_RELATED_SIZE = 128;
		public const System.Int32 AR_MAX_SCHEMAID_SIZE = 5;
		public const System.Int32 AR_MAX_SERVER_SIZE = 64;
		public const System.Int32 AR_MAX_SDESC_SIZE = 255;
		public const System.Int32 AR_MAX_SUBJECT_SIZE = 255;
		/// <summary>
		/// AR_MAX_FILENAME_SIZE (12) is AR_MAX_FILENAME_BASE (8) plus four, leaving four units
		/// beyond the base part. AR_MAX_FULL_FILENAME (255) is a separate, much larger limit.
		/// </summary>
		public const System.Int32 AR_MAX_FILENAME_SIZE = 12;
		public const System.Int32 AR_MAX_FILENAME_BASE = 8;
		public const System.Int32 AR_MAX_FULL_FILENAME = 255;
		public const System.Int32 AR_MAX_TBLFLD_NUMCOLS = 255;
		/// <summary>
		/// 9999 is the largest four-digit decimal number. Like AR_MAX_TBLFLD_NUMCOLS (255) above it
		/// is an upper bound, so a requested row count above it is out of range for this constant.
		/// </summary>
		public const System.Int32 AR_MAX_TBLFLD_RETROWS = 9999;
		public const System.Int32 AR_MAX_COLFLD_COLLENGTH = 255;
		public const System.Int32 AR_MAX_CURRENCY_CODE_SIZE = 3;
		public const System.Int32 MAXHOSTNAMELEN = 255;
		public const System.Int32 AR_MAX_FLATFILE_LIMIT = 10000000;
		/// <summary>
		/// AR_WARN_FLATFILE_LIMIT is exactly 90 percent of AR_MAX_FLATFILE_LIMIT (9,000,000 of
		/// 10,000,000). A size s with 9,000,000 &lt;= s &lt; 10,000,000 lies in the band between
		/// the two. When a check tests the warning limit first, it must not stop there, or sizes at
		/// or above 10,000,000 would only warn.
		/// </summary>
		public const System.Int32 AR_WARN_FLATFILE_LIMIT = 9000000;
		/// <summary>
		/// Declared Int64 although 2147483647 equals Int32.MaxValue. Assigning this long constant
		/// to an int needs an explicit cast even though the value fits, and adding to it as a long
		/// cannot overflow where the same sum in int would.
		/// </summary>
		public const System.Int64 AR_MAX_BLOB_SIZE = 2147483647L;
		/// <summary>
		/// AR_NO_LICENSE_DB_LIMIT (2,000,000) is 1000 times AR_NO_LICENSE_DB_COUNT (2000). The two
		/// are separate constants, so a change to one does not follow the other.
		/// </summary>
		public const System.Int32 AR_NO_LICENSE_DB_LIMIT = 2000000;
		public const System.Int32 AR_NO_LICENSE_DB_COUNT = 2000;
		/// <summary>
		/// License types 0–3 are a closed sequence, not bit flags. FIXED2 is 3, the same as
		/// FIXED|FLOATING (1|2), so a test like (t &amp; AR_LICENSE_TYPE_FIXED) != 0 is true for
		/// both FIXED and FIXED2. Compare with == instead.
		/// </summary>
		public const System.Int32 AR_LICENSE_TYPE_NONE = 0;
		public const System.Int32 AR_LICENSE_TYPE_FIXED = 1;
		public const System.Int32 AR_LICENSE_TYPE_FLOATING = 2;
		public const System.Int32 AR_LICENSE_TYPE_FIXED2 = 3;
		public const System.Int32 AR_DEFAULT_INTERVAL = 300;
		public const System.Int32 AR_MAX_GOTOGUIDE_LABEL_SIZE = 128;
		public const System.Int32 AR_MAX_WAIT_CONT_TITLE_SIZE = 64;
		/// <summary>
		/// Because this is a const, its value 10 is copied into every assembly that reads it. A
		/// caller compiled against 10 keeps using 10 until it is rebuilt, even if the value here
		/// changes.
		/// </summary>
		public const System.Int32 AR_CURRENT_API_VERSION = 10;
		/// <summary>
		/// AR_NATIVE_ENCRYPTION and AR_ENCRYPTION_VERSION share 48, and AR_UNICODE_ENCRYPTION and
		/// AR_ENCRYPTION_VERSION_2 share 49. A switch that lists both names of one pair as case
		/// labels fails to compile with a duplicate case label.
		/// </summary>
		public const System.Int32 AR_NATIVE_ENCRYPTION = 48;
		public const System.Int32 AR_UNICODE_ENCRYPTION = 49;
		public const System.Int32 AR_ENCRYPTION_VERSION = 48;
		public const System.Int32 AR_ENCRYPTION_VERSION_2 = 49;
		/// <summary>
		/// FALSE/False and TRUE/True are Int32 values 0 and 1, not C# bool. An int cannot be used
		/// directly as an if condition, so callers compare, for example flag == Constants.TRUE. Any
		/// nonzero value other than 1 is not equal to TRUE.
		/// </summary>
		public const System.Int32 FALSE = 0;
		public const System.Int32 False = 0;
		public const System.Int32 TRUE = 1;
		public const System.Int32 True = 1;
		/// <summary>
		/// Return codes rise from 0 to 6. A test of status &gt;= AR_RETURN_ERROR (2) also catches
		/// FATAL, BAD_STATUS, PROMPT and ACCESSIBLE (3–6), so the later codes need exact
		/// comparisons wherever they must be handled differently.
		/// </summary>
		public const System.Int32 AR_RETURN_OK = 0;
		public const System.Int32 AR_RETURN_WARNING = 1;
		public const System.Int32 AR_RETURN_ERROR = 2;
		public const System.Int32 AR_RETURN_FATAL = 3;
		public const System.Int32 AR_RETURN_BAD_STATUS = 4;
		public const System.Int32 AR_RETURN_PROMPT = 5;
		public const System.Int32 AR_RETURN_ACCESSIBLE = 6;
		/// <summary>
		/// Byte-list formats form a plain sequence 0–5, with the self-defined case at 0.
		/// </summary>
		public const System.Int32 AR_BYTE_LIST_SELF_DEFINED = 0;
		public const System.Int32 AR_BYTE_LIST_WIN30_BITMAP = 1;
		public const System.Int32 AR_BYTE_LIST_JPEG = 2;
		public const System.Int32 AR_BYTE_LIST_TIFF = 3;
		public const System.Int32 AR_BYTE_LIST_TARGA = 4;
		public const System.Int32 AR_BYTE_LIST_PCX = 5;
		/// <summary>
		/// Data-type codes are not contiguous: 0–14 form the first block, then 30–37 and 40–43. A
		/// range check 0 &lt;= t &lt;= 14 accepts exactly the first block. An array indexed
		/// directly by type must have 44 slots to reach AR_DATA_TYPE_DISPLAY (43).
		/// </summary>
		public const System.Int32 AR_DATA_TYPE_NULL = 0;
		public const System.Int32 AR_DATA_TYPE_KEYWORD = 1;
		public const System.Int32 AR_DATA_TYPE_INTEGER = 2;
		public const System.Int32 AR_DATA_TYPE_REAL = 3;
		public const System.Int32 AR_DATA_TYPE_CHAR = 4;
		public const System.Int32 AR_DATA_TYPE_DIARY = 5;
		public const System.Int32 AR_DATA_TYPE_ENUM = 6;
		public const System.Int32 AR_DATA_TYPE_TIME = 7;
		public const System.Int32 AR_DATA_TYPE_BITMASK = 8;
		public const System.Int32 AR_DATA_TYPE_BYTES = 9;
		public const System.Int32 AR_DATA_TYPE_DECIMAL = 10;
		public const System.Int32 AR_DATA_TYPE_ATTACH = 11;
		public const System.Int32 AR_DATA_TYPE_CURRENCY = 12;
		public const System.Int32 AR_DATA_TYPE_DATE = 13;
		public const System.Int32 AR_DATA_TYPE_TIME_OF_DAY = 14;
		/// <summary>
		/// Codes from 30 on reuse words from the AR_FIELD_TYPE flags below (TRIM, CONTROL, TABLE,
		/// COLUMN and others) but with different numbers. AR_DATA_TYPE_TRIM is 31 while
		/// AR_FIELD_TYPE_TRIM is 2, so a value from one group cannot be carried into the other by
		/// copying the number.
		/// </summary>
		public const System.Int32 AR_DATA_TYPE_JOIN = 30;
		public const System.Int32 AR_DATA_TYPE_TRIM = 31;
		public const System.Int32 AR_DATA_TYPE_CONTROL = 32;
		public const System.Int32 AR_DATA_TYPE_TABLE = 33;
		public const System.Int32 AR_DATA_TYPE_COLUMN = 34;
		public const System.Int32 AR_DATA_TYPE_PAGE = 35;
		public const System.Int32 AR_DATA_TYPE_PAGE_HOLDER = 36;
		public const System.Int32 AR_DATA_TYPE_ATTACH_POOL = 37;
		public const System.Int32 AR_DATA_TYPE_ULONG = 40;
		public const System.Int32 AR_DATA_TYPE_COORDS = 41;
		public const System.Int32 AR_DATA_TYPE_VIEW = 42;
		public const System.Int32 AR_DATA_TYPE_DISPLAY = 43;
		/// <summary>
		/// Field types are single-bit flags from 1 (bit 0) to 256 (bit 8) and combine with OR. For
		/// example DATA|TABLE|COLUMN is 1 + 32 + 64 = 97, and (mask &amp; AR_FIELD_TYPE_TABLE) != 0
		/// tests one bit.
		/// </summary>
		public const System.Int32 AR_FIELD_TYPE_DATA = 1;
		public const System.Int32 AR_FIELD_TYPE_TRIM = 2;
		public const System.Int32 AR_FIELD_TYPE_CONTROL = 4;
		public const System.Int32 AR_FIELD_TYPE_PAGE = 8;
		public const System.Int32 AR_FIELD_TYPE_PAGE_HOLDER = 16;
		public const System.Int32 AR_FIELD_TYPE_TABLE = 32;
		public const System.Int32 AR_FIELD_TYPE_COLUMN = 64;
		public const System.Int32 AR_FIELD_TYPE_ATTACH = 128;
		public const System.Int32 AR_FIELD_TYPE_ATTACH_POOL = 256;
		/// <summary>
		/// AR_FIELD_TYPE_ALL is the OR of the nine flags above: 1+2+4+8+16+32+64+128+256 = 511, or
		/// 2^9 − 1. A tenth flag at 512 would not be covered by this value unless it is raised to
		/// 1023.
		/// </summary>
		public const System.Int32 AR_FIELD_TYPE_ALL = 511;
		/// <summary>
		/// AR_DEFAULT_VALUE_NONE and AR_KEYWORD_DEFAULT are both 0. A stored 0 therefore matches
		/// both names, and the value alone cannot show which one was meant.
		/// </summary>
		public const System.Int32 AR_DEFAULT_VALUE_NONE = 0;
		/// <summary>
		/// Keyword codes run without gaps from 0 to 42. A table indexed by keyword needs
		/// AR_MAX_KEYWORD_USED + 1 = 43 entries, and a loop up to and including the maximum treats
		/// AR_KEYWORD_NO (42) as an ordinary code.
		/// </summary>
		public const System.Int32 AR_KEYWORD_DEFAULT = 0;
		public const System.Int32 AR_KEYWORD_USER = 1;
		public const System.Int32 AR_KEYWORD_TIMESTAMP = 2;
		public const System.Int32 AR_KEYWORD_TIME_ONLY = 3;
		public const System.Int32 AR_KEYWORD_DATE_ONLY = 4;
		public const System.Int32 AR_KEYWORD_SCHEMA = 5;
		public const System.Int32 AR_KEYWORD_SERVER = 6;
		public const System.Int32 AR_KEYWORD_WEEKDAY = 7;
		public const System.Int32 AR_KEYWORD_GROUPS = 8;
		public const System.Int32 AR_KEYWORD_OPERATION = 9;
		public const System.Int32 AR_KEYWORD_HARDWARE = 10;
		public const System.Int32 AR_KEYWORD_OS = 11;
		public const System.Int32 AR_KEYWORD_DATABASE = 12;
		public const System.Int32 AR_KEYWORD_LASTID = 13;
		public const System.Int32 AR_KEYWORD_LASTCOUNT = 14;
		public const System.Int32 AR_KEYWORD_VERSION = 15;
		public const System.Int32 AR_KEYWORD_VUI = 16;
		public const System.Int32 AR_KEYWORD_GUIDETEXT = 17;
		public const System.Int32 AR_KEYWORD_FIELDHELP = 18;
		public const System.Int32 AR_KEYWORD_GUIDE = 19;
		public const System.Int32 AR_KEYWORD_APPLICATION = 20;
		public const System.Int32 AR_KEYWORD_LOCALE = 21;
		public const System.Int32 AR_KEYWORD_CLIENT_TYPE = 22;
		public const System.Int32 AR_KEYWORD_SCHEMA_ALIAS = 23;
		public const System.Int32 AR_KEYWORD_ROWSELECTED = 24;
		public const System.Int32 AR_KEYWORD_ROWCHANGED = 25;
		public const System.Int32 AR_KEYWORD_BROWSER = 26;
		public const System.Int32 AR_KEYWORD_VUI_TYPE = 27;
		public const System.Int32 AR_KEYWORD_TCPPORT = 28;
		public const System.Int32 AR_KEYWORD_HOMEURL = 29;
		public const System.Int32 AR_KEYWORD_ROLES = 30;
		public const System.Int32 AR_KEYWORD_EVENTTYPE = 31;
		public const System.Int32 AR_KEYWORD_EVENTSRCWINID = 32;
		public const System.Int32 AR_KEYWORD_CURRENTWINID = 33;
		public const System.Int32 AR_KEYWORD_LASTOPENEDWINID = 34;
		public const System.Int32 AR_KEYWORD_INBULKTRANS = 35;
		public const System.Int32 AR_KEYWORD_FIELDID = 36;
		public const System.Int32 AR_KEYWORD_FIELDNAME = 37;
		public const System.Int32 AR_KEYWORD_FIELDLABEL = 38;
		public const System.Int32 AR_KEYWORD_SERVERTIMESTAMP = 39;
		public const System.Int32 AR_KEYWORD_GROUPIDS = 40;
		public const System.Int32 AR_KEYWORD_EVENTDATA = 41;
		/// <summary>
		/// AR_KEYWORD_NO takes the last keyword number, and AR_MAX_KEYWORD_USED on the next line
		/// repeats it. A new keyword would take 43, and the maximum would have to be raised to 43
		/// as well, or range checks against it would reject the new code.
		/// </summary>
		public const System.Int32 AR_KEYWORD_NO = 42;
		public const System.Int32 AR_MAX_KEYWORD_USED = 42;
		/// <summary>
		/// Operation names are literal upper-case strings. "SET ALL" contains a space, so splitting
		/// input on whitespace turns it into "SET" and "ALL", and the first part then equals
		/// AR_KEY_OPERATION_SET.
		/// </summary>
		public const System.String AR_KEY_OPERATION_CREATE = "CREATE";
		public const System.String AR_KEY_OPERATION_DELETE = "DELETE";
		public const System.String AR_KEY_OPERATION_GET = "GET";
		public const System.String AR_KEY_OPERATION_GETLIST = "GETLIST";
		public const System.String AR_KEY_OPERATION_MERGE = "MERGE";
		public const System.String AR_KEY_OPERATION_SET = "SET";
		public const System.String AR_KEY_OPERATION_SET_ALL = "SET ALL";
		public const System.String AR_KEY_OPERATION_QUERY = "QUERY";
		public const System.String AR_KEY_OPERATION_GUIDE = "GUIDE";
		/// <summary>
		/// Pattern keys start at 101 rather than 0 or 1, which keeps them above the keyword codes
		/// 0–42. They are not unique across the struct, though: AR_DPROP_PUSH_BUTTON_IMAGE is also
		/// 101.
		/// </summary>
		public const System.Int32 AR_PATTERN_KEY_DIGIT = 101;
		public const System.Int32 AR_PATTERN_KEY_ALPHA = 102;
		public const System.Int32 AR_PATTERN_KEY_ALNUM = 103;
		public const System.Int32 AR_PATTERN_KEY_PRINT = 104;
		public const System.Int32 AR_PATTERN_KEY_UPPER = 105;
		public const System.Int32 AR_PATTERN_KEY_LOWER = 106;
		public const System.Int32 AR_PATTERN_KEY_MENU = 107;
		/// <summary>
		/// Three location kinds: 0 for none, 1 for a file name, 2 for a buffer. They are not flags;
		/// FILENAME + BUFFER would be 3, which has no name here.
		/// </summary>
		public const System.Int32 AR_LOC_NULL = 0;
		public const System.Int32 AR_LOC_FILENAME = 1;
		public const System.Int32 AR_LOC_BUFFER = 2;
		/// <summary>
		/// AR_NO_MAX_LIST_RETRIEVE and AR_START_WITH_FIRST_ENTRY are both 0. By their names, 0 as a
		/// maximum count means no limit rather than zero rows, and 0 as a start position means the
		/// first entry.
		/// </summary>
		public const System.Int32 AR_NO_MAX_LIST_RETRIEVE = 0;
		public const System.Int32 AR_START_WITH_FIRST_ENTRY = 0;
		/// <summary>
		/// Duplicate-handling codes 1–4 sit in the low bits, and the AR_MERGE_NO_* values below are
		/// the separate bits 1024, 2048 and 4096, so both fit in one int. For example,
		/// DUP_OVERWRITE (3) + NO_REQUIRED_INCREMENT (1024) + NO_WORKFLOW_FIRED (4096) = 5123, and
		/// 5123 &amp; 1023 gives back 3.
		/// </summary>
		public const System.Int32 AR_MERGE_ENTRY_DUP_ERROR = 1;
		public const System.Int32 AR_MERGE_ENTRY_DUP_NEW_ID = 2;
		public const System.Int32 AR_MERGE_ENTRY_DUP_OVERWRITE = 3;
		public const System.Int32 AR_MERGE_ENTRY_DUP_MERGE = 4;
		public const System.Int32 AR_MERGE_NO_REQUIRED_INCREMENT = 1024;
		public const System.Int32 AR_MERGE_NO_PATTERNS_INCREMENT = 2048;
		public const System.Int32 AR_MERGE_NO_WORKFLOW_FIRED = 4096;
		public const System.Int32 AR_STAT_HISTORY_USER = 1;
		public const System.Int32 AR_STAT_HISTORY_TIME = 2;
		/// <summary>
		/// AR_MAX_LOCAL_VARIABLES is a count of 10, so a zero-based index has to stay below it,
		/// that is 0 through 9.
		/// </summary>
		public const System.Int32 AR_MAX_LOCAL_VARIABLES = 10;
		public const System.Int32 AR_QUERY_VALUE_MULTI_ERROR = 1;
		public const System.Int32 AR_QUERY_VALUE_MULTI_FIRST = 2;
		public const System.Int32 AR_QUERY_VALUE_MULTI_SET = 3;
		/// <summary>
		/// Operand kinds run 1–6, then 50–56, then 99. The later block reuses words from the first,
		/// so AR_FIELD (1), AR_FIELD_TRAN (50), AR_FIELD_DB (51) and AR_FIELD_CURRENT (99) are four
		/// distinct values that a switch has to list separately.
		/// </summary>
		public const System.Int32 AR_FIELD = 1;
		public const System.Int32 AR_VALUE = 2;
		public const System.Int32 AR_ARITHMETIC = 3;
		public const System.Int32 AR_STAT_HISTORY = 4;
		public const System.Int32 AR_VALUE_SET = 5;
		public const System.Int32 AR_CURRENCY_FLD = 6;
		/// <summary>
		/// Currency part selectors count from 0, unlike the operand kinds around them that start at
		/// 1. A 0 here is AR_CURRENCY_PART_FIELD, not an unset marker.
		/// </summary>
		public const System.Int32 AR_CURRENCY_PART_FIELD = 0;
		public const System.Int32 AR_CURRENCY_PART_VALUE = 1;
		public const System.Int32 AR_CURRENCY_PART_TYPE = 2;
		public const System.Int32 AR_CURRENCY_PART_DATE = 3;
		public const System.Int32 AR_CURRENCY_PART_FUNCTIONAL = 4;
		public const System.Int32 AR_FIELD_TRAN = 50;
		public const System.Int32 AR_FIELD_DB = 51;
		public const System.Int32 AR_LOCAL_VARIABLE = 52;
		public const System.Int32 AR_QUERY = 53;
		public const System.Int32 AR_CURRENCY_FLD_TRAN = 54;
		public const System.Int32 AR_CURRENCY_FLD_DB = 55;
		public const System.Int32 AR_CURRENCY_FLD_CURRENT = 56;
		public const System.Int32 AR_FIELD_CURRENT = 99;
		/// <summary>
		/// Arithmetic operator codes run 1–6 with NEGATE last. The check op &lt;=
		/// AR_ARITH_OP_MODULO (5) accepts ADD through MODULO and excludes NEGATE.
		/// </summary>
		public const System.Int32 AR_ARITH_OP_ADD = 1;
		public const System.Int32 AR_ARITH_OP_SUBTRACT = 2;
		public const System.Int32 AR_ARITH_OP_MULTIPLY = 3;
		public const System.Int32 AR_ARITH_OP_DIVIDE = 4;
		public const System.Int32 AR_ARITH_OP_MODULO = 5;
		public const System.Int32 AR_ARITH_OP_NEGATE = 6;
		/// <summary>
		/// Relational operators 1–8 reuse the numbers of the arithmetic codes above (EQUAL and ADD
		/// are both 1), so the group must be known before a value is decoded.
		/// </summary>
		public const System.Int32 AR_REL_OP_EQUAL = 1;
		public const System.Int32 AR_REL_OP_GREATER = 2;
		public const System.Int32 AR_REL_OP_GREATER_EQUAL = 3;
		public const System.Int32 AR_REL_OP_LESS = 4;
		public const System.Int32 AR_REL_OP_LESS_EQUAL = 5;
		public const System.Int32 AR_REL_OP_NOT_EQUAL = 6;
		public const System.Int32 AR_REL_OP_LIKE = 7;
		public const System.Int32 AR_REL_OP_IN = 8;
		/// <summary>
		/// Conditional operators count from 0 with NONE, and REL_OP (4) follows AND, OR and NOT. 0
		/// is a named value here, unlike in the relational group above.
		/// </summary>
		public const System.Int32 AR_COND_OP_NONE = 0;
		public const System.Int32 AR_COND_OP_AND = 1;
		public const System.Int32 AR_COND_OP_OR = 2;
		public const System.Int32 AR_COND_OP_NOT = 3;
		public const System.Int32 AR_COND_OP_REL_OP = 4;
		/// <summary>
		/// Sort directions here are 1 and 2, while AR_DVAL_SORT_DIR_ASCENDING/DESCENDING further
		/// down are 0 and 1. Converting between the two groups means adding or subtracting 1, not
		/// copying the number.
		/// </summary>
		public const System.Int32 AR_SORT_ASCENDING = 1;
		public const System.Int32 AR_SORT_DESCENDING = 2;
		public const System.Int32 AR_STAT_OP_COUNT = 1;
		public const System.Int32 AR_STAT_OP_SUM = 2;
		public const System.Int32 AR_STAT_OP_AVERAGE = 3;
		public const System.Int32 AR_STAT_OP_MINIMUM = 4;
		public const System.Int32 AR_STAT_OP_MAXIMUM = 5;
		/// <summary>
		/// Field options form a plain sequence 1–4. The two create modes after them reuse 1 and 2.
		/// </summary>
		public const System.Int32 AR_FIELD_OPTION_REQUIRED = 1;
		public const System.Int32 AR_FIELD_OPTION_OPTIONAL = 2;
		public const System.Int32 AR_FIELD_OPTION_SYSTEM = 3;
		public const System.Int32 AR_FIELD_OPTION_DISPLAY = 4;
		public const System.Int32 AR_FIELD_OPEN_AT_CREATE = 1;
		public const System.Int32 AR_FIELD_PROTECTED_AT_CREATE = 2;
		/// <summary>
		/// A string tag, unlike the numeric codes around it. String equality in C# is ordinal and
		/// case-sensitive, so "sql" does not match it.
		/// </summary>
		public const System.String AR_DISPLAY_TAG_SQL = "SQL";
		/// <summary>
		/// From here, display properties (AR_DPROP_*) carry their own codes, and each AR_DVAL_*
		/// block that follows holds the values for the property just above it. DVAL numbers repeat
		/// across blocks (0 appears many times), so a display value can only be read together with
		/// its property code.
		/// </summary>
		public const System.Int32 AR_DPROP_NONE = 0;
		public const System.Int32 AR_DPROP_TRIM_TYPE = 1;
		/// <summary>
		/// Trim kinds form a plain sequence 0–4 with NONE at 0.
		/// </summary>
		public const System.Int32 AR_DVAL_TRIM_NONE = 0;
		public const System.Int32 AR_DVAL_TRIM_LINE = 1;
		public const System.Int32 AR_DVAL_TRIM_SHAPE = 2;
		public const System.Int32 AR_DVAL_TRIM_TEXT = 3;
		public const System.Int32 AR_DVAL_TRIM_IMAGE = 4;
		public const System.Int32 AR_DPROP_CNTL_TYPE = 2;
		/// <summary>
		/// Control kinds, unlike the trim kinds above, are single bits from 1 to 64 (bits 0–6). For
		/// example BUTTON|MENU is 3, and (k &amp; AR_DVAL_CNTL_URL) != 0 tests one kind.
		/// </summary>
		public const System.Int32 AR_DVAL_CNTL_BUTTON = 1;
		public const System.Int32 AR_DVAL_CNTL_MENU = 2;
		public const System.Int32 AR_DVAL_CNTL_TOOLBAR = 4;
		public const System.Int32 AR_DVAL_CNTL_TAB_SWITCH = 8;
		public const System.Int32 AR_DVAL_CNTL_URL = 16;
		public const System.Int32 AR_DVAL_CNTL_CHART = 32;
		public const System.Int32 AR_DVAL_CNTL_METER = 64;
		/// <summary>
		/// AR_FIXED_POINT_PRECISION sits inside the display-property block but has neither the
		/// DPROP nor the DVAL prefix. Its value 100 equals AR_DPROP_IMAGE, so the two cannot be
		/// told apart by number.
		/// </summary>
		public const System.Int32 AR_FIXED_POINT_PRECISION = 100;
		/// <summary>
		/// BBOX (3) continues the property numbering after TRIM_TYPE (1) and CNTL_TYPE (2). The
		/// property codes keep rising in order through the blocks that follow.
		/// </summary>
		public const System.Int32 AR_DPROP_BBOX = 3;
		public const System.Int32 AR_DPROP_VISIBLE = 4;
		public const System.Int32 AR_DPROP_ENABLE = 5;
		/// <summary>
		/// Enable values 0–3 line up with AR_ACCESS_OPTION_* further down: READ_ONLY 1, READ_WRITE
		/// 2 and DISABLE 3 in both. At 0 the names differ, DEFAULT here and UNCHANGED there.
		/// </summary>
		public const System.Int32 AR_DVAL_ENABLE_DEFAULT = 0;
		public const System.Int32 AR_DVAL_ENABLE_READ_ONLY = 1;
		public const System.Int32 AR_DVAL_ENABLE_READ_WRITE = 2;
		public const System.Int32 AR_DVAL_ENABLE_DISABLE = 3;
		public const System.Int32 AR_DPROP_HELP = 6;
		public const System.Int32 AR_DPROP_Z_ORDER = 7;
		public const System.Int32 AR_DPROP_COLOR_FILL = 8;
		/// <summary>
		/// Colour values are lower-case strings, not numbers. C# string == is ordinal and
		/// case-sensitive, so "BG" or "Bg" does not equal AR_DVAL_COLOR_BG.
		/// </summary>
		public const System.String AR_DVAL_COLOR_NONE = "none";
		public const System.String AR_DVAL_COLOR_BG = "bg";
		public const System.String AR_DVAL_COLOR_FG = "fg";
		public const System.String AR_DVAL_COLOR_EDIT_BG = "edit_bg";
		public const System.String AR_DVAL_COLOR_EDIT_FG = "edit_fg";
		public const System.String AR_DVAL_COLOR_FOCUS = "focus";
		public const System.String AR_DVAL_COLOR_INSET1 = "inset1";
		public const System.String AR_DVAL_COLOR_INSET2 = "inset2";
		/// <summary>
		/// Depth effects form a plain sequence 0–4 with FLAT at 0, the value an int field holds
		/// before it is assigned.
		/// </summary>
		public const System.Int32 AR_DPROP_DEPTH_EFFECT = 9;
		public const System.Int32 AR_DVAL_DEPTH_EFFECT_FLAT = 0;
		public const System.Int32 AR_DVAL_DEPTH_EFFECT_RAISED = 1;
		public const System.Int32 AR_DVAL_DEPTH_EFFECT_SUNKEN = 2;
		public const System.Int32 AR_DVAL_DEPTH_EFFECT_FLOATING = 3;
		public const System.Int32 AR_DVAL_DEPTH_EFFECT_ETCHED = 4;
		/// <summary>
		/// Property codes skip 15–19 after HIDE_WEBHELP (14) and resume at 20 for the label
		/// properties. The skipped numbers carry no name here.
		/// </summary>
		public const System.Int32 AR_DPROP_DEPTH_AMOUNT = 10;
		public const System.Int32 AR_DPROP_COLOR_LINE = 11;
		public const System.Int32 AR_DPROP_COLOR_TEXT = 12;
		public const System.Int32 AR_DPROP_PROMPT = 13;
		public const System.Int32 AR_DPROP_HIDE_WEBHELP = 14;
		public const System.Int32 AR_DPROP_LABEL = 20;
		public const System.Int32 AR_DPROP_LABEL_BBOX = 21;
		public const System.Int32 AR_DPROP_LABEL_FONT_STYLE = 22;
		public const System.Int32 AR_DPROP_LABEL_FONT_SIZE = 23;
		public const System.Int32 AR_DPROP_LABEL_COLOR_TEXT = 24;
		public const System.Int32 AR_DPROP_LABEL_JUSTIFY = 25;
		/// <summary>
		/// Justify values 0–5 and the align values below share one layout: DEFAULT 0, near edge 1,
		/// centre/middle 2, FILL 3, far edge 4, TILE 5. FILL and TILE therefore have the same
		/// numbers in both groups.
		/// </summary>
		public const System.Int32 AR_DVAL_JUSTIFY_DEFAULT = 0;
		public const System.Int32 AR_DVAL_JUSTIFY_LEFT = 1;
		public const System.Int32 AR_DVAL_JUSTIFY_CENTER = 2;
		public const System.Int32 AR_DVAL_JUSTIFY_FILL = 3;
		public const System.Int32 AR_DVAL_JUSTIFY_RIGHT = 4;
		public const System.Int32 AR_DVAL_JUSTIFY_TILE = 5;
		public const System.Int32 AR_DPROP_LABEL_ALIGN = 26;
		public const System.Int32 AR_DVAL_ALIGN_DEFAULT = 0;
		public const System.Int32 AR_DVAL_ALIGN_TOP = 1;
		public const System.Int32 AR_DVAL_ALIGN_MIDDLE = 2;
		public const System.Int32 AR_DVAL_ALIGN_FILL = 3;
		public const System.Int32 AR_DVAL_ALIGN_BOTTOM = 4;
		public const System.Int32 AR_DVAL_ALIGN_TILE = 5;
		public const System.Int32 AR_DPROP_LABEL_POS_SECTOR = 27;
		/// <summary>
		/// Sectors: NONE 0, CENTER 1, then NORTH 2, EAST 4, SOUTH 8 and WEST 16 as single bits. A
		/// corner can be held as a combination, for example NORTH|EAST = 6, and (s &amp;
		/// AR_DVAL_SECTOR_WEST) != 0 tests one side.
		/// </summary>
		public const System.Int32 AR_DVAL_SECTOR_NONE = 0;
		public const System.Int32 AR_DVAL_SECTOR_CENTER = 1;
		public const System.Int32 AR_DVAL_SECTOR_NORTH = 2;
		public const System.Int32 AR_DVAL_SECTOR_EAST = 4;
		public const System.Int32 AR_DVAL_SECTOR_SOUTH = 8;
		public const System.Int32 AR_DVAL_SECTOR_WEST = 16;
		public const System.Int32 AR_DPROP_LABEL_POS_JUSTIFY = 28;
		public const System.Int32 AR_DPROP_LABEL_POS_ALIGN = 29;
		public const System.Int32 AR_DPROP_LABEL_COLOR_FILL = 30;
		public const System.Int32 AR_DPROP_LABEL_COLOR_LINE = 31;
		/// <summary>
		/// Line and shape properties take 40–45. The joint and end-cap value blocks that follow
		/// each restart at 0.
		/// </summary>
		public const System.Int32 AR_DPROP_COORDS = 40;
		public const System.Int32 AR_DPROP_LINE_WIDTH = 41;
		public const System.Int32 AR_DPROP_LINE_PATTERN = 42;
		public const System.Int32 AR_DPROP_JOINT_STYLE = 43;
		public const System.Int32 AR_DVAL_JOINT_EXTENDED = 0;
		public const System.Int32 AR_DVAL_JOINT_SHARP = 1;
		public const System.Int32 AR_DVAL_JOINT_ROUNDED = 2;
		public const System.Int32 AR_DVAL_JOINT_SMOOTH = 3;
		public const System.Int32 AR_DVAL_JOINT_MAX_SMOOTH = 4;
		public const System.Int32 AR_DPROP_ENDCAP_START = 44;
		public const System.Int32 AR_DPROP_ENDCAP_END = 45;
		/// <summary>
		/// ROUND is 0, so an int field that has not been assigned reads as the ROUND end cap.
		/// </summary>
		public const System.Int32 AR_DVAL_ENDCAP_ROUND = 0;
		public const System.Int32 AR_DVAL_ENDCAP_FLUSH = 1;
		public const System.Int32 AR_DVAL_ENDCAP_EXTENDED = 2;
		public const System.Int32 AR_DVAL_ENDCAP_ARROW1 = 3;
		/// <summary>
		/// Data-field properties run 60–70 without gaps; ENABLE_CLEAR (70) closes the run.
		/// </summary>
		public const System.Int32 AR_DPROP_DATA_ROWS = 60;
		public const System.Int32 AR_DPROP_DATA_COLS = 61;
		public const System.Int32 AR_DPROP_DATA_SPIN = 62;
		public const System.Int32 AR_DPROP_DATA_MENU = 63;
		public const System.Int32 AR_DPROP_DATA_RADIO = 64;
		public const System.Int32 AR_DPROP_DATA_MENU_BBOX = 65;
		public const System.Int32 AR_DPROP_DATA_EXPAND_BBOX = 66;
		public const System.Int32 AR_DPROP_CHARFIELD_DISPLAY_TYPE = 67;
		public const System.Int32 AR_DPROP_CHARFIELD_AUTO_COMPLETE = 68;
		public const System.Int32 AR_DPROP_CHARFIELD_AUTO_COMPLETE_MATCH_BY = 69;
		public const System.Int32 AR_DPROP_ENABLE_CLEAR = 70;
		/// <summary>
		/// Text properties take 80–84, and JUSTIFY and ALIGN follow at 90 and 91. The label
		/// versions, LABEL_JUSTIFY (25) and LABEL_ALIGN (26), are different numbers even though the
		/// names differ only by the LABEL_ part.
		/// </summary>
		public const System.Int32 AR_DPROP_TEXT = 80;
		public const System.Int32 AR_DPROP_TEXT_FONT_STYLE = 81;
		public const System.Int32 AR_DPROP_TEXT_FONT_SIZE = 82;
		public const System.Int32 AR_DPROP_HTML_TEXT = 83;
		public const System.Int32 AR_DPROP_HTML_TEXT_COLOR = 84;
		public const System.Int32 AR_DPROP_JUSTIFY = 90;
		public const System.Int32 AR_DPROP_ALIGN = 91;
		public const System.Int32 AR_DPROP_IMAGE = 100;
		public const System.Int32 AR_DPROP_PUSH_BUTTON_IMAGE = 101;
		public const System.Int32 AR_DPROP_BUTTON_TEXT = 110;
		public const System.Int32 AR_DPROP_BUTTON_2D = 111;
		public const System.Int32 AR_DPROP_BUTTON_IMAGE_POSITION = 112;
		/// <summary>
		/// Image positions form a plain sequence 0–4 with CENTER at 0.
		/// </summary>
		public const System.Int32 AR_DVAL_IMAGE_CENTER = 0;
		public const System.Int32 AR_DVAL_IMAGE_LEFT = 1;
		public const System.Int32 AR_DVAL_IMAGE_RIGHT = 2;
		public const System.Int32 AR_DVAL_IMAGE_ABOVE = 3;
		public const System.Int32 AR_DVAL_IMAGE_BELOW = 4;
		public const System.Int32 AR_DPROP_BUTTON_SCALE_IMAGE = 113;
		public const System.Int32 AR_DPROP_BUTTON_MAINTAIN_RATIO = 114;
		public const System.Int32 AR_DPROP_MENU_TEXT = 120;
		public const System.Int32 AR_DPROP_MENU_POS = 121;
		public const System.Int32 AR_DPROP_MENU_MODE = 122;
		/// <summary>
		/// These menu-mode values use the same CNTL_ prefix as the bit-flag group
		/// AR_DVAL_CNTL_BUTTON..METER, yet they form a plain 0-based sequence. AR_DVAL_CNTL_ON (1)
		/// and AR_DVAL_CNTL_BUTTON (1) share a number.
		/// </summary>
		public const System.Int32 AR_DVAL_CNTL_ITEM = 0;
		public const System.Int32 AR_DVAL_CNTL_ON = 1;
		public const System.Int32 AR_DVAL_CNTL_SEPARATOR = 2;
		public const System.Int32 AR_DVAL_CNTL_CHOICE = 3;
		public const System.Int32 AR_DVAL_CNTL_DIALOG = 4;
		public const System.Int32 AR_DVAL_CNTL_A_MENU = 5;
		public const System.Int32 AR_DPROP_MENU_PARENT = 123;
		public const System.Int32 AR_DPROP_MENU_HELP = 124;
		public const System.Int32 AR_DPROP_TOOLTIP = 130;
		public const System.Int32 AR_DPROP_TOOLBAR_POS = 131;
		public const System.Int32 AR_DPROP_TOOLBAR_MODE = 132;
		public const System.Int32 AR_DPROP_TOOLBAR_TEXT = 133;
		public const System.Int32 AR_DPROP_TAB_MODE = 140;
		public const System.Int32 AR_DPROP_TAB_COORD = 141;
		public const System.Int32 AR_DPROP_TAB_TEXT = 142;
		public const System.Int32 AR_DPROP_TAB_ORDER = 143;
		public const System.Int32 AR_DPROP_DATETIME_POPUP = 144;
		/// <summary>
		/// Date-time popup values 0–2 with BOTH at 0, so an unassigned int reads as BOTH.
		/// </summary>
		public const System.Int32 AR_DVAL_DATETIME_BOTH = 0;
		public const System.Int32 AR_DVAL_DATETIME_TIME = 1;
		public const System.Int32 AR_DVAL_DATETIME_DATE = 2;
		public const System.Int32 AR_DPROP_BACKGROUND_MODE = 145;
		public const System.Int32 AR_DVAL_BKG_MODE_OPAQUE = 0;
		public const System.Int32 AR_DVAL_BKG_MODE_TRANSPARENT = 1;
		/// <summary>
		/// Property codes jump from 145 to 150 to 151 to 160. The numbers between these groups are
		/// unused here.
		/// </summary>
		public const System.Int32 AR_DPROP_TAB_NEXT = 150;
		public const System.Int32 AR_DPROP_DATA_BBOX = 151;
		public const System.Int32 AR_DPROP_VIEW_GRID_BBOX = 160;
		public const System.Int32 AR_DPROP_VUI_DEFAULT = 161;
		public const System.Int32 AR_DPROP_PANE_LAYOUT = 162;
		public const System.Int32 AR_DPROP_DETAIL_PANE_VISIBILITY = 163;
		/// <summary>
		/// Pane visibility values are declared out of numeric order: ALWAYS_HIDDEN is 3 but comes
		/// before HIDDEN (0), VISIBLE (1) and ALWAYS_VISIBLE (2). Numerically the order is HIDDEN,
		/// VISIBLE, ALWAYS_VISIBLE, ALWAYS_HIDDEN, so a test v &gt;= AR_DVAL_PANE_VISIBLE also
		/// catches ALWAYS_HIDDEN.
		/// </summary>
		public const System.Int32 AR_DVAL_PANE_ALWAYS_HIDDEN = 3;
		public const System.Int32 AR_DVAL_PANE_HIDDEN = 0;
		public const System.Int32 AR_DVAL_PANE_VISIBLE = 1;
		public const System.Int32 AR_DVAL_PANE_ALWAYS_VISIBLE = 2;
		public const System.Int32 AR_DPROP_PROMPT_PANE_VISIBILITY = 164;
		public const System.Int32 AR_DPROP_RESULT_PANE_VISIBILITY = 165;
		public const System.Int32 AR_DPROP_DETAIL_PANE_COLOR = 166;
		public const System.Int32 AR_DPROP_DETAIL_PANE_IMAGE = 167;
		public const System.Int32 AR_DPROP_IMAGE_ALIGN = 168;
		public const System.Int32 AR_DPROP_IMAGE_JUSTIFY = 169;
		public const System.Int32 AR_DPROP_DISPLAY_PARENT = 170;
		public const System.Int32 AR_DPROP_PAGE_ORDER = 180;
		public const System.Int32 AR_DPROP_PAGE_LABEL_DISPLAY = 190;
		/// <summary>
		/// Page label positions 0–4 put NONE last at 4, not at 0, so an unassigned int reads as
		/// TOP.
		/// </summary>
		public const System.Int32 AR_DVAL_PAGE_DISPLAY_TOP = 0;
		public const System.Int32 AR_DVAL_PAGE_DISPLAY_BOTTOM = 1;
		public const System.Int32 AR_DVAL_PAGE_DISPLAY_LEFT = 2;
		public const System.Int32 AR_DVAL_PAGE_DISPLAY_RIGHT = 3;
		public const System.Int32 AR_DVAL_PAGE_DISPLAY_NONE = 4;
		public const System.Int32 AR_DPROP_PAGE_ARRANGEMENT = 191;
		public const System.Int32 AR_DVAL_PAGE_SCROLL = 0;
		public const System.Int32 AR_DVAL_PAGE_LAYER = 1;
		public const System.Int32 AR_DPROP_DEFAULT_PAGE = 192;
		public const System.Int32 AR_DPROP_TITLE_BAR_ICON_IMAGE = 200;
		public const System.Int32 AR_DPROP_DETAIL_PANE_WIDTH = 201;
		public const System.Int32 AR_DPROP_DETAIL_PANE_HEIGHT = 202;
		public const System.Int32 AR_DPROP_DETAIL_BANNER_VISIBILITY = 203;
		public const System.Int32 AR_DPROP_PROMPT_BANNER_VISIBILITY = 204;
		public const System.Int32 AR_DPROP_RESULT_BANNER_VISIBILITY = 205;
		/// <summary>
		/// Alias properties 206–211 alternate singular and plural, so in each pair the plural code
		/// is the singular code plus one: 206/207, 208/209, 210/211.
		/// </summary>
		public const System.Int32 AR_DPROP_ALIAS_SINGULAR = 206;
		public const System.Int32 AR_DPROP_ALIAS_PLURAL = 207;
		public const System.Int32 AR_DPROP_ALIAS_SHORT_SINGULAR = 208;
		public const System.Int32 AR_DPROP_ALIAS_SHORT_PLURAL = 209;
		public const System.Int32 AR_DPROP_ALIAS_ABBREV_SINGULAR = 210;
		public const System.Int32 AR_DPROP_ALIAS_ABBREV_PLURAL = 211;
		public const System.Int32 AR_DPROP_NAMED_SEARCHES = 212;
		public const System.Int32 AR_DPROP_MENU_ACCESS = 213;
		public const System.Int32 AR_DPROP_PANE_VISIBILITY_OPTION = 214;
		public const System.Int32 AR_DVAL_PANE_VISIBILITY_USER_CHOICE = 0;
		public const System.Int32 AR_DVAL_PANE_VISIBILITY_ADMIN = 1;
		public const System.Int32 AR_DPROP_REQUEST_IDENTIFIER = 215;
		public const System.Int32 AR_DPROP_QUERY_LIST_COLOR = 216;
		/// <summary>
		/// Column properties run 220–223. The sort-direction values that follow start at 0, unlike
		/// AR_SORT_ASCENDING/DESCENDING (1, 2) earlier.
		/// </summary>
		public const System.Int32 AR_DPROP_COLUMN_WIDTH = 220;
		public const System.Int32 AR_DPROP_COLUMN_ORDER = 221;
		public const System.Int32 AR_DPROP_SORT_SEQ = 222;
		public const System.Int32 AR_DPROP_SORT_DIR = 223;
		public const System.Int32 AR_DVAL_SORT_DIR_ASCENDING = 0;
		public const System.Int32 AR_DVAL_SORT_DIR_DESCENDING = 1;
		/// <summary>
		/// DRILL_DOWN, REFRESH, AUTO_REFRESH and AUTOFIT_COLUMNS each have a two-value block with
		/// the off state at 0 and the other state at 1.
		/// </summary>
		public const System.Int32 AR_DPROP_DRILL_DOWN = 224;
		public const System.Int32 AR_DVAL_DRILL_DOWN_NONE = 0;
		public const System.Int32 AR_DVAL_DRILL_DOWN_ENABLE = 1;
		public const System.Int32 AR_DPROP_REFRESH = 225;
		public const System.Int32 AR_DVAL_REFRESH_NONE = 0;
		public const System.Int32 AR_DVAL_REFRESH_TABLE_MAX = 1;
		public const System.Int32 AR_DPROP_AUTO_REFRESH = 226;
		public const System.Int32 AR_DVAL_AUTO_REFRESH_NONE = 0;
		public const System.Int32 AR_DVAL_AUTO_REFRESH_TABLE_MAX = 1;
		public const System.Int32 AR_DPROP_AUTOFIT_COLUMNS = 227;
		public const System.Int32 AR_DVAL_AUTOFIT_COLUMNS_NONE = 0;
		public const System.Int32 AR_DVAL_AUTOFIT_COLUMNS_SET = 1;
		public const System.Int32 AR_DPROP_APPLY_DIRTY = 228;
		public const System.Int32 AR_DPROP_IMAGE_CACHE = 229;
		public const System.Int32 AR_DPROP_ENUM_LABELS = 230;
		public const System.Int32 AR_DPROP_MANAGE_EXPAND_BOX = 231;
		/// <summary>
		/// Expand-box values: DEFAULT 0, HIDE 1, SHOW 2.
		/// </summary>
		public const System.Int32 AR_DVAL_EXPAND_BOX_DEFAULT = 0;
		public const System.Int32 AR_DVAL_EXPAND_BOX_HIDE = 1;
		public const System.Int32 AR_DVAL_EXPAND_BOX_SHOW = 2;
		/// <summary>
		/// Attachment label properties run without gaps from 232 to 238.
		/// </summary>
		public const System.Int32 AR_DPROP_ATTACH_ADD_LABEL = 232;
		public const System.Int32 AR_DPROP_ATTACH_DELETE_LABEL = 233;
		public const System.Int32 AR_DPROP_ATTACH_DISPLAY_LABEL = 234;
		public const System.Int32 AR_DPROP_ATTACH_SAVE_LABEL = 235;
		public const System.Int32 AR_DPROP_ATTACH_LABEL_TITLE = 236;
		public const System.Int32 AR_DPROP_ATTACH_FILENAME_TITLE = 237;
		public const System.Int32 AR_DPROP_ATTACH_FILESIZE_TITLE = 238;
		public const System.Int32 AR_DPROP_HIDE_PAGE_TABS_BORDERS = 239;
		public const System.Int32 AR_DPROP_DISPLAY_AS_TEXT_ONLY = 240;
		public const System.Int32 AR_DPROP_AR_OBJECT_NAME = 241;
		public const System.Int32 AR_DPROP_DISPLAY_FIELD_APP = 242;
		public const System.Int32 AR_DPROP_ZERO_SIZE_WHEN_HIDDEN = 243;
		public const System.Int32 AR_DPROP_ACCESSIBLE_HINT = 244;
		public const System.Int32 AR_DPROP_INITIAL_CURRENCY_TYPE = 245;
		public const System.Int32 AR_DPROP_AUTO_FIELD_COLPROP = 246;
		public const System.Int32 AR_DPROP_AUTO_FIELD_ROWNUM = 247;
		public const System.Int32 AR_DPROP_AUTO_FIELD_ROWPART = 248;
		public const System.Int32 AR_DPROP_AUTO_FIELD_ORDER = 249;
		public const System.Int32 AR_DPROP_AUTO_FIELD_TYPE = 250;
		/// <summary>
		/// Auto-field types form a plain sequence 0–4 with TITLE at 0.
		/// </summary>
		public const System.Int32 AR_DVAL_AUTO_FIELD_TITLE = 0;
		public const System.Int32 AR_DVAL_AUTO_FIELD_GROUP = 1;
		public const System.Int32 AR_DVAL_AUTO_FIELD_REGULAR = 2;
		public const System.Int32 AR_DVAL_AUTO_FIELD_NAV = 3;
		public const System.Int32 AR_DVAL_AUTO_FIELD_BUTTON = 4;
		public const System.Int32 AR_DPROP_AUTO_LAYOUT = 251;
		public const System.Int32 AR_DVAL_AUTO_LAYOUT_OFF = 0;
		public const System.Int32 AR_DVAL_AUTO_LAYOUT_ON = 1;
		public const System.Int32 AR_DPROP_AUTO_LAYOUT_VUI_NAV = 252;
		public const System.Int32 AR_DVAL_AUTO_LAYOUT_VUI_NAV_OFF = 0;
		public const System.Int32 AR_DVAL_AUTO_LAYOUT_VUI_NAV_ON = 1;
		public const System.Int32 AR_DPROP_AUTO_LAYOUT_STYLE_SHEET = 253;
		/// <summary>
		/// AR_DPROP_AUTO_FIELD_NAVPROP is 254 and AR_DPROP_AUTO_FIELD_SPACER below is 255. Codes
		/// from FORMACTION_ROW_ORDER_STR (256) on no longer fit in a single byte.
		/// </summary>
		public const System.Int32 AR_DPROP_AUTO_FIELD_NAVPROP = 254;
		/// <summary>
		/// Navigation levels LEVEL1..LEVEL3 are 0, 1 and 2, one below the number in each name, so
		/// level n is stored as n − 1.
		/// </summary>
		public const System.Int32 AR_DVAL_AUTO_FIELD_LEVEL1 = 0;
		public const System.Int32 AR_DVAL_AUTO_FIELD_LEVEL2 = 1;
		public const System.Int32 AR_DVAL_AUTO_FIELD_LEVEL3 = 2;
		public const System.Int32 AR_DPROP_AUTO_FIELD_SPACER = 255;
		public const System.Int32 AR_DVAL_AUTO_FIELD_SPACER_OFF = 0;
		public const System.Int32 AR_DVAL_AUTO_FIELD_SPACER_ON = 1;
		/// <summary>
		/// After 256 the codes skip 257 and 259 and use 258, 260 and 261.
		/// </summary>
		public const System.Int32 AR_DPROP_FORMACTION_ROW_ORDER_STR = 256;
		public const System.Int32 AR_DPROP_AR_SERVER_NAME = 258;
		public const System.Int32 AR_DPROP_FORMACTION_PAGE_PROPERTIES = 260;
		public const System.Int32 AR_DPROP_FORMACTION_FLDS_EXCLUDE = 261;
		public const System.Int32 AR_DVAL_FORMACTION_FLDS_EXCLUDE_OFF = 0;
		public const System.Int32 AR_DVAL_FORMACTION_FLDS_EXCLUDE_ON = 1;
		/// <summary>
		/// Table display properties start at 5001, far above the 0–261 range used so far, so they
		/// cannot collide with those codes. 5002 is not defined here.
		/// </summary>
		public const System.Int32 AR_DPROP_TABLE_DISPLAY_TYPE = 5001;
		public const System.Int32 AR_DVAL_TABLE_DISPLAY_TABLE = 0;
		public const System.Int32 AR_DVAL_TABLE_DISPLAY_RESULTS_LIST = 1;
		public const System.Int32 AR_DVAL_TABLE_DISPLAY_NOTIFICATION = 2;
		public const System.Int32 AR_DPROP_TABLE_SELINIT = 5003;
		public const System.Int32 AR_DVAL_TABLE_SELINIT_SELFIRE = 0;
		public const System.Int32 AR_DVAL_TABLE_SELINIT_SELNOFIRE = 1;
		public const System.Int32 AR_DVAL_TABLE_SELINIT_NOSEL = 2;
		/// <summary>
		/// Selection-refresh values form a plain sequence 0–4, with NOSEL last.
		/// </summary>
		public const System.Int32 AR_DPROP_TABLE_SELREFRESH = 5004;
		public const System.Int32 AR_DVAL_TABLE_SELREFRESH_RETFIRE = 0;
		public const System.Int32 AR_DVAL_TABLE_SELREFRESH_RETNOFIRE = 1;
		public const System.Int32 AR_DVAL_TABLE_SELREFRESH_FIRSTFIRE = 2;
		public const System.Int32 AR_DVAL_TABLE_SELREFRESH_FIRSTNOFIRE = 3;
		public const System.Int32 AR_DVAL_TABLE_SELREFRESH_NOSEL = 4;
		/// <summary>
		/// Table properties continue from 5005 to 5027 without gaps. The next one, COL_MULTI_LINE,
		/// jumps to 5058.
		/// </summary>
		public const System.Int32 AR_DPROP_TABLE_CHUNK_SIZE = 5005;
		public const System.Int32 AR_DPROP_TABLE_CHUNK_NEXT = 5006;
		public const System.Int32 AR_DPROP_TABLE_CHUNK_PREV = 5007;
		public const System.Int32 AR_DPROP_TABLE_NOT_REFRESHED = 5008;
		public const System.Int32 AR_DPROP_TABLE_ENTRIES_RETURNED = 5009;
		public const System.Int32 AR_DPROP_TABLE_AUTOREFRESH = 5010;
		public const System.Int32 AR_DPROP_TABLE_DRILL_COL = 5011;
		public const System.Int32 AR_DPROP_TABLE_SELROWS_DISABLE = 5012;
		/// <summary>
		/// DISABLE_NO and MULTI_SELECT are both 0, DISABLE_YES is 1 and SINGLE_SELECT is 2. A
		/// switch that lists both 0-valued names as case labels fails to compile with a duplicate
		/// case label.
		/// </summary>
		public const System.Int32 AR_DVAL_TABLE_SELROWS_DISABLE_NO = 0;
		public const System.Int32 AR_DVAL_TABLE_SELROWS_MULTI_SELECT = 0;
		public const System.Int32 AR_DVAL_TABLE_SELROWS_DISABLE_YES = 1;
		public const System.Int32 AR_DVAL_TABLE_SELROWS_SINGLE_SELECT = 2;
		public const System.Int32 AR_DPROP_TABLE_SELECT_ALL = 5013;
		public const System.Int32 AR_DPROP_TABLE_DESELECT_ALL = 5014;
		public const System.Int32 AR_DPROP_TABLE_REFRESH = 5015;
		public const System.Int32 AR_DPROP_TABLE_REPORT = 5016;
		public const System.Int32 AR_DPROP_TABLE_DELETE = 5017;
		public const System.Int32 AR_DPROP_TABLE_READ = 5018;
		public const System.Int32 AR_DPROP_TABLE_UNREAD = 5019;
		public const System.Int32 AR_DPROP_TABLE_SELECTIONCOLUMN_LABEL = 5020;
		public const System.Int32 AR_DPROP_TABLE_COL_DISPLAY_TYPE = 5021;
		/// <summary>
		/// Column display kinds form a plain sequence 0–2 with NONEDITABLE at 0.
		/// </summary>
		public const System.Int32 AR_DVAL_TABLE_COL_DISPLAY_NONEDITABLE = 0;
		public const System.Int32 AR_DVAL_TABLE_COL_DISPLAY_EDITABLE = 1;
		public const System.Int32 AR_DVAL_TABLE_COL_DISPLAY_HTML = 2;
		public const System.Int32 AR_DPROP_TABLE_COL_INITVAL = 5022;
		public const System.Int32 AR_DPROP_FIXED_TABLE_HEADERS = 5023;
		public const System.Int32 AR_DVAL_FIXED_TABLE_HEADERS_DISABLE = 0;
		public const System.Int32 AR_DVAL_FIXED_TABLE_HEADERS_ENABLE = 1;
		/// <summary>
		/// Scrollbar values start at 1, and no constant here is 0. An unassigned int (0) therefore
		/// matches none of ON, HIDDEN or AUTO.
		/// </summary>
		public const System.Int32 AR_DPROP_VIEWFIELD_SCROLLBARS = 5024;
		public const System.Int32 AR_DVAL_VIEWFIELD_SCROLLBARS_ON = 1;
		public const System.Int32 AR_DVAL_VIEWFIELD_SCROLLBARS_HIDDEN = 2;
		public const System.Int32 AR_DVAL_VIEWFIELD_SCROLLBARS_AUTO = 3;
		public const System.Int32 AR_DPROP_VIEWFIELD_BORDERS = 5025;
		public const System.Int32 AR_DVAL_VIEWFIELD_BORDERS_NONE = 0;
		public const System.Int32 AR_DVAL_VIEWFIELD_BORDERS_ENABLE = 1;
		public const System.Int32 AR_DPROP_ENTRYPOINT_LABEL_DEFAULT_NEW = 5026;
		public const System.Int32 AR_DPROP_ENTRYPOINT_LABEL_DEFAULT_SEARCH = 5027;
		public const System.Int32 AR_DPROP_TABLE_COL_MULTI_LINE = 5058;
		public const System.Int32 AR_DVAL_TABLE_COL_MULTI_LINE_DISABLE = 0;
		public const System.Int32 AR_DVAL_TABLE_COL_MULTI_LINE_ENABLE = 1;
		/// <summary>
		/// Object properties start at 60001. The numbering skips 60022–60023 and 60026–60034, so a
		/// loop over 60001..60038 meets codes that have no name here.
		/// </summary>
		public const System.Int32 AR_OPROP_VENDOR_NAME = 60001;
		public const System.Int32 AR_OPROP_VENDOR_PRODUCT = 60002;
		public const System.Int32 AR_OPROP_VENDOR_VERSION = 60003;
		public const System.Int32 AR_OPROP_GUID = 60004;
		public const System.Int32 AR_OPROP_COPYRIGHT = 60005;
		public const System.Int32 AR_OPROP_SCC_LOCKED_BY = 60006;
		public const System.Int32 AR_OPROP_SCC_VERSION = 60007;
		public const System.Int32 AR_OPROP_SCC_TIMESTAMP = 60008;
		public const System.Int32 AR_OPROP_SCC_USER = 60009;
		public const System.Int32 AR_OPROP_SCC_LOCATION = 60010;
		public const System.Int32 AR_OPROP_SCC_DATA_LOCKED_BY = 60011;
		public const System.Int32 AR_OPROP_SCC_DATA_VERSION = 60012;
		public const System.Int32 AR_OPROP_SCC_DATA_TIMESTAMP = 60013;
		public const System.Int32 AR_OPROP_SCC_DATA_USER = 60014;
		public const System.Int32 AR_OPROP_SCC_DATA_LOCATION = 60015;
		public const System.Int32 AR_OPROP_WINDOW_OPEN_SAMPLE_SERVER_SCHEMA = 60016;
		public const System.Int32 AR_OPROP_WINDOW_OPEN_ELSE_SAMPLE_SERVER_SCHEMA = 60017;
		public const System.Int32 AR_OPROP_FORM_NAME_WEB_ALIAS = 60018;
		public const System.Int32 AR_OPROP_VIEW_LABEL_WEB_ALIAS = 60019;
		public const System.Int32 AR_OPROP_APP_WEB_ALIAS = 60020;
		public const System.Int32 AR_OPROP_INTERVAL_VALUE = 60021;
		public const System.Int32 AR_OPROP_POOL_NUMBER = 60024;
		public const System.Int32 AR_OPROP_CORE_FIELDS_OPTION_MASK = 60025;
		public const System.Int32 AR_OPROP_GUIDE_PARAMETERS = 60035;
		public const System.Int32 AR_OPROP_CACHE_DISP_PROP = 60036;
		public const System.Int32 AR_OPROP_TRANSACTION_HANDLE_ID = 60037;
		public const System.Int32 AR_OPROP_MAX_VENDOR_TEMP_TABLES = 60038;
		/// <summary>
		/// The SMOPROP block puts NONE at 90000, not 0. A zero value is therefore not
		/// AR_SMOPROP_NONE.
		/// </summary>
		public const System.Int32 AR_SMOPROP_NONE = 90000;
		public const System.Int32 AR_SMOPROP_OBJECT_VERSION = 90001;
		public const System.Int32 AR_SMOPROP_APP_OWNER = 90002;
		public const System.Int32 AR_SMOPROP_OBJECT_LOCK_TYPE = 90003;
		public const System.Int32 AR_SMOPROP_OBJECT_LOCK_KEY = 90004;
		public const System.Int32 AR_SMOPROP_ENTRYPOINT_DEFAULT_NEW_ORDER = 90005;
		public const System.Int32 AR_SMOPROP_ENTRYPOINT_DEFAULT_SEARCH_ORDER = 90006;
		public const System.Int32 AR_SMOPROP_NO_APP_STATS_LOGGING = 90007;
		public const System.Int32 AR_SMOPROP_APP_LIC_VERSION = 90008;
		public const System.Int32 AR_SMOPROP_APP_LIC_DESCRIPTOR = 90009;
		public const System.Int32 AR_SMOPROP_APP_LIC_USER_LICENSABLE = 90010;
		public const System.Int32 AR_SMOPROP_APP_ACCESS_POINT = 90011;
		/// <summary>
		/// Core field identifiers run 1–8, then 15; 9–14 have no name here. AR_CORE_SUBMITTER (2)
		/// and AR_CORE_SHORT_DESCRIPTION (8) equal AR_RESERV_SEARCH_PREF_USER and
		/// AR_RESERV_SEARCH_PREF_NAME further down, but those are declared Int64.
		/// </summary>
		public const System.Int32 AR_CORE_ENTRY_ID = 1;
		public const System.Int32 AR_CORE_SUBMITTER = 2;
		public const System.Int32 AR_CORE_CREATE_DATE = 3;
		public const System.Int32 AR_CORE_ASSIGNED_TO = 4;
		public const System.Int32 AR_CORE_LAST_MODIFIED_BY = 5;
		public const System.Int32 AR_CORE_MODIFIED_DATE = 6;
		public const System.Int32 AR_CORE_STATUS = 7;
		public const System.Int32 AR_CORE_SHORT_DESCRIPTION = 8;
		public const System.Int32 AR_CORE_STATUS_HISTORY = 15;
		/// <summary>
		/// The server and schema tags are both "@", and the screen and transaction tags below are
		/// both "*". The string alone cannot show which member of a pair was meant.
		/// </summary>
		public const System.String AR_CURRENT_SERVER_TAG = "@";
		public const System.String AR_CURRENT_SCHEMA_TAG = "@";
		public const System.String AR_CURRENT_SCREEN_TAG = "*";
		public const System.String AR_CURRENT_TRAN_TAG = "*";
		/// <summary>
		/// No-match actions 1–4 and multi-match actions 1–7 are separate scales. ERROR (1) and
		/// SET_NULL (2) agree between them, but 3 is NO_ACTION for no-match and USE_FIRST for
		/// multi-match.
		/// </summary>
		public const System.Int32 AR_NO_MATCH_ERROR = 1;
		public const System.Int32 AR_NO_MATCH_SET_NULL = 2;
		public const System.Int32 AR_NO_MATCH_NO_ACTION = 3;
		public const System.Int32 AR_NO_MATCH_SUBMIT = 4;
		public const System.Int32 AR_MULTI_MATCH_ERROR = 1;
		public const System.Int32 AR_MULTI_MATCH_SET_NULL = 2;
		public const System.Int32 AR_MULTI_MATCH_USE_FIRST = 3;
		public const System.Int32 AR_MULTI_MATCH_PICKLIST = 4;
		public const System.Int32 AR_MULTI_MATCH_MODIFY_ALL = 5;
		public const System.Int32 AR_MULTI_MATCH_NO_ACTION = 6;
		public const System.Int32 AR_MULTI_MATCH_USE_LOCALE = 7;
		public const System.Int32 AR_DDE_EXECUTE = 1;
		public const System.Int32 AR_DDE_POKE = 2;
		public const System.Int32 AR_DDE_REQUEST = 3;
		/// <summary>
		/// COM parameter kinds and COM method kinds both start with NULL at 0, and FIELDID is 1 in
		/// both.
		/// </summary>
		public const System.Int32 AR_COM_PARM_NULL = 0;
		public const System.Int32 AR_COM_PARM_FIELDID = 1;
		public const System.Int32 AR_COM_PARM_VALUE = 2;
		public const System.Int32 AR_COM_METHOD_NULL = 0;
		public const System.Int32 AR_COM_METHOD_FIELDID = 1;
		/// <summary>
		/// Assignment types form a plain sequence 0–8 with NONE at 0.
		/// </summary>
		public const System.Int32 AR_ASSIGN_TYPE_NONE = 0;
		public const System.Int32 AR_ASSIGN_TYPE_VALUE = 1;
		public const System.Int32 AR_ASSIGN_TYPE_FIELD = 2;
		public const System.Int32 AR_ASSIGN_TYPE_PROCESS = 3;
		public const System.Int32 AR_ASSIGN_TYPE_ARITH = 4;
		public const System.Int32 AR_ASSIGN_TYPE_FUNCTION = 5;
		public const System.Int32 AR_ASSIGN_TYPE_DDE = 6;
		public const System.Int32 AR_ASSIGN_TYPE_SQL = 7;
		public const System.Int32 AR_ASSIGN_TYPE_FILTER_API = 8;
		/// <summary>
		/// Function codes run without gaps from 1 to 48, and AR_MAX_FUNCTION_USED repeats the last.
		/// An array indexed directly by code needs 49 slots, with slot 0 left unused.
		/// </summary>
		public const System.Int32 AR_FUNCTION_DATE = 1;
		public const System.Int32 AR_FUNCTION_TIME = 2;
		public const System.Int32 AR_FUNCTION_MONTH = 3;
		public const System.Int32 AR_FUNCTION_DAY = 4;
		public const System.Int32 AR_FUNCTION_YEAR = 5;
		public const System.Int32 AR_FUNCTION_WEEKDAY = 6;
		public const System.Int32 AR_FUNCTION_HOUR = 7;
		public const System.Int32 AR_FUNCTION_MINUTE = 8;
		public const System.Int32 AR_FUNCTION_SECOND = 9;
		public const System.Int32 AR_FUNCTION_TRUNC = 10;
		public const System.Int32 AR_FUNCTION_ROUND = 11;
		public const System.Int32 AR_FUNCTION_CONVERT = 12;
		public const System.Int32 AR_FUNCTION_LENGTH = 13;
		public const System.Int32 AR_FUNCTION_UPPER = 14;
		public const System.Int32 AR_FUNCTION_LOWER = 15;
		public const System.Int32 AR_FUNCTION_SUBSTR = 16;
		public const System.Int32 AR_FUNCTION_LEFT = 17;
		public const System.Int32 AR_FUNCTION_RIGHT = 18;
		public const System.Int32 AR_FUNCTION_LTRIM = 19;
		public const System.Int32 AR_FUNCTION_RTRIM = 20;
		public const System.Int32 AR_FUNCTION_LPAD = 21;
		public const System.Int32 AR_FUNCTION_RPAD = 22;
		public const System.Int32 AR_FUNCTION_REPLACE = 23;
		public const System.Int32 AR_FUNCTION_STRSTR = 24;
		public const System.Int32 AR_FUNCTION_MIN = 25;
		public const System.Int32 AR_FUNCTION_MAX = 26;
		public const System.Int32 AR_FUNCTION_COLSUM = 27;
		public const System.Int32 AR_FUNCTION_COLCOUNT = 28;
		public const System.Int32 AR_FUNCTION_COLAVG = 29;
		public const System.Int32 AR_FUNCTION_COLMIN = 30;
		public const System.Int32 AR_FUNCTION_COLMAX = 31;
		public const System.Int32 AR_FUNCTION_DATEADD = 32;
		public const System.Int32 AR_FUNCTION_DATEDIFF = 33;
		public const System.Int32 AR_FUNCTION_DATENAME = 34;
		public const System.Int32 AR_FUNCTION_DATENUM = 35;
		public const System.Int32 AR_FUNCTION_CURRCONVERT = 36;
		public const System.Int32 AR_FUNCTION_CURRSETDATE = 37;
		public const System.Int32 AR_FUNCTION_CURRSETTYPE = 38;
		public const System.Int32 AR_FUNCTION_CURRSETVALUE = 39;
		/// <summary>
		/// Codes 40–46 add a C to names that lower codes already use: LENGTH 13/LENGTHC 40, SUBSTR
		/// 16/SUBSTRC 46, LEFT 17/LEFTC 41, RIGHT 18/RIGHTC 42, LPAD 21/LPADC 43, RPAD 22/RPADC 44,
		/// STRSTR 24/STRSTRC 45. Each suffixed name has its own number.
		/// </summary>
		public const System.Int32 AR_FUNCTION_LENGTHC = 40;
		public const System.Int32 AR_FUNCTION_LEFTC = 41;
		public const System.Int32 AR_FUNCTION_RIGHTC = 42;
		public const System.Int32 AR_FUNCTION_LPADC = 43;
		public const System.Int32 AR_FUNCTION_RPADC = 44;
		public const System.Int32 AR_FUNCTION_STRSTRC = 45;
		public const System.Int32 AR_FUNCTION_SUBSTRC = 46;
		public const System.Int32 AR_FUNCTION_ENCRYPT = 47;
		public const System.Int32 AR_FUNCTION_DECRYPT = 48;
		/// <summary>
		/// This has to be raised along with any function code added after 48, or bound checks
		/// against it reject the new code.
		/// </summary>
		public const System.Int32 AR_MAX_FUNCTION_USED = 48;
		public const System.Int32 AR_ORDER_MAX = 1000;
		/// <summary>
		/// Operations: NONE at 0, then single bits from 1 to 32, so several can be held in one
		/// mask. For example GET|SET|CREATE = 7, and (mask &amp; AR_OPERATION_DELETE) != 0 tests
		/// one of them.
		/// </summary>
		public const System.Int32 AR_OPERATION_NONE = 0;
		public const System.Int32 AR_OPERATION_GET = 1;
		public const System.Int32 AR_OPERATION_SET = 2;
		public const System.Int32 AR_OPERATION_CREATE = 4;
		public const System.Int32 AR_OPERATION_DELETE = 8;
		public const System.Int32 AR_OPERATION_MERGE = 16;
		public const System.Int32 AR_OPERATION_GUIDE = 32;
		/// <summary>
		/// Notify mechanisms run 0–3, with XREF far off at 99. A range check 0..3 therefore
		/// excludes XREF.
		/// </summary>
		public const System.Int32 AR_NOTIFY_NONE = 0;
		public const System.Int32 AR_NOTIFY_VIA_NOTIFIER = 1;
		public const System.Int32 AR_NOTIFY_VIA_EMAIL = 2;
		public const System.Int32 AR_NOTIFY_VIA_DEFAULT = 3;
		public const System.Int32 AR_NOTIFY_VIA_XREF = 99;
		public const System.Int32 AR_NOTIFY_PRIORITY_MAX = 10;
		/// <summary>
		/// Field-id selection modes form a plain sequence 0–3 with NONE at 0.
		/// </summary>
		public const System.Int32 AR_FILTER_FIELD_IDS_NONE = 0;
		public const System.Int32 AR_FILTER_FIELD_IDS_ALL = 1;
		public const System.Int32 AR_FILTER_FIELD_IDS_LIST = 2;
		public const System.Int32 AR_FILTER_FIELD_IDS_CHANGED = 3;
		/// <summary>
		/// Filter action codes 0–12 are numbered differently from the active-link actions further
		/// down: 4 is FIELDS here but MESSAGE there.
		/// </summary>
		public const System.Int32 AR_FILTER_ACTION_NONE = 0;
		public const System.Int32 AR_FILTER_ACTION_NOTIFY = 1;
		public const System.Int32 AR_FILTER_ACTION_MESSAGE = 2;
		public const System.Int32 AR_FILTER_ACTION_LOG = 3;
		public const System.Int32 AR_FILTER_ACTION_FIELDS = 4;
		public const System.Int32 AR_FILTER_ACTION_PROCESS = 5;
		public const System.Int32 AR_FILTER_ACTION_FIELDP = 6;
		public const System.Int32 AR_FILTER_ACTION_SQL = 7;
		public const System.Int32 AR_FILTER_ACTION_GOTOACTION = 8;
		public const System.Int32 AR_FILTER_ACTION_CALLGUIDE = 9;
		public const System.Int32 AR_FILTER_ACTION_EXITGUIDE = 10;
		public const System.Int32 AR_FILTER_ACTION_GOTOGUIDELABEL = 11;
		public const System.Int32 AR_FILTER_ACTION_SERVICE = 12;
		public const System.Int32 AR_FILTER_ERRHANDLER_ENABLE = 1;
		/// <summary>
		/// Execute-on conditions are NONE at 0 plus single bits from 1 (bit 0) to 1048576 (bit 20).
		/// For example SUBMIT|MODIFY = 4 + 8 = 12, and (mask &amp; AR_EXECUTE_ON_SUBMIT) != 0 tests
		/// one event. All 21 bits together give 2^21 − 1 = 2097151, well inside Int32.
		/// </summary>
		public const System.Int32 AR_EXECUTE_ON_NONE = 0;
		public const System.Int32 AR_EXECUTE_ON_BUTTON = 1;
		public const System.Int32 AR_EXECUTE_ON_RETURN = 2;
		public const System.Int32 AR_EXECUTE_ON_SUBMIT = 4;
		public const System.Int32 AR_EXECUTE_ON_MODIFY = 8;
		public const System.Int32 AR_EXECUTE_ON_DISPLAY = 16;
		public const System.Int32 AR_EXECUTE_ON_MODIFY_ALL = 32;
		public const System.Int32 AR_EXECUTE_ON_MENU_OPEN = 64;
		public const System.Int32 AR_EXECUTE_ON_MENU_CHOICE = 128;
		public const System.Int32 AR_EXECUTE_ON_LOSE_FOCUS = 256;
		public const System.Int32 AR_EXECUTE_ON_SET_DEFAULT = 512;
		public const System.Int32 AR_EXECUTE_ON_QUERY = 1024;
		public const System.Int32 AR_EXECUTE_ON_AFTER_MODIFY = 2048;
		public const System.Int32 AR_EXECUTE_ON_AFTER_SUBMIT = 4096;
		public const System.Int32 AR_EXECUTE_ON_GAIN_FOCUS = 8192;
		public const System.Int32 AR_EXECUTE_ON_WINDOW_OPEN = 16384;
		public const System.Int32 AR_EXECUTE_ON_WINDOW_CLOSE = 32768;
		/// <summary>
		/// 65536 is bit 16. From UNDISPLAY on, the flags no longer fit an unsigned 16-bit integer,
		/// whose maximum 65535 still holds WINDOW_CLOSE (32768).
		/// </summary>
		public const System.Int32 AR_EXECUTE_ON_UNDISPLAY = 65536;
		public const System.Int32 AR_EXECUTE_ON_COPY_SUBMIT = 131072;
		public const System.Int32 AR_EXECUTE_ON_LOADED = 262144;
		public const System.Int32 AR_EXECUTE_ON_INTERVAL = 524288;
		public const System.Int32 AR_EXECUTE_ON_EVENT = 1048576;
		/// <summary>
		/// Call-guide options are the bits 1 and 2, so both together are 3.
		/// </summary>
		public const System.Int32 AR_CALL_GUIDE_FORM_HIDDEN = 1;
		public const System.Int32 AR_CALL_GUIDE_LOOP_SELECTED_ONLY = 2;
		public const System.Int32 AR_FOCUS_UNCHANGED = 0;
		public const System.Int32 AR_FOCUS_SET_TO_FIELD = 1;
		/// <summary>
		/// Access options 0–3 match the AR_DVAL_ENABLE_* numbers above, with UNCHANGED at 0.
		/// </summary>
		public const System.Int32 AR_ACCESS_OPTION_UNCHANGED = 0;
		public const System.Int32 AR_ACCESS_OPTION_READ_ONLY = 1;
		public const System.Int32 AR_ACCESS_OPTION_READ_WRITE = 2;
		public const System.Int32 AR_ACCESS_OPTION_DISABLE = 3;
		public const System.Int32 AR_FIELD_CHAR_OPTION_REFERENCE = 1;
		/// <summary>
		/// Active-link action codes run without gaps from 0 to 18, with NONE at 0.
		/// </summary>
		public const System.Int32 AR_ACTIVE_LINK_ACTION_NONE = 0;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_MACRO = 1;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_FIELDS = 2;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_PROCESS = 3;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_MESSAGE = 4;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_SET_CHAR = 5;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_DDE = 6;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_FIELDP = 7;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_SQL = 8;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_AUTO = 9;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_OPENDLG = 10;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_COMMITC = 11;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_CLOSEWND = 12;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_CALLGUIDE = 13;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_EXITGUIDE = 14;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_GOTOGUIDELABEL = 15;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_WAIT = 16;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_GOTOACTION = 17;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_SERVICE = 18;
		/// <summary>
		/// The open-window modes 0–11 reuse the numbers of the action codes just above: OPEN_DLG is
		/// 0 like AR_ACTIVE_LINK_ACTION_NONE. A mode value cannot be read as an action code.
		/// </summary>
		public const System.Int32 AR_ACTIVE_LINK_ACTION_OPEN_DLG = 0;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_OPEN_SEARCH = 1;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_OPEN_SUBMIT = 2;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_OPEN_MODIFY_LST = 3;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_OPEN_MODIFY_DETAIL = 4;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_OPEN_MODIFY_SPLIT = 5;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_OPEN_DSPLY_LST = 6;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_OPEN_DSPLY_DETAIL = 7;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_OPEN_DSPLY_SPLIT = 8;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_OPEN_REPORT = 9;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_OPEN_MODIFY = 10;
		public const System.Int32 AR_ACTIVE_LINK_ACTION_OPEN_DSPLY = 11;
		public const System.Int32 AR_ACTIVE_LINK_ERRHANDLER_ENABLE = 1;
		/// <summary>
		/// Report attributes run 1–30. The location values that follow, under
		/// AR_REPORT_ATTR_LOCATION, restart at 0.
		/// </summary>
		public const System.Int32 AR_REPORT_ATTR_LAYOUT = 1;
		public const System.Int32 AR_REPORT_ATTR_IDLIST = 2;
		public const System.Int32 AR_REPORT_ATTR_NAME = 3;
		public const System.Int32 AR_REPORT_ATTR_TITLE = 4;
		public const System.Int32 AR_REPORT_ATTR_HEADER = 5;
		public const System.Int32 AR_REPORT_ATTR_FOOTER = 6;
		public const System.Int32 AR_REPORT_ATTR_LINES = 7;
		public const System.Int32 AR_REPORT_ATTR_TOP = 8;
		public const System.Int32 AR_REPORT_ATTR_BOTTOM = 9;
		public const System.Int32 AR_REPORT_ATTR_CHARS = 10;
		public const System.Int32 AR_REPORT_ATTR_LEFT = 11;
		public const System.Int32 AR_REPORT_ATTR_RIGHT = 12;
		public const System.Int32 AR_REPORT_ATTR_COL_SEP = 13;
		public const System.Int32 AR_REPORT_ATTR_ONE_REC_PER_PAGE = 14;
		public const System.Int32 AR_REPORT_ATTR_COMPRESSED = 15;
		public const System.Int32 AR_REPORT_ATTR_TITLE_SEP_CHAR = 16;
		/// <summary>
		/// REC_SEP, LONG_FIELD_FORMAT and COL_TITLE_PER lack the ATTR_ part of the prefix, yet they
		/// fill 17–19 between ATTR codes 16 and 20 in the same sequence.
		/// </summary>
		public const System.Int32 AR_REPORT_REC_SEP = 17;
		public const System.Int32 AR_REPORT_LONG_FIELD_FORMAT = 18;
		public const System.Int32 AR_REPORT_COL_TITLE_PER = 19;
		public const System.Int32 AR_REPORT_ATTR_PAGE_BREAKS = 20;
		public const System.Int32 AR_REPORT_ATTR_TYPE = 21;
		public const System.Int32 AR_REPORT_ATTR_FILENAME = 22;
		public const System.Int32 AR_REPORT_ATTR_PRINT_ORIENT = 23;
		public const System.Int32 AR_REPORT_ATTR_SCHEMANAME = 24;
		public const System.Int32 AR_REPORT_ATTR_SERVERNAME = 25;
		public const System.Int32 AR_REPORT_ATTR_QUERY = 26;
		public const System.Int32 AR_REPORT_ATTR_ENTRYIDS = 27;
		public const System.Int32 AR_REPORT_ATTR_QUERY_OVERRIDE = 28;
		public const System.Int32 AR_REPORT_ATTR_OPERATION = 29;
		public const System.Int32 AR_REPORT_ATTR_LOCATION = 30;
		public const System.Int32 AR_REPORT_LOCATION_EMBEDDED = 0;
		public const System.Int32 AR_REPORT_LOCATION_LOCAL = 1;
		public const System.Int32 AR_REPORT_LOCATION_REPORTING_FORM = 2;
		public const System.Int32 AR_REPORT_LOCATION_FIELD = 3;
		/// <summary>
		/// Permission names overlap: VISIBLE and VIEW are both 1, and HIDDEN and CHANGE are both 2.
		/// A switch that lists both names of a pair fails to compile with a duplicate case label.
		/// The group types below use the same 0–2 numbers.
		/// </summary>
		public const System.Int32 AR_PERMISSIONS_NONE = 0;
		public const System.Int32 AR_PERMISSIONS_VISIBLE = 1;
		public const System.Int32 AR_PERMISSIONS_HIDDEN = 2;
		public const System.Int32 AR_PERMISSIONS_VIEW = 1;
		public const System.Int32 AR_PERMISSIONS_CHANGE = 2;
		public const System.Int32 AR_GROUP_TYPE_NONE = 0;
		public const System.Int32 AR_GROUP_TYPE_VIEW = 1;
		public const System.Int32 AR_GROUP_TYPE_CHANGE = 2;
		public const System.Int32 AR_GROUP_CATEGORY_REGULAR = 0;
		public const System.Int32 AR_GROUP_CATEGORY_DYNAMIC = 1;
		public const System.Int32 AR_GROUP_CATEGORY_COMPUTED = 2;
		public const System.Int32 AR_LICENSE_TAG_WRITE = 1;
		public const System.Int32 AR_LICENSE_TAG_FULL_TEXT = 2;
		public const System.Int32 AR_LICENSE_TAG_RESERVED1 = 3;
		public const System.Int32 AR_USER_LIST_MYSELF = 0;
		public const System.Int32 AR_USER_LIST_REGISTERED = 1;
		public const System.Int32 AR_USER_LIST_CURRENT = 2;
		/// <summary>
		/// AR_PRECISION_NONE is −1, so a test p &lt; 0 tells it apart from any non-negative
		/// precision.
		/// </summary>
		public const System.Int32 AR_PRECISION_NONE = -1;
		public const System.Int32 AR_MENU_APPEND = 1;
		public const System.Int32 AR_MENU_OVERWRITE = 2;
		/// <summary>
		/// QBE match kinds form a plain sequence 1–3; no constant here is 0.
		/// </summary>
		public const System.Int32 AR_QBE_MATCH_ANYWHERE = 1;
		public const System.Int32 AR_QBE_MATCH_LEADING = 2;
		public const System.Int32 AR_QBE_MATCH_EQUAL = 3;
		public const System.Int32 AR_FULLTEXT_OPTIONS_NONE = 0;
		public const System.Int32 AR_FULLTEXT_OPTIONS_INDEXED = 1;
		/// <summary>
		/// Length units: BYTE 0 and CHAR 1, so an unassigned int reads as BYTE.
		/// </summary>
		public const System.Int32 AR_LENGTH_UNIT_BYTE = 0;
		public const System.Int32 AR_LENGTH_UNIT_CHAR = 1;
		public const System.Int32 AR_ATTACH_FIELD_TYPE_EMBED = 1;
		public const System.Int32 AR_ATTACH_FIELD_TYPE_LINK = 2;
		public const System.Int32 AR_FIELD_LIMIT_NONE = 0;
		/// <summary>
		/// The two COLUMN_LIMIT constants sit between MENU_REFRESH_CONNECT and MENU_REFRESH_OPEN
		/// but carry another prefix. The refresh values are still 1, 2 and 3.
		/// </summary>
		public const System.Int32 AR_MENU_REFRESH_CONNECT = 1;
		public const System.Int32 COLUMN_LIMIT_DATASOURCE_DATA_FIELD = 0;
		public const System.Int32 COLUMN_LIMIT_DATASOURCE_DISPLAY_FIELD = 1;
		public const System.Int32 AR_MENU_REFRESH_OPEN = 2;
		public const System.Int32 AR_MENU_REFRESH_INTERVAL = 3;
		public const System.Int32 AR_MENU_TYPE_NONE = 0;
		public const System.Int32 AR_MENU_TYPE_VALUE = 1;
		public const System.Int32 AR_MENU_TYPE_MENU = 2;
		public const System.Int32 AR_MENU_FILE_SERVER = 1;
		public const System.Int32 AR_MENU_FILE_CLIENT = 2;
		/// <summary>
		/// Three data-dictionary groups restart at 0: the FORM/FIELD kinds, the name kinds and the
		/// format block. DD_NONE, DD_DB_NAME and DD_FORMAT_NONE are all 0.
		/// </summary>
		public const System.Int32 AR_CHAR_MENU_DD_NONE = 0;
		public const System.Int32 AR_CHAR_MENU_DD_FORM = 1;
		public const System.Int32 AR_CHAR_MENU_DD_FIELD = 2;
		public const System.Int32 AR_CHAR_MENU_DD_DB_NAME = 0;
		public const System.Int32 AR_CHAR_MENU_DD_LOCAL_NAME = 1;
		public const System.Int32 AR_CHAR_MENU_DD_ID = 2;
		/// <summary>
		/// Format values run without gaps from 0 to 11, with NONE at 0.
		/// </summary>
		public const System.Int32 AR_CHAR_MENU_DD_FORMAT_NONE = 0;
		public const System.Int32 AR_CHAR_MENU_DD_FORMAT_ID = 1;
		public const System.Int32 AR_CHAR_MENU_DD_FORMAT_NAME = 2;
		public const System.Int32 AR_CHAR_MENU_DD_FORMAT_QUOTES = 3;
		public const System.Int32 AR_CHAR_MENU_DD_FORMAT_DOLLARS = 4;
		public const System.Int32 AR_CHAR_MENU_DD_FORMAT_ID_NAME = 5;
		public const System.Int32 AR_CHAR_MENU_DD_FORMAT_NAMEL = 6;
		public const System.Int32 AR_CHAR_MENU_DD_FORMAT_QUOTESL = 7;
		public const System.Int32 AR_CHAR_MENU_DD_FORMAT_DOLLARSL = 8;
		public const System.Int32 AR_CHAR_MENU_DD_FORMAT_ID_L = 9;
		public const System.Int32 AR_CHAR_MENU_DD_FORMAT_NAME_L = 10;
		public const System.Int32 AR_CHAR_MENU_DD_FORMAT_L_NAME = 11;
		/// <summary>
		/// Character menu kinds form a plain sequence 0–6 with NONE at 0.
		/// </summary>
		public const System.Int32 AR_CHAR_MENU_NONE = 0;
		public const System.Int32 AR_CHAR_MENU_LIST = 1;
		public const System.Int32 AR_CHAR_MENU_QUERY = 2;
		public const System.Int32 AR_CHAR_MENU_FILE = 3;
		public const System.Int32 AR_CHAR_MENU_SQL = 4;
		public const System.Int32 AR_CHAR_MENU_SS = 5;
		public const System.Int32 AR_CHAR_MENU_DATA_DICTIONARY = 6;
		/// <summary>
		/// Structure item codes 1–13 are consecutive, then jump to 18 and to 103.
		/// </summary>
		public const System.Int32 AR_STRUCT_ITEM_SCHEMA = 1;
		public const System.Int32 AR_STRUCT_ITEM_SCHEMA_DEFN = 2;
		public const System.Int32 AR_STRUCT_ITEM_SCHEMA_VIEW = 3;
		public const System.Int32 AR_STRUCT_ITEM_SCHEMA_MAIL = 4;
		public const System.Int32 AR_STRUCT_ITEM_FILTER = 5;
		public const System.Int32 AR_STRUCT_ITEM_ACTIVE_LINK = 6;
		public const System.Int32 AR_STRUCT_ITEM_ADMIN_EXT = 7;
		public const System.Int32 AR_STRUCT_ITEM_CHAR_MENU = 8;
		public const System.Int32 AR_STRUCT_ITEM_ESCALATION = 9;
		public const System.Int32 AR_STRUCT_ITEM_DIST_MAP = 10;
		public const System.Int32 AR_STRUCT_ITEM_SCHEMA_VIEW_MIN = 11;
		public const System.Int32 AR_STRUCT_ITEM_CONTAINER = 12;
		public const System.Int32 AR_STRUCT_ITEM_DIST_POOL = 13;
		public const System.Int32 AR_STRUCT_ITEM_LOCALE_VUI = 18;
		public const System.Int32 AR_STRUCT_ITEM_SCHEMA_VIEW_2 = 103;
		/// <summary>
		/// AR_STRUCT_XML_OFFSET is 2^30 (bit 30). Every item code here is at most 103, far below
		/// 2^30, so adding the offset and OR-ing it give the same result: 1 + 1073741824 =
		/// 1073741825, and subtracting the offset gives back 1. The sum stays below Int32.MaxValue,
		/// so it does not overflow.
		/// </summary>
		public const System.Int32 AR_STRUCT_XML_OFFSET = 1073741824;
		public const System.Int32 EXPORT_OPTION_NONE = 0;
		public const System.Int32 EXPORT_VUI_MINIMUM = 1;
		/// <summary>
		/// Import options: CREATE is 0 and OVERWRITE is bit 0. The conflict handling uses bits 4–5
		/// as a two-bit field (16, 32, 48), and the remaining flags are single bits from 64 up to
		/// 4194304 (bit 22).
		/// </summary>
		public const System.Int32 AR_IMPORT_OPT_CREATE = 0;
		public const System.Int32 AR_IMPORT_OPT_OVERWRITE = 1;
		/// <summary>
		/// HANDLE_CONFLICT_NO_ACTION (48) equals ERROR (16) | OVERWRITE (32). A test (opts &amp;
		/// 16) != 0 is true for both ERROR and NO_ACTION, so the field has to be read with (opts
		/// &amp; 48) and the result compared with 16, 32 or 48.
		/// </summary>
		public const System.Int32 AR_IMPORT_OPT_HANDLE_CONFLICT_ERROR = 16;
		public const System.Int32 AR_IMPORT_OPT_HANDLE_CONFLICT_OVERWRITE = 32;
		public const System.Int32 AR_IMPORT_OPT_HANDLE_CONFLICT_NO_ACTION = 48;
		public const System.Int32 AR_IMPORT_OPT_NOT_DELETE_FIELD = 64;
		/// <summary>
		/// The DATA_*_FOR_DUP options are the separate bits 128, 256, 512 and 1024, and
		/// DATA_NEWID_FOR_ALL is 2048. Nothing in these values prevents several of them from being
		/// set at once.
		/// </summary>
		public const System.Int32 AR_IMPORT_OPT_DATA_REJECT_FOR_DUP = 128;
		public const System.Int32 AR_IMPORT_OPT_DATA_NEWID_FOR_DUP = 256;
		public const System.Int32 AR_IMPORT_OPT_DATA_OVERWRITE_FOR_DUP = 512;
		public const System.Int32 AR_IMPORT_OPT_DATA_MERGE_FOR_DUP = 1024;
		public const System.Int32 AR_IMPORT_OPT_DATA_NEWID_FOR_ALL = 2048;
		public const System.Int32 AR_IMPORT_OPT_NOT_DELETE_VUI = 4096;
		public const System.Int32 AR_IMPORT_OPT_NOT_OVERWRITE_PERMISSION = 8192;
		public const System.Int32 AR_IMPORT_OPT_WORKFLOW_PRESERVE_DEFN = 16384;
		public const System.Int32 AR_IMPORT_OPT_WORKFLOW_MERGE_ATTACHLIST = 32768;
		public const System.Int32 AR_IMPORT_OPT_PRESERVE_HISTORY = 65536;
		public const System.Int32 AR_IMPORT_OPT_PRESERVE_INDEX = 131072;
		public const System.Int32 AR_IMPORT_OPT_PRESERVE_VUI_NAMESPACE = 262144;
		public const System.Int32 AR_IMPORT_OPT_PRESERVE_EXTRA_APP_FORMS = 524288;
		public const System.Int32 AR_IMPORT_OPT_WITH_APP_OWNER = 1048576;
		public const System.Int32 AR_IMPORT_OPT_WORKFLOW_PRESERVE_ATTACHLIST = 2097152;
		public const System.Int32 AR_IMPORT_OPT_WORKFLOW_REMOVE_ATTACHLIST = 4194304;
		/// <summary>
		/// Server-info codes run without a break from 1 to 346, and AR_MAX_SERVER_INFO_USED repeats
		/// the last. An array indexed by code needs 347 entries with slot 0 unused, and any code
		/// above 346 has no name here.
		/// </summary>
		public const System.Int32 AR_SERVER_INFO_DB_TYPE = 1;
		public const System.Int32 AR_SERVER_INFO_SERVER_LICENSE = 2;
		public const System.Int32 AR_SERVER_INFO_FIXED_LICENSE = 3;
		public const System.Int32 AR_SERVER_INFO_VERSION = 4;
		public const System.Int32 AR_SERVER_INFO_ALLOW_GUESTS = 5;
		public const System.Int32 AR_SERVER_INFO_USE_ETC_PASSWD = 6;
		public const System.Int32 AR_SERVER_INFO_XREF_PASSWORDS = 7;
		public const System.Int32 AR_SERVER_INFO_DEBUG_MODE = 8;
		public const System.Int32 AR_SERVER_INFO_DB_NAME = 9;
		public const System.Int32 AR_SERVER_INFO_DB_PASSWORD = 10;
		public const System.Int32 AR_SERVER_INFO_HARDWARE = 11;
		public const System.Int32 AR_SERVER_INFO_OS = 12;
		public const System.Int32 AR_SERVER_INFO_SERVER_DIR = 13;
		public const System.Int32 AR_SERVER_INFO_DBHOME_DIR = 14;
		public const System.Int32 AR_SERVER_INFO_SET_PROC_TIME = 15;
		public const System.Int32 AR_SERVER_INFO_EMAIL_FROM = 16;
		public const System.Int32 AR_SERVER_INFO_SQL_LOG_FILE = 17;
		public const System.Int32 AR_SERVER_INFO_FLOAT_LICENSE = 18;
		public const System.Int32 AR_SERVER_INFO_FLOAT_TIMEOUT = 19;
		public const System.Int32 AR_SERVER_INFO_UNQUAL_QUERIES = 20;
		public const System.Int32 AR_SERVER_INFO_FILTER_LOG_FILE = 21;
		public const System.Int32 AR_SERVER_INFO_USER_LOG_FILE = 22;
		public const System.Int32 AR_SERVER_INFO_REM_SERV_ID = 23;
		public const System.Int32 AR_SERVER_INFO_MULTI_SERVER = 24;
		public const System.Int32 AR_SERVER_INFO_EMBEDDED_SQL = 25;
		public const System.Int32 AR_SERVER_INFO_MAX_SCHEMAS = 26;
		public const System.Int32 AR_SERVER_INFO_DB_VERSION = 27;
		public const System.Int32 AR_SERVER_INFO_MAX_ENTRIES = 28;
		public const System.Int32 AR_SERVER_INFO_MAX_F_DAEMONS = 29;
		public const System.Int32 AR_SERVER_INFO_MAX_L_DAEMONS = 30;
		public const System.Int32 AR_SERVER_INFO_ESCALATION_LOG_FILE = 31;
		public const System.Int32 AR_SERVER_INFO_ESCL_DAEMON = 32;
		public const System.Int32 AR_SERVER_INFO_SUBMITTER_MODE = 33;
		public const System.Int32 AR_SERVER_INFO_API_LOG_FILE = 34;
		public const System.Int32 AR_SERVER_INFO_FTEXT_FIXED = 35;
		public const System.Int32 AR_SERVER_INFO_FTEXT_FLOAT = 36;
		public const System.Int32 AR_SERVER_INFO_FTEXT_TIMEOUT = 37;
		/// <summary>
		/// RESERV1_A, _B and _C hold 38–40, so the sequence has no gap there.
		/// </summary>
		public const System.Int32 AR_SERVER_INFO_RESERV1_A = 38;
		public const System.Int32 AR_SERVER_INFO_RESERV1_B = 39;
		public const System.Int32 AR_SERVER_INFO_RESERV1_C = 40;
		public const System.Int32 AR_SERVER_INFO_SERVER_IDENT = 41;
		public const System.Int32 AR_SERVER_INFO_DS_SVR_LICENSE = 42;
		public const System.Int32 AR_SERVER_INFO_DS_MAPPING = 43;
		public const System.Int32 AR_SERVER_INFO_DS_PENDING = 44;
		public const System.Int32 AR_SERVER_INFO_DS_RPC_SOCKET = 45;
		public const System.Int32 AR_SERVER_INFO_DS_LOG_FILE = 46;
		public const System.Int32 AR_SERVER_INFO_SUPPRESS_WARN = 47;
		public const System.Int32 AR_SERVER_INFO_HOSTNAME = 48;
		public const System.Int32 AR_SERVER_INFO_FULL_HOSTNAME = 49;
		public const System.Int32 AR_SERVER_INFO_SAVE_LOGIN = 50;
		public const System.Int32 AR_SERVER_INFO_U_CACHE_CHANGE = 51;
		public const System.Int32 AR_SERVER_INFO_G_CACHE_CHANGE = 52;
		public const System.Int32 AR_SERVER_INFO_STRUCT_CHANGE = 53;
		public const System.Int32 AR_SERVER_INFO_CASE_SENSITIVE = 54;
		public const System.Int32 AR_SERVER_INFO_SERVER_LANG = 55;
		public const System.Int32 AR_SERVER_INFO_ADMIN_ONLY = 56;
		public const System.Int32 AR_SERVER_INFO_CACHE_LOG_FILE = 57;
		public const System.Int32 AR_SERVER_INFO_FLASH_DAEMON = 58;
		public const System.Int32 AR_SERVER_INFO_THREAD_LOG_FILE = 59;
		public const System.Int32 AR_SERVER_INFO_ADMIN_TCP_PORT = 60;
		public const System.Int32 AR_SERVER_INFO_ESCL_TCP_PORT = 61;
		public const System.Int32 AR_SERVER_INFO_FAST_TCP_PORT = 62;
		public const System.Int32 AR_SERVER_INFO_LIST_TCP_PORT = 63;
		public const System.Int32 AR_SERVER_INFO_FLASH_TCP_PORT = 64;
		public const System.Int32 AR_SERVER_INFO_TCD_TCP_PORT = 65;
		public const System.Int32 AR_SERVER_INFO_DSO_DEST_PORT = 66;
		public const System.Int32 AR_SERVER_INFO_INFORMIX_DBN = 67;
		public const System.Int32 AR_SERVER_INFO_INFORMIX_TBC = 68;
		public const System.Int32 AR_SERVER_INFO_INGRES_VNODE = 69;
		public const System.Int32 AR_SERVER_INFO_ORACLE_SID = 70;
		public const System.Int32 AR_SERVER_INFO_ORACLE_TWO_T = 71;
		public const System.Int32 AR_SERVER_INFO_SYBASE_CHARSET = 72;
		public const System.Int32 AR_SERVER_INFO_SYBASE_SERV = 73;
		public const System.Int32 AR_SERVER_INFO_SHARED_MEM = 74;
		public const System.Int32 AR_SERVER_INFO_SHARED_CACHE = 75;
		public const System.Int32 AR_SERVER_INFO_CACHE_SEG_SIZE = 76;
		public const System.Int32 AR_SERVER_INFO_DB_USER = 77;
		public const System.Int32 AR_SERVER_INFO_NFY_TCP_PORT = 78;
		public const System.Int32 AR_SERVER_INFO_FILT_MAX_TOTAL = 79;
		public const System.Int32 AR_SERVER_INFO_FILT_MAX_STACK = 80;
		public const System.Int32 AR_SERVER_INFO_DEFAULT_ORDER_BY = 81;
		public const System.Int32 AR_SERVER_INFO_DELAYED_CACHE = 82;
		public const System.Int32 AR_SERVER_INFO_DSO_MERGE_STYLE = 83;
		public const System.Int32 AR_SERVER_INFO_EMAIL_LINE_LEN = 84;
		public const System.Int32 AR_SERVER_INFO_EMAIL_SYSTEM = 85;
		public const System.Int32 AR_SERVER_INFO_INFORMIX_RELAY_MOD = 86;
		public const System.Int32 AR_SERVER_INFO_PS_RPC_SOCKET = 87;
		public const System.Int32 AR_SERVER_INFO_REGISTER_PORTMAPPER = 88;
		public const System.Int32 AR_SERVER_INFO_SERVER_NAME = 89;
		public const System.Int32 AR_SERVER_INFO_DBCONF = 90;
		public const System.Int32 AR_SERVER_INFO_APPL_PENDING = 91;
		public const System.Int32 AR_SERVER_INFO_AP_RPC_SOCKET = 92;
		public const System.Int32 AR_SERVER_INFO_AP_LOG_FILE = 93;
		public const System.Int32 AR_SERVER_INFO_AP_DEFN_CHECK = 94;
		public const System.Int32 AR_SERVER_INFO_MAX_LOG_FILE_SIZE = 95;
		public const System.Int32 AR_SERVER_INFO_CLUSTERED_INDEX = 96;
		public const System.Int32 AR_SERVER_INFO_ACTLINK_DIR = 97;
		public const System.Int32 AR_SERVER_INFO_ACTLINK_SHELL = 98;
		public const System.Int32 AR_SERVER_INFO_USER_CACHE_UTILS = 99;
		public const System.Int32 AR_SERVER_INFO_EMAIL_TIMEOUT = 100;
		public const System.Int32 AR_SERVER_INFO_EXPORT_VERSION = 101;
		public const System.Int32 AR_SERVER_INFO_ENCRYPT_AL_SQL = 102;
		public const System.Int32 AR_SERVER_INFO_SCC_ENABLED = 103;
		public const System.Int32 AR_SERVER_INFO_SCC_PROVIDER_NAME = 104;
		public const System.Int32 AR_SERVER_INFO_SCC_TARGET_DIR = 105;
		public const System.Int32 AR_SERVER_INFO_SCC_COMMENT_CHECKIN = 106;
		public const System.Int32 AR_SERVER_INFO_SCC_COMMENT_CHECKOUT = 107;
		public const System.Int32 AR_SERVER_INFO_SCC_INTEGRATION_MODE = 108;
		public const System.Int32 AR_SERVER_INFO_EA_RPC_SOCKET = 109;
		public const System.Int32 AR_SERVER_INFO_EA_RPC_TIMEOUT = 110;
		public const System.Int32 AR_SERVER_INFO_USER_INFO_LISTS = 111;
		public const System.Int32 AR_SERVER_INFO_USER_INST_TIMEOUT = 112;
		public const System.Int32 AR_SERVER_INFO_DEBUG_GROUPID = 113;
		public const System.Int32 AR_SERVER_INFO_APPLICATION_AUDIT = 114;
		public const System.Int32 AR_SERVER_INFO_EA_SYNC_TIMEOUT = 115;
		public const System.Int32 AR_SERVER_INFO_SERVER_TIME = 116;
		public const System.Int32 AR_SERVER_INFO_SVR_SEC_CACHE = 117;
		public const System.Int32 AR_SERVER_INFO_LOGFILE_APPEND = 118;
		public const System.Int32 AR_SERVER_INFO_MINIMUM_API_VER = 119;
		public const System.Int32 AR_SERVER_INFO_MAX_AUDIT_LOG_FILE_SIZE = 120;
		public const System.Int32 AR_SERVER_INFO_CANCEL_QUERY = 121;
		public const System.Int32 AR_SERVER_INFO_MULT_ASSIGN_GROUPS = 122;
		public const System.Int32 AR_SERVER_INFO_ARFORK_LOG_FILE = 123;
		public const System.Int32 AR_SERVER_INFO_DSO_PLACEHOLDER_MODE = 124;
		public const System.Int32 AR_SERVER_INFO_DSO_POLLING_INTERVAL = 125;
		public const System.Int32 AR_SERVER_INFO_DSO_SOURCE_SERVER = 126;
		public const System.Int32 AR_SERVER_INFO_DS_POOL = 127;
		public const System.Int32 AR_SERVER_INFO_DSO_TIMEOUT_NORMAL = 128;
		public const System.Int32 AR_SERVER_INFO_ENC_PUB_KEY = 129;
		public const System.Int32 AR_SERVER_INFO_ENC_PUB_KEY_EXP = 130;
		public const System.Int32 AR_SERVER_INFO_ENC_DATA_KEY_EXP = 131;
		public const System.Int32 AR_SERVER_INFO_ENC_DATA_ENCR_ALG = 132;
		public const System.Int32 AR_SERVER_INFO_ENC_SEC_POLICY = 133;
		public const System.Int32 AR_SERVER_INFO_ENC_SESS_H_ENTRIES = 134;
		public const System.Int32 AR_SERVER_INFO_DSO_TARGET_CONNECTION = 135;
		public const System.Int32 AR_SERVER_INFO_PREFERENCE_PRIORITY = 136;
		public const System.Int32 AR_SERVER_INFO_ORACLE_QUERY_ON_CLOB = 137;
		public const System.Int32 AR_SERVER_INFO_MESSAGE_CAT_SCHEMA = 138;
		public const System.Int32 AR_SERVER_INFO_ALERT_SCHEMA = 139;
		public const System.Int32 AR_SERVER_INFO_LOCALIZED_SERVER = 140;
		public const System.Int32 AR_SERVER_INFO_SVR_EVENT_LIST = 141;
		public const System.Int32 AR_SERVER_INFO_DISABLE_ADMIN_OPERATIONS = 142;
		public const System.Int32 AR_SERVER_INFO_DISABLE_ESCALATIONS = 143;
		public const System.Int32 AR_SERVER_INFO_ALERT_LOG_FILE = 144;
		public const System.Int32 AR_SERVER_INFO_DISABLE_ALERTS = 145;
		public const System.Int32 AR_SERVER_INFO_CHECK_ALERT_USERS = 146;
		public const System.Int32 AR_SERVER_INFO_ALERT_SEND_TIMEOUT = 147;
		public const System.Int32 AR_SERVER_INFO_ALERT_OUTBOUND_PORT = 148;
		public const System.Int32 AR_SERVER_INFO_ALERT_SOURCE_AR = 149;
		public const System.Int32 AR_SERVER_INFO_ALERT_SOURCE_FB = 150;
		public const System.Int32 AR_SERVER_INFO_DSO_USER_PASSWD = 151;
		public const System.Int32 AR_SERVER_INFO_DSO_TARGET_PASSWD = 152;
		public const System.Int32 AR_SERVER_INFO_APP_SERVICE_PASSWD = 153;
		public const System.Int32 AR_SERVER_INFO_MID_TIER_PASSWD = 154;
		public const System.Int32 AR_SERVER_INFO_PLUGIN_LOG_FILE = 155;
		public const System.Int32 AR_SERVER_INFO_SVR_STATS_REC_MODE = 156;
		public const System.Int32 AR_SERVER_INFO_SVR_STATS_REC_INTERVAL = 157;
		public const System.Int32 AR_SERVER_INFO_DEFAULT_WEB_PATH = 158;
		public const System.Int32 AR_SERVER_INFO_FILTER_API_RPC_TIMEOUT = 159;
		public const System.Int32 AR_SERVER_INFO_DISABLED_CLIENT = 160;
		public const System.Int32 AR_SERVER_INFO_PLUGIN_PASSWD = 161;
		public const System.Int32 AR_SERVER_INFO_PLUGIN_ALIAS = 162;
		public const System.Int32 AR_SERVER_INFO_PLUGIN_TARGET_PASSWD = 163;
		public const System.Int32 AR_SERVER_INFO_REM_WKFLW_PASSWD = 164;
		public const System.Int32 AR_SERVER_INFO_REM_WKFLW_TARGET_PASSWD = 165;
		public const System.Int32 AR_SERVER_INFO_EXPORT_SVR_OPS = 166;
		public const System.Int32 AR_SERVER_INFO_INIT_FORM = 167;
		public const System.Int32 AR_SERVER_INFO_ENC_PUB_KEY_ALG = 168;
		public const System.Int32 AR_SERVER_INFO_IP_NAMES = 169;
		public const System.Int32 AR_SERVER_INFO_DSO_CACHE_CHK_INTERVAL = 170;
		public const System.Int32 AR_SERVER_INFO_DSO_MARK_PENDING_RETRY = 171;
		public const System.Int32 AR_SERVER_INFO_DSO_RPCPROG_NUM = 172;
		public const System.Int32 AR_SERVER_INFO_DELAY_RECACHE_TIME = 173;
		public const System.Int32 AR_SERVER_INFO_DFLT_ALLOW_CURRENCIES = 174;
		public const System.Int32 AR_SERVER_INFO_CURRENCY_INTERVAL = 175;
		public const System.Int32 AR_SERVER_INFO_ORACLE_CURSOR_SHARE = 176;
		public const System.Int32 AR_SERVER_INFO_DB2_DB_ALIAS = 177;
		public const System.Int32 AR_SERVER_INFO_DB2_SERVER = 178;
		public const System.Int32 AR_SERVER_INFO_DFLT_FUNC_CURRENCIES = 179;
		public const System.Int32 AR_SERVER_INFO_EMAIL_IMPORT_FORM = 180;
		public const System.Int32 AR_SERVER_INFO_EMAIL_AIX_USE_OLD_EMAIL = 181;
		public const System.Int32 AR_SERVER_INFO_TWO_DIGIT_YEAR_CUTOFF = 182;
		public const System.Int32 AR_SERVER_INFO_ALLOW_BACKQUOTE_IN_PROCESS = 183;
		public const System.Int32 AR_SERVER_INFO_DB_CONNECTION_RETRIES = 184;
		public const System.Int32 AR_SERVER_INFO_DB_CHAR_SET = 185;
		public const System.Int32 AR_SERVER_INFO_CURR_PART_VALUE_STR = 186;
		public const System.Int32 AR_SERVER_INFO_CURR_PART_TYPE_STR = 187;
		public const System.Int32 AR_SERVER_INFO_CURR_PART_DATE_STR = 188;
		public const System.Int32 AR_SERVER_INFO_HOMEPAGE_FORM = 189;
		public const System.Int32 AR_SERVER_INFO_DISABLE_FTS_INDEXER = 190;
		public const System.Int32 AR_SERVER_INFO_DISABLE_ARCHIVE = 191;
		public const System.Int32 AR_SERVER_INFO_SERVERGROUP_MEMBER = 192;
		public const System.Int32 AR_SERVER_INFO_SERVERGROUP_LOG_FILE = 193;
		public const System.Int32 AR_SERVER_INFO_FLUSH_LOG_LINES = 194;
		public const System.Int32 AR_SERVER_INFO_SERVERGROUP_INTERVAL = 195;
		public const System.Int32 AR_SERVER_INFO_JAVA_VM_OPTIONS = 196;
		public const System.Int32 AR_SERVER_INFO_PER_THREAD_LOGS = 197;
		public const System.Int32 AR_SERVER_INFO_CONFIG_FILE = 198;
		public const System.Int32 AR_SERVER_INFO_SSTABLE_CHUNK_SIZE = 199;
		public const System.Int32 AR_SERVER_INFO_SG_EMAIL_STATE = 200;
		public const System.Int32 AR_SERVER_INFO_SG_FLASHBOARDS_STATE = 201;
		public const System.Int32 AR_SERVER_INFO_SERVERGROUP_NAME = 202;
		public const System.Int32 AR_SERVER_INFO_SG_ADMIN_SERVER_NAME = 203;
		public const System.Int32 AR_SERVER_INFO_LOCKED_WKFLW_LOG_MODE = 204;
		public const System.Int32 AR_SERVER_INFO_ROLE_CHANGE = 205;
		public const System.Int32 AR_SERVER_INFO_SG_ADMIN_SERVER_PORT = 206;
		public const System.Int32 AR_SERVER_INFO_PLUGIN_LOOPBACK_RPC = 207;
		public const System.Int32 AR_SERVER_INFO_CACHE_MODE = 208;
		public const System.Int32 AR_SERVER_INFO_DB_FREESPACE = 209;
		public const System.Int32 AR_SERVER_INFO_GENERAL_AUTH_ERR = 210;
		public const System.Int32 AR_SERVER_INFO_AUTH_CHAINING_MODE = 211;
		public const System.Int32 AR_SERVER_INFO_RPC_NON_BLOCKING_IO = 212;
		public const System.Int32 AR_SERVER_INFO_SYS_LOGGING_OPTIONS = 213;
		public const System.Int32 AR_SERVER_INFO_EXT_AUTH_CAPABILITIES = 214;
		public const System.Int32 AR_SERVER_INFO_DSO_ERROR_RETRY = 215;
		public const System.Int32 AR_SERVER_INFO_PREF_SERVER_OPTION = 216;
		public const System.Int32 AR_SERVER_INFO_FTINDEXER_LOG_FILE = 217;
		public const System.Int32 AR_SERVER_INFO_EXCEPTION_OPTION = 218;
		public const System.Int32 AR_SERVER_INFO_ERROR_EXCEPTION_LIST = 219;
		public const System.Int32 AR_SERVER_INFO_DSO_MAX_QUERY_SIZE = 220;
		public const System.Int32 AR_SERVER_INFO_ADMIN_OP_TRACKING = 221;
		public const System.Int32 AR_SERVER_INFO_ADMIN_OP_PROGRESS = 222;
		public const System.Int32 AR_SERVER_INFO_PLUGIN_DEFAULT_TIMEOUT = 223;
		public const System.Int32 AR_SERVER_INFO_EA_IGNORE_EXCESS_GROUPS = 224;
		public const System.Int32 AR_SERVER_INFO_EA_GROUP_MAPPING = 225;
		public const System.Int32 AR_SERVER_INFO_PLUGIN_LOG_LEVEL = 226;
		public const System.Int32 AR_SERVER_INFO_FT_THRESHOLD_LOW = 227;
		public const System.Int32 AR_SERVER_INFO_FT_THRESHOLD_HIGH = 228;
		public const System.Int32 AR_SERVER_INFO_NOTIFY_WEB_PATH = 229;
		public const System.Int32 AR_SERVER_INFO_DISABLE_NON_UNICODE_CLIENTS = 230;
		public const System.Int32 AR_SERVER_INFO_FT_COLLECTION_DIR = 231;
		public const System.Int32 AR_SERVER_INFO_FT_CONFIGURATION_DIR = 232;
		public const System.Int32 AR_SERVER_INFO_FT_TEMP_DIR = 233;
		public const System.Int32 AR_SERVER_INFO_FT_REINDEX = 234;
		public const System.Int32 AR_SERVER_INFO_FT_DISABLE_SEARCH = 235;
		public const System.Int32 AR_SERVER_INFO_FT_CASE_SENSITIVITY = 236;
		public const System.Int32 AR_SERVER_INFO_FT_SEARCH_MATCH_OP = 237;
		public const System.Int32 AR_SERVER_INFO_FT_STOP_WORDS = 238;
		public const System.Int32 AR_SERVER_INFO_FT_RECOVERY_INTERVAL = 239;
		public const System.Int32 AR_SERVER_INFO_FT_OPTIMIZE_THRESHOLD = 240;
		public const System.Int32 AR_SERVER_INFO_MAX_PASSWORD_ATTEMPTS = 241;
		public const System.Int32 AR_SERVER_INFO_GUESTS_RESTRICT_READ = 242;
		public const System.Int32 AR_SERVER_INFO_ORACLE_CLOB_STORE_INROW = 243;
		public const System.Int32 AR_SERVER_INFO_NEXT_ID_BLOCK_SIZE = 244;
		public const System.Int32 AR_SERVER_INFO_NEXT_ID_COMMIT = 245;
		public const System.Int32 AR_SERVER_INFO_RPC_CLIENT_XDR_LIMIT = 246;
		public const System.Int32 AR_SERVER_INFO_CACHE_DISP_PROP = 247;
		public const System.Int32 AR_SERVER_INFO_USE_CON_NAME_IN_STATS = 248;
		public const System.Int32 AR_SERVER_INFO_DB_MAX_ATTACH_SIZE = 249;
		public const System.Int32 AR_SERVER_INFO_DB_MAX_TEXT_SIZE = 250;
		public const System.Int32 AR_SERVER_INFO_GUID_PREFIX = 251;
		public const System.Int32 AR_SERVER_INFO_MULTIPLE_ARSYSTEM_SERVERS = 252;
		public const System.Int32 AR_SERVER_INFO_ORACLE_BULK_FETCH_COUNT = 253;
		public const System.Int32 AR_SERVER_INFO_MINIMUM_CMDB_API_VER = 254;
		public const System.Int32 AR_SERVER_INFO_PLUGIN_PORT = 255;
		public const System.Int32 AR_SERVER_INFO_PLUGIN_LIST = 256;
		public const System.Int32 AR_SERVER_INFO_PLUGIN_PATH_LIST = 257;
		public const System.Int32 AR_SERVER_INFO_SHARED_LIB = 258;
		public const System.Int32 AR_SERVER_INFO_SHARED_LIB_PATH = 259;
		public const System.Int32 AR_SERVER_INFO_CMDB_INSTALL_DIR = 260;
		public const System.Int32 AR_SERVER_INFO_RE_LOG_DIR = 261;
		public const System.Int32 AR_SERVER_INFO_LOG_TO_FORM = 262;
		public const System.Int32 AR_SERVER_INFO_SQL_LOG_FORM = 263;
		public const System.Int32 AR_SERVER_INFO_API_LOG_FORM = 264;
		public const System.Int32 AR_SERVER_INFO_ESCL_LOG_FORM = 265;
		public const System.Int32 AR_SERVER_INFO_FILTER_LOG_FORM = 266;
		public const System.Int32 AR_SERVER_INFO_USER_LOG_FORM = 267;
		public const System.Int32 AR_SERVER_INFO_ALERT_LOG_FORM = 268;
		public const System.Int32 AR_SERVER_INFO_SVRGRP_LOG_FORM = 269;
		public const System.Int32 AR_SERVER_INFO_FTINDX_LOG_FORM = 270;
		public const System.Int32 AR_SERVER_INFO_THREAD_LOG_FORM = 271;
		public const System.Int32 AR_SERVER_INFO_FIPS_SERVER_MODE = 272;
		public const System.Int32 AR_SERVER_INFO_FIPS_CLIENT_MODE = 273;
		public const System.Int32 AR_SERVER_INFO_FIPS_STATUS = 274;
		public const System.Int32 AR_SERVER_INFO_ENC_LEVEL = 275;
		public const System.Int32 AR_SERVER_INFO_ENC_ALGORITHM = 276;
		public const System.Int32 AR_SERVER_INFO_FIPS_MODE_INDEX = 277;
		public const System.Int32 AR_SERVER_INFO_FIPS_DUAL_MODE_INDEX = 278;
		public const System.Int32 AR_SERVER_INFO_ENC_LEVEL_INDEX = 279;
		public const System.Int32 AR_SERVER_INFO_DSO_MAIN_POLL_INTERVAL = 280;
		public const System.Int32 AR_SERVER_INFO_RECORD_OBJECT_RELS = 281;
		public const System.Int32 AR_SERVER_INFO_LICENSE_USAGE = 282;
		public const System.Int32 AR_SERVER_INFO_COMMON_LOG_FORM = 283;
		public const System.Int32 AR_SERVER_INFO_LOG_FORM_SELECTED = 284;
		public const System.Int32 AR_SERVER_INFO_MAX_CLIENT_MANAGED_TRANSACTIONS = 285;
		public const System.Int32 AR_SERVER_INFO_CLIENT_MANAGED_TRANSACTION_TIMEOUT = 286;
		public const System.Int32 AR_SERVER_INFO_OBJ_RESERVATION_MODE = 287;
		public const System.Int32 AR_SERVER_INFO_NEW_ENC_PUB_KEY_EXP = 288;
		public const System.Int32 AR_SERVER_INFO_NEW_ENC_DATA_KEY_EXP = 289;
		public const System.Int32 AR_SERVER_INFO_NEW_ENC_DATA_ALG = 290;
		public const System.Int32 AR_SERVER_INFO_NEW_ENC_SEC_POLICY = 291;
		public const System.Int32 AR_SERVER_INFO_NEW_FIPS_SERVER_MODE = 292;
		public const System.Int32 AR_SERVER_INFO_NEW_ENC_LEVEL = 293;
		public const System.Int32 AR_SERVER_INFO_NEW_ENC_ALGORITHM = 294;
		public const System.Int32 AR_SERVER_INFO_NEW_FIPS_MODE_INDEX = 295;
		public const System.Int32 AR_SERVER_INFO_NEW_ENC_LEVEL_INDEX = 296;
		public const System.Int32 AR_SERVER_INFO_NEW_ENC_PUB_KEY = 297;
		public const System.Int32 AR_SERVER_INFO_CUR_ENC_PUB_KEY = 298;
		public const System.Int32 AR_SERVER_INFO_NEW_ENC_PUB_KEY_INDEX = 299;
		public const System.Int32 AR_SERVER_INFO_CURRENT_ENC_SEC_POLICY = 300;
		public const System.Int32 AR_SERVER_INFO_ENC_LIBRARY_LEVEL = 301;
		public const System.Int32 AR_SERVER_INFO_NEW_FIPS_ALG = 302;
		public const System.Int32 AR_SERVER_INFO_FIPS_ALG = 303;
		public const System.Int32 AR_SERVER_INFO_FIPS_PUB_KEY = 304;
		public const System.Int32 AR_SERVER_INFO_WFD_QUEUES = 305;
		public const System.Int32 AR_SERVER_INFO_VERCNTL_OBJ_MOD_LOG_MODE = 306;
		public const System.Int32 AR_SERVER_INFO_MAX_RECURSION_LEVEL = 307;
		public const System.Int32 AR_SERVER_INFO_FT_SERVER_NAME = 308;
		public const System.Int32 AR_SERVER_INFO_FT_SERVER_PORT = 309;
		public const System.Int32 AR_SERVER_INFO_DISABLE_AUDIT_ONLY_CHANGED_FIELDS = 310;
		public const System.Int32 AR_SERVER_INFO_VERCNTL_OBJ_MOD_LOG_SAVE_DEF = 311;
		public const System.Int32 AR_SERVER_INFO_SG_AIE_STATE = 312;
		public const System.Int32 AR_SERVER_INFO_MAX_VENDOR_TEMP_TABLES = 313;
		public const System.Int32 AR_SERVER_INFO_DSO_LOG_LEVEL = 314;
		public const System.Int32 AR_SERVER_INFO_DS_PENDING_ERR = 315;
		public const System.Int32 AR_SERVER_INFO_REGISTRY_LOCATION = 316;
		public const System.Int32 AR_SERVER_INFO_REGISTRY_USER = 317;
		public const System.Int32 AR_SERVER_INFO_REGISTRY_PASSWORD = 318;
		public const System.Int32 AR_SERVER_INFO_DSO_LOG_ERR_FORM = 319;
		public const System.Int32 AR_SERVER_INFO_ARSIGNALD_LOG_FILE = 320;
		public const System.Int32 AR_SERVER_INFO_FIRE_ESCALATIONS = 321;
		public const System.Int32 AR_SERVER_INFO_PRELOAD_NUM_THREADS = 322;
		public const System.Int32 AR_SERVER_INFO_PRELOAD_NUM_SCHEMA_SEGS = 323;
		public const System.Int32 AR_SERVER_INFO_PRELOAD_THREAD_INIT_ONLY = 324;
		public const System.Int32 AR_SERVER_INFO_REG_ENDPOINT_CACHE_FLUSH = 325;
		public const System.Int32 AR_SERVER_INFO_CREATE_WKFLW_PLACEHOLDER = 326;
		public const System.Int32 AR_SERVER_INFO_MFS_TITLE_FIELD_WEIGHT = 327;
		public const System.Int32 AR_SERVER_INFO_MFS_ENVIRONMENT_FIELD_WEIGHT = 328;
		public const System.Int32 AR_SERVER_INFO_MFS_KEYWORDS_FIELD_WEIGHT = 329;
		public const System.Int32 AR_SERVER_INFO_COPY_CACHE_LOGGING = 330;
		public const System.Int32 AR_SERVER_INFO_DSO_SUPPRESS_NO_SUCH_ENTRY_FOR_DELETE = 331;
		public const System.Int32 AR_SERVER_INFO_USE_FTS_IN_WORKFLOW = 332;
		public const System.Int32 AR_SERVER_INFO_MAX_ATTACH_SIZE = 333;
		public const System.Int32 AR_SERVER_INFO_DISABLE_ARSIGNALS = 334;
		public const System.Int32 AR_SERVER_INFO_FT_SEARCH_THRESHOLD = 335;
		public const System.Int32 AR_SERVER_INFO_REQ_FIELD_IDENTIFIER = 336;
		public const System.Int32 AR_SERVER_INFO_REQ_FIELD_IDENTIFIER_LOCATION = 337;
		public const System.Int32 AR_SERVER_INFO_FT_SIGNAL_DELAY = 338;
		public const System.Int32 AR_SERVER_INFO_ATRIUM_SSO_AUTHENTICATION = 339;
		public const System.Int32 AR_SERVER_INFO_OVERLAY_MODE = 340;
		public const System.Int32 AR_SERVER_INFO_FT_FORM_REINDEX = 341;
		public const System.Int32 AR_SERVER_INFO_DS_LOGICAL_MAPPING = 342;
		public const System.Int32 AR_SERVER_INFO_DB_CONNECTION_TIMEOUT = 343;
		public const System.Int32 AR_SERVER_INFO_ATRIUMSSO_LOCATION = 344;
		public const System.Int32 AR_SERVER_INFO_ATRIUMSSO_USER = 345;
		public const System.Int32 AR_SERVER_INFO_ATRIUMSSO_PASSWORD = 346;
		/// <summary>
		/// Equal to the last server-info code. A new code 347 would require raising this as well,
		/// or checks against it would reject the new code.
		/// </summary>
		public const System.Int32 AR_MAX_SERVER_INFO_USED = 346;
		/// <summary>
		/// Debug flags: NONE 0, single bits 1 to 256 (bits 0–8), then 32768 to 1048576 (bits
		/// 15–20). Bits 9–14 (512 to 16384) carry no name here. A combination such as
		/// SQL|FILTER|API is 1 + 2 + 16 = 19.
		/// </summary>
		public const System.Int32 AR_DEBUG_SERVER_NONE = 0;
		public const System.Int32 AR_DEBUG_SERVER_SQL = 1;
		public const System.Int32 AR_DEBUG_SERVER_FILTER = 2;
		public const System.Int32 AR_DEBUG_SERVER_USER = 4;
		public const System.Int32 AR_DEBUG_SERVER_ESCALATION = 8;
		public const System.Int32 AR_DEBUG_SERVER_API = 16;
		public const System.Int32 AR_DEBUG_THREAD = 32;
		public const System.Int32 AR_DEBUG_SERVER_ALERT = 64;
		public const System.Int32 AR_DEBUG_SERVER_ARFORK = 128;
		public const System.Int32 AR_DEBUG_SERVER_SERVGROUP = 256;
		public const System.Int32 AR_DEBUG_SERVER_DISTRIB = 32768;
		public const System.Int32 AR_DEBUG_SERVER_APPROVAL = 65536;
		public const System.Int32 AR_DEBUG_SERVER_PLUGIN = 131072;
		public const System.Int32 AR_DEBUG_SERVER_EXTLOG = 262144;
		public const System.Int32 AR_DEBUG_SERVER_CHECKDB = 524288;
		public const System.Int32 AR_DEBUG_SERVER_ARSIGNALD = 1048576;
		/// <summary>
		/// NUM_DEBUG_FLAGS (15) matches the number of nonzero debug flags above: nine in bits 0–8
		/// and six in bits 15–20. It is a count, not a bit position or a mask.
		/// </summary>
		public const System.Int32 NUM_DEBUG_FLAGS = 15;
		public const System.Int32 AR_SUBMITTER_MODE_LOCKED = 1;
		public const System.Int32 AR_SUBMITTER_MODE_CHANGEABLE = 2;
		public const System.Int32 AR_SAVE_LOGIN_USER_OPTION = 0;
		public const System.Int32 AR_SAVE_LOGIN_ADMIN_SAVE = 1;
		public const System.Int32 AR_SAVE_LOGIN_ADMIN_NO_SAVE = 2;
		/// <summary>
		/// Here YES is 0 and NO is 1, the reverse of TRUE (1) and FALSE (0) above, so this value
		/// cannot be used as a truth flag.
		/// </summary>
		public const System.Int32 AR_CASE_SENSITIVE_YES = 0;
		public const System.Int32 AR_CASE_SENSITIVE_NO = 1;
		/// <summary>
		/// Server statistic codes run without a break from 1 to 63, and AR_MAX_SERVER_STAT_USED
		/// repeats the last. A table indexed by code needs 64 entries.
		/// </summary>
		public const System.Int32 AR_SERVER_STAT_START_TIME = 1;
		public const System.Int32 AR_SERVER_STAT_BAD_PASSWORD = 2;
		public const System.Int32 AR_SERVER_STAT_NO_WRITE_TOKEN = 3;
		public const System.Int32 AR_SERVER_STAT_NO_FULL_TOKEN = 4;
		public const System.Int32 AR_SERVER_STAT_CURRENT_USERS = 5;
		public const System.Int32 AR_SERVER_STAT_WRITE_FIXED = 6;
		public const System.Int32 AR_SERVER_STAT_WRITE_FLOATING = 7;
		public const System.Int32 AR_SERVER_STAT_WRITE_READ = 8;
		public const System.Int32 AR_SERVER_STAT_FULL_FIXED = 9;
		public const System.Int32 AR_SERVER_STAT_FULL_FLOATING = 10;
		public const System.Int32 AR_SERVER_STAT_FULL_NONE = 11;
		public const System.Int32 AR_SERVER_STAT_API_REQUESTS = 12;
		public const System.Int32 AR_SERVER_STAT_API_TIME = 13;
		public const System.Int32 AR_SERVER_STAT_ENTRY_TIME = 14;
		public const System.Int32 AR_SERVER_STAT_RESTRUCT_TIME = 15;
		public const System.Int32 AR_SERVER_STAT_OTHER_TIME = 16;
		public const System.Int32 AR_SERVER_STAT_CACHE_TIME = 17;
		public const System.Int32 AR_SERVER_STAT_GET_E_COUNT = 18;
		public const System.Int32 AR_SERVER_STAT_GET_E_TIME = 19;
		public const System.Int32 AR_SERVER_STAT_SET_E_COUNT = 20;
		public const System.Int32 AR_SERVER_STAT_SET_E_TIME = 21;
		public const System.Int32 AR_SERVER_STAT_CREATE_E_COUNT = 22;
		public const System.Int32 AR_SERVER_STAT_CREATE_E_TIME = 23;
		public const System.Int32 AR_SERVER_STAT_DELETE_E_COUNT = 24;
		public const System.Int32 AR_SERVER_STAT_DELETE_E_TIME = 25;
		public const System.Int32 AR_SERVER_STAT_MERGE_E_COUNT = 26;
		public const System.Int32 AR_SERVER_STAT_MERGE_E_TIME = 27;
		public const System.Int32 AR_SERVER_STAT_GETLIST_E_COUNT = 28;
		public const System.Int32 AR_SERVER_STAT_GETLIST_E_TIME = 29;
		public const System.Int32 AR_SERVER_STAT_E_STATS_COUNT = 30;
		public const System.Int32 AR_SERVER_STAT_E_STATS_TIME = 31;
		public const System.Int32 AR_SERVER_STAT_FILTER_PASSED = 32;
		public const System.Int32 AR_SERVER_STAT_FILTER_FAILED = 33;
		public const System.Int32 AR_SERVER_STAT_FILTER_DISABLE = 34;
		public const System.Int32 AR_SERVER_STAT_FILTER_NOTIFY = 35;
		public const System.Int32 AR_SERVER_STAT_FILTER_MESSAGE = 36;
		public const System.Int32 AR_SERVER_STAT_FILTER_LOG = 37;
		public const System.Int32 AR_SERVER_STAT_FILTER_FIELDS = 38;
		public const System.Int32 AR_SERVER_STAT_FILTER_PROCESS = 39;
		public const System.Int32 AR_SERVER_STAT_FILTER_TIME = 40;
		public const System.Int32 AR_SERVER_STAT_ESCL_PASSED = 41;
		public const System.Int32 AR_SERVER_STAT_ESCL_FAILED = 42;
		public const System.Int32 AR_SERVER_STAT_ESCL_DISABLE = 43;
		public const System.Int32 AR_SERVER_STAT_ESCL_NOTIFY = 44;
		public const System.Int32 AR_SERVER_STAT_ESCL_LOG = 45;
		public const System.Int32 AR_SERVER_STAT_ESCL_FIELDS = 46;
		public const System.Int32 AR_SERVER_STAT_ESCL_PROCESS = 47;
		public const System.Int32 AR_SERVER_STAT_ESCL_TIME = 48;
		public const System.Int32 AR_SERVER_STAT_TIMES_BLOCKED = 49;
		public const System.Int32 AR_SERVER_STAT_NUMBER_BLOCKED = 50;
		public const System.Int32 AR_SERVER_STAT_CPU = 51;
		public const System.Int32 AR_SERVER_STAT_SQL_DB_COUNT = 52;
		public const System.Int32 AR_SERVER_STAT_SQL_DB_TIME = 53;
		public const System.Int32 AR_SERVER_STAT_FTS_SRCH_COUNT = 54;
		public const System.Int32 AR_SERVER_STAT_FTS_SRCH_TIME = 55;
		public const System.Int32 AR_SERVER_STAT_SINCE_START = 56;
		public const System.Int32 AR_SERVER_STAT_IDLE_TIME = 57;
		public const System.Int32 AR_SERVER_STAT_NET_RESP_TIME = 58;
		public const System.Int32 AR_SERVER_STAT_FILTER_FIELDP = 59;
		public const System.Int32 AR_SERVER_STAT_ESCL_FIELDP = 60;
		public const System.Int32 AR_SERVER_STAT_FILTER_SQL = 61;
		public const System.Int32 AR_SERVER_STAT_ESCL_SQL = 62;
		public const System.Int32 AR_SERVER_STAT_NUM_THREADS = 63;
		public const System.Int32 AR_MAX_SERVER_STAT_USED = 63;
		/// <summary>
		/// Full-text info codes run 1–8, and AR_MAX_FULLTEXT_INFO_USED repeats 8.
		/// </summary>
		public const System.Int32 AR_FULLTEXTINFO_COLLECTION_DIR = 1;
		public const System.Int32 AR_FULLTEXTINFO_STOPWORD = 2;
		public const System.Int32 AR_FULLTEXTINFO_REINDEX = 3;
		public const System.Int32 AR_FULLTEXTINFO_CASE_SENSITIVE_SRCH = 4;
		public const System.Int32 AR_FULLTEXTINFO_STATE = 5;
		public const System.Int32 AR_FULLTEXTINFO_FTS_MATCH_OP = 6;
		public const System.Int32 AR_FULLTEXTINFO_HOMEDIR = 7;
		public const System.Int32 AR_FULLTEXTINFO_DEBUG = 8;
		public const System.Int32 AR_MAX_FULLTEXT_INFO_USED = 8;
		public const System.Int32 AR_FULLTEXT_REINDEX = 1;
		/// <summary>
		/// SEARCH (0) and INSENSITIVE_SEARCH (1) follow the order of AR_CASE_SENSITIVE_YES (0) and
		/// _NO (1).
		/// </summary>
		public const System.Int32 AR_CASE_SENSITIVE_SEARCH = 0;
		public const System.Int32 AR_CASE_INSENSITIVE_SEARCH = 1;
		/// <summary>
		/// FTS match modes form a plain sequence 0–4, with UNCHANGED last at 4.
		/// </summary>
		public const System.Int32 AR_FULLTEXT_FTS_MATCH_FORCE_L_T_WILD = 0;
		public const System.Int32 AR_FULLTEXT_FTS_MATCH_FORCE_T_WILD = 1;
		public const System.Int32 AR_FULLTEXT_FTS_MATCH_IGNORE_L_WILD = 2;
		public const System.Int32 AR_FULLTEXT_FTS_MATCH_REMOVE_WILD = 3;
		public const System.Int32 AR_FULLTEXT_FTS_MATCH_UNCHANGED = 4;
		public const System.Int32 AR_HOUR_A_DAY = 24;
		/// <summary>
		/// AR_TIMEMARK_ALL and AR_TIMEMARK_NOTFOUND are both −1, so a −1 by itself cannot show
		/// which was meant. END_OF_MONTH is 31, which is also the largest day number in any month.
		/// </summary>
		public const System.Int32 AR_TIMEMARK_ALL = -1;
		public const System.Int32 AR_TIMEMARK_NOTFOUND = -1;
		public const System.Int32 AR_TIMEMARK_END_OF_MONTH = 31;
		/// <summary>
		/// Escalation types: INTERVAL 1 and TIMEMARK 2; no constant here is 0.
		/// </summary>
		public const System.Int32 AR_ESCALATION_TYPE_INTERVAL = 1;
		public const System.Int32 AR_ESCALATION_TYPE_TIMEMARK = 2;
		public const System.Int32 AR_LONGVALUE_TYPE_HELPTEXT = 1;
		public const System.Int32 AR_LONGVALUE_TYPE_CHANGEDIARY = 2;
		/// <summary>
		/// AR_MAX_TABLENAME_SIZE is 256, one above the 255 limits elsewhere in the struct.
		/// </summary>
		public const System.Int32 AR_MAX_TABLENAME_SIZE = 256;
		/// <summary>
		/// Field kinds 0–4 and the schema kinds below agree for NONE, REGULAR, JOIN and VIEW (0–3).
		/// VENDOR, however, is 4 for fields and 5 for schemas, because AR_SCHEMA_DIALOG takes 4.
		/// </summary>
		public const System.Int32 AR_FIELD_NONE = 0;
		public const System.Int32 AR_FIELD_REGULAR = 1;
		public const System.Int32 AR_FIELD_JOIN = 2;
		public const System.Int32 AR_FIELD_VIEW = 3;
		public const System.Int32 AR_FIELD_VENDOR = 4;
		/// <summary>
		/// Field delete options CLEAN 0, DATA 1 and FORCE 2 use the same numbers as the schema
		/// delete options further down.
		/// </summary>
		public const System.Int32 AR_FIELD_CLEAN_DELETE = 0;
		public const System.Int32 AR_FIELD_DATA_DELETE = 1;
		public const System.Int32 AR_FIELD_FORCE_DELETE = 2;
		public const System.Int32 AR_FIELD_MAPPING_PRIMARY = 0;
		public const System.Int32 AR_FIELD_MAPPING_SECONDARY = 1;
		public const System.Int32 AR_SCHEMA_NONE = 0;
		public const System.Int32 AR_SCHEMA_REGULAR = 1;
		public const System.Int32 AR_SCHEMA_JOIN = 2;
		public const System.Int32 AR_SCHEMA_VIEW = 3;
		public const System.Int32 AR_SCHEMA_DIALOG = 4;
		public const System.Int32 AR_SCHEMA_VENDOR = 5;
		/// <summary>
		/// AR_SCHEMA_MAX_SCHEMA_TYPE equals AR_SCHEMA_VENDOR (5), the highest schema kind, so a
		/// bound check 0 &lt;= k &lt;= 5 accepts every kind above.
		/// </summary>
		public const System.Int32 AR_SCHEMA_MAX_SCHEMA_TYPE = 5;
		/// <summary>
		/// List-schema selectors differ from the schema kinds above. VIEW is 3 in both, but DIALOG
		/// is 4 as a kind and 6 as a selector, and VENDOR is 5 versus 8, so a kind cannot be passed
		/// unchanged where a selector is expected.
		/// </summary>
		public const System.Int32 AR_LIST_SCHEMA_ALL = 0;
		public const System.Int32 AR_LIST_SCHEMA_REGULAR = 1;
		public const System.Int32 AR_LIST_SCHEMA_JOIN = 2;
		public const System.Int32 AR_LIST_SCHEMA_VIEW = 3;
		public const System.Int32 AR_LIST_SCHEMA_UPLINK = 4;
		public const System.Int32 AR_LIST_SCHEMA_DOWNLINK = 5;
		public const System.Int32 AR_LIST_SCHEMA_DIALOG = 6;
		public const System.Int32 AR_LIST_SCHEMA_ALL_WITH_DATA = 7;
		public const System.Int32 AR_LIST_SCHEMA_VENDOR = 8;
		/// <summary>
		/// AR_HIDDEN_INCREMENT is 1024 (2^10), above every list selector 0–8. If it is added to a
		/// selector, the selector can be recovered: 2 + 1024 = 1026, and 1026 − 1024 = 2.
		/// </summary>
		public const System.Int32 AR_HIDDEN_INCREMENT = 1024;
		/// <summary>
		/// AR_ATTRIB_NONE and AR_ATTRIB_VISIBLE are both 0, so an unassigned attribute reads as
		/// VISIBLE.
		/// </summary>
		public const System.Int32 AR_ATTRIB_NONE = 0;
		public const System.Int32 AR_ATTRIB_VISIBLE = 0;
		public const System.Int32 AR_ATTRIB_HIDDEN = 1;
		public const System.Int32 AR_JOIN_OPTION_NONE = 0;
		public const System.Int32 AR_JOIN_OPTION_OUTER = 1;
		public const System.Int32 AR_JOIN_SETOPTION_NONE = 0;
		public const System.Int32 AR_JOIN_SETOPTION_REF = 1;
		public const System.Int32 AR_JOIN_DELOPTION_NONE = 0;
		public const System.Int32 AR_JOIN_DELOPTION_FORCE = 1;
		/// <summary>
		/// AR_DEFAULT_DELETE_OPTION is 0, the same number as AR_SCHEMA_CLEAN_DELETE and
		/// AR_FIELD_CLEAN_DELETE.
		/// </summary>
		public const System.Int32 AR_DEFAULT_DELETE_OPTION = 0;
		/// <summary>
		/// Schema delete values 0–2 are a plain sequence, while LOCK_BLOCK_DELETE (4) and
		/// SHADOW_DELETE (8) are single bits above them. For example FORCE|SHADOW = 2 + 8 = 10, and
		/// 10 &amp; 3 gives back 2.
		/// </summary>
		public const System.Int32 AR_SCHEMA_CLEAN_DELETE = 0;
		public const System.Int32 AR_SCHEMA_DATA_DELETE = 1;
		public const System.Int32 AR_SCHEMA_FORCE_DELETE = 2;
		public const System.Int32 AR_LOCK_BLOCK_DELETE = 4;
		public const System.Int32 AR_SCHEMA_SHADOW_DELETE = 8;
		public const System.Int32 AR_SUPPORT_FILE_NONE = 0;
		public const System.Int32 AR_SUPPORT_FILE_EXTERNAL_REPORT = 1;
		/// <summary>
		/// Display types run 0–7 but skip 3, so a check 0 &lt;= t &lt;= 7 also accepts an unnamed
		/// 3.
		/// </summary>
		public const System.Int32 AR_DISPLAY_TYPE_NONE = 0;
		public const System.Int32 AR_DISPLAY_TYPE_TEXT = 1;
		public const System.Int32 AR_DISPLAY_TYPE_NUMTEXT = 2;
		public const System.Int32 AR_DISPLAY_TYPE_CHECKBOX = 4;
		public const System.Int32 AR_DISPLAY_TYPE_CHOICE = 5;
		public const System.Int32 AR_DISPLAY_TYPE_BUTTON = 6;
		public const System.Int32 AR_DISPLAY_TYPE_TRIM = 7;
		public const System.Int32 AR_DISPLAY_OPT_VISIBLE = 1;
		public const System.Int32 AR_DISPLAY_OPT_HIDDEN = 2;
		public const System.Int32 AR_DISPLAY_LABEL_LEFT = 1;
		public const System.Int32 AR_DISPLAY_LABEL_TOP = 2;
		/// <summary>
		/// Container types run 0–5. ARCON_LAST_RESERVED is 65535 (2^16 − 1), far above them, as the
		/// upper end of the container numbering.
		/// </summary>
		public const System.Int32 ARCON_ALL = 0;
		public const System.Int32 ARCON_GUIDE = 1;
		public const System.Int32 ARCON_APP = 2;
		public const System.Int32 ARCON_PACK = 3;
		public const System.Int32 ARCON_FILTER_GUIDE = 4;
		public const System.Int32 ARCON_WEBSERVICE = 5;
		public const System.Int32 ARCON_LAST_RESERVED = 65535;
		/// <summary>
		/// Reference types for server objects run 0–7 and end with ARREF_LAST_SERVER_OBJ at 32767
		/// (Int16.MaxValue). The remaining references start at 32768, so the test r &lt;=
		/// ARREF_LAST_SERVER_OBJ separates the two ranges.
		/// </summary>
		public const System.Int32 ARREF_NONE = 0;
		public const System.Int32 ARREF_ALL = 1;
		public const System.Int32 ARREF_SCHEMA = 2;
		public const System.Int32 ARREF_FILTER = 3;
		public const System.Int32 ARREF_ESCALATION = 4;
		public const System.Int32 ARREF_ACTLINK = 5;
		public const System.Int32 ARREF_CONTAINER = 6;
		public const System.Int32 ARREF_CHAR_MENU = 7;
		public const System.Int32 ARREF_LAST_SERVER_OBJ = 32767;
		/// <summary>
		/// From 32768 on, the values no longer fit a signed 16-bit integer. The sequence skips
		/// 32794–32796, 32803–32827 and 32834, which have no name here.
		/// </summary>
		public const System.Int32 ARREF_ICON = 32768;
		public const System.Int32 ARREF_SMALL_ICON = 32769;
		public const System.Int32 ARREF_MAXIMIZE_FORMS = 32770;
		public const System.Int32 ARREF_APPLICATION_FORMS = 32771;
		public const System.Int32 ARREF_ABOUT_BOX_IMAGE = 32772;
		public const System.Int32 ARREF_ABOUT_BOX_FORM = 32773;
		public const System.Int32 ARREF_NULL_STRING = 32774;
		public const System.Int32 ARREF_APPLICATION_HELP_EXT = 32775;
		public const System.Int32 ARREF_APPLICATION_HELP_FILE = 32776;
		public const System.Int32 ARREF_APPLICATION_PRIMARY_FORM = 32777;
		public const System.Int32 ARREF_APPLICATION_FORM_VUI = 32778;
		public const System.Int32 ARREF_APPLICATION_DISABLE_BEGIN_TASK = 32779;
		public const System.Int32 ARREF_APPLICATION_HELP_INDEX_EXT = 32780;
		public const System.Int32 ARREF_APPLICATION_HELP_INDEX_FILE = 32781;
		public const System.Int32 ARREF_APPLICATION_HELP_FILE_NAME = 32782;
		public const System.Int32 ARREF_PACKINGLIST_GUIDE = 32783;
		public const System.Int32 ARREF_PACKINGLIST_APP = 32784;
		public const System.Int32 ARREF_PACKINGLIST_PACK = 32785;
		public const System.Int32 ARREF_GROUP_DATA = 32786;
		public const System.Int32 ARREF_DISTMAPPING_DATA = 32787;
		public const System.Int32 ARREF_APPLICATION_HAS_EXT_HELP = 32788;
		public const System.Int32 ARREF_APPLICATION_SUPPORT_FILES = 32789;
		public const System.Int32 ARREF_ACTIVELINK_GUIDE_HAS_QUERY_LIST_LOOP = 32790;
		public const System.Int32 ARREF_ACTIVELINK_GUIDE_QUERY_LIST_LOOP_FIELD = 32791;
		public const System.Int32 ARREF_PACKINGLIST_DSOPOOL = 32792;
		public const System.Int32 ARREF_PACKINGLIST_FILTER_GUIDE = 32793;
		public const System.Int32 ARREF_WS_PROPERTIES = 32797;
		public const System.Int32 ARREF_WS_OPERATION = 32798;
		public const System.Int32 ARREF_WS_ARXML_MAPPING = 32799;
		public const System.Int32 ARREF_WS_WSDL = 32800;
		public const System.Int32 ARREF_PACKINGLIST_WEBSERVICE = 32801;
		public const System.Int32 ARREF_WS_PUBLISHING_LOC = 32802;
		public const System.Int32 ARREF_WS_XML_SCHEMA_LOC = 32828;
		public const System.Int32 ARREF_ENTRYPOINT_ORDER = 32829;
		public const System.Int32 ARREF_ENTRYPOINT_START_ACTLINK = 32830;
		public const System.Int32 ARREF_APP_AUTOLAYOUT_SS = 32831;
		public const System.Int32 ARREF_APP_FORMACTION_FIELDS = 32832;
		public const System.Int32 ARREF_ENCAPSULATED_APP_DATA = 32833;
		public const System.Int32 ARREF_APP_DEFAULT_OBJ_PERMS = 32835;
		public const System.Int32 ARREF_APP_ADD_FORMACTION_FIELDS = 32836;
		public const System.Int32 ARREF_APP_FORMACTION_RESULTS_LIST_FIXED_HEADER = 32837;
		public const System.Int32 ARREF_APP_FORMACTION_PAGE_PROPERTIES = 32838;
		public const System.Int32 ARREF_APP_OBJECT_VERSION = 32839;
		public const System.Int32 ARREF_APP_PACKING_LISTS = 32840;
		public const System.Int32 ARREF_APP_DATA_MERGE_IMP_QUAL = 32841;
		public const System.Int32 ARREF_APP_DATA_MERGE_IMP_OPTION = 32842;
		/// <summary>
		/// ARREF_LAST_RESERVED (65535) equals ARCON_LAST_RESERVED above.
		/// </summary>
		public const System.Int32 ARREF_LAST_RESERVED = 65535;
		public const System.Int32 ARREF_DATA_ARSREF = 0;
		public const System.Int32 ARREF_DATA_EXTREF = 1;
		public const System.Int32 ARCONOWNER_NONE = 0;
		public const System.Int32 ARCONOWNER_ALL = 1;
		public const System.Int32 ARCONOWNER_SCHEMA = 2;
		/// <summary>
		/// The container label limit (255) and description limit (2000) are independent constants.
		/// </summary>
		public const System.Int32 ARMAX_CON_LABEL_LEN = 255;
		public const System.Int32 ARMAX_CON_DESCRIPTION_LEN = 2000;
		/// <summary>
		/// WRITE_TO_FILE (1) and WRITE_TO_STATUS_LIST (2) are distinct bits, so both together are
		/// 3.
		/// </summary>
		public const System.Int32 AR_WRITE_TO_FILE = 1;
		public const System.Int32 AR_WRITE_TO_STATUS_LIST = 2;
		public const System.Int32 AR_WORKFLOW_CONN_SCHEMA_LIST = 1;
		/// <summary>
		/// Qualifier contexts form a plain sequence 0–4 with DEFAULT at 0.
		/// </summary>
		public const System.Int32 AR_QUALCONTEXT_DEFAULT = 0;
		public const System.Int32 AR_QUALCONTEXT_ACTIVE_LINK = 1;
		public const System.Int32 AR_QUALCONTEXT_FILTER = 2;
		public const System.Int32 AR_QUALCONTEXT_ESCALATION = 3;
		public const System.Int32 AR_QUALCONTEXT_MENU_DEFS = 4;
		/// <summary>
		/// Session settings run without gaps from 1 to 11; no constant here is 0.
		/// </summary>
		public const System.Int32 AR_SESS_CHUNK_RESPONSE_SIZE = 1;
		public const System.Int32 AR_SESS_TIMEOUT_NORMAL = 2;
		public const System.Int32 AR_SESS_TIMEOUT_LONG = 3;
		public const System.Int32 AR_SESS_TIMEOUT_XLONG = 4;
		public const System.Int32 AR_SESS_LOCK_TO_SOCKET_NUMBER = 5;
		public const System.Int32 AR_SESS_POOLED = 6;
		public const System.Int32 AR_SESS_CLIENT_TYPE = 7;
		public const System.Int32 AR_SESS_VUI_TYPE = 8;
		public const System.Int32 AR_SESS_OVERRIDE_PREV_IP = 9;
		public const System.Int32 AR_SESS_API_CMD_LOG = 10;
		public const System.Int32 AR_SESS_API_RES_LOG = 11;
		public const System.Int32 AR_GOTO_FIELD_XREF = 1;
		public const System.Int32 AR_GOTO_ABSOLUTE_ORDER = 2;
		public const System.Int32 AR_GOTO_OFFSET_FORWARD = 3;
		public const System.Int32 AR_GOTO_OFFSET_BACKWARD = 4;
		/// <summary>
		/// The reserved field IDs from here on are Int64. AR_MAX_RESERVED_FIELD_ID is 536870911 =
		/// 2^29 − 1, and every reserved ID below (the largest is 60999) lies under it.
		/// </summary>
		public const System.Int64 AR_MAX_RESERVED_FIELD_ID = 536870911L;
		/// <summary>
		/// AR_LIKE_ID (98) and AR_SET_DEFAULTS_ID (97) are one apart and both below the reserved
		/// ranges that start at 400.
		/// </summary>
		public const System.Int64 AR_LIKE_ID = 98L;
		public const System.Int64 AR_SET_DEFAULTS_ID = 97L;
		/// <summary>
		/// The schema-specific range 20000–29999 covers 10,000 values when both ends are included.
		/// The preference IDs 30000–30006 follow right after its maximum.
		/// </summary>
		public const System.Int64 AR_RESERV_SCHEMA_SPECIFIC_FIELD_MIN = 20000L;
		public const System.Int64 AR_RESERV_SCHEMA_SPECIFIC_FIELD_MAX = 29999L;
		public const System.Int64 AR_RESERV_PREFERENCE_ARS_SCHEMA_COMMON = 30000L;
		public const System.Int64 AR_RESERV_PREFERENCE_ARS_SCHEMA_ADMIN = 30001L;
		public const System.Int64 AR_RESERV_PREFERENCE_ARS_SCHEMA_USER = 30002L;
		public const System.Int64 AR_RESERV_PREFERENCE_ARS_SCHEMA_WEBTIER = 30003L;
		public const System.Int64 AR_RESERV_PREFERENCE_ARS_SCHEMA_ALERT = 30004L;
		public const System.Int64 AR_RESERV_PREFERENCE_ARS_SCHEMA_MIGRATOR = 30005L;
		public const System.Int64 AR_RESERV_PREFERENCE_ARS_SCHEMA_FILES = 30006L;
		/// <summary>
		/// The search-preference range is 51000–51999. QUALIFICATION equals its minimum at 51000,
		/// and FORM through SERVER take 51001–51004. NAME (8) and USER (2) lie outside the range.
		/// </summary>
		public const System.Int64 AR_RESERV_SCHEMA_SPECIFIC_SEARCHESPREF_FIELD_MIN = 51000L;
		public const System.Int64 AR_RESERV_SCHEMA_SPECIFIC_SEARCHESPREF_FIELD_MAX = 51999L;
		public const System.Int64 AR_RESERV_SEARCH_PREF_NAME = 8L;
		public const System.Int64 AR_RESERV_SEARCH_PREF_USER = 2L;
		public const System.Int64 AR_RESERV_SEARCH_PREF_QUALIFICATION = 51000L;
		public const System.Int64 AR_RESERV_SEARCH_PREF_FORM = 51001L;
		public const System.Int64 AR_RESERV_SEARCH_PREF_DISABLE = 51002L;
		public const System.Int64 AR_RESERV_SEARCH_PREF_TYPE = 51003L;
		public const System.Int64 AR_RESERV_SEARCH_PREF_SERVER = 51004L;
		/// <summary>
		/// Menu IDs run without gaps from 400 (MIN) to 420.
		/// </summary>
		public const System.Int64 AR_RESERV_MENU_MIN = 400L;
		public const System.Int64 AR_RESERV_MENU_MODIFYALL = 401L;
		public const System.Int64 AR_RESERV_MENU_DELETE = 402L;
		public const System.Int64 AR_RESERV_MENU_PREFERENCES = 403L;
		public const System.Int64 AR_RESERV_MENU_MENU = 404L;
		public const System.Int64 AR_RESERV_MENU_TOOLBAR = 405L;
		public const System.Int64 AR_RESERV_MENU_APPLY = 406L;
		public const System.Int64 AR_RESERV_MENU_POLLING = 407L;
		public const System.Int64 AR_RESERV_MENU_REPORTING = 408L;
		public const System.Int64 AR_RESERV_MENU_PRINT = 409L;
		public const System.Int64 AR_RESERV_MENU_CLEARALL = 410L;
		public const System.Int64 AR_RESERV_MENU_SETDEFAULT = 411L;
		public const System.Int64 AR_RESERV_MENU_SEARCH = 412L;
		public const System.Int64 AR_RESERV_MENU_NEW_SEARCH = 413L;
		public const System.Int64 AR_RESERV_MENU_NEW_REQUEST = 414L;
		public const System.Int64 AR_RESERV_MENU_SHOW_STAT_HIST = 415L;
		public const System.Int64 AR_RESERV_MENU_HOME = 416L;
		public const System.Int64 AR_RESERV_MENU_HELP = 417L;
		public const System.Int64 AR_RESERV_MENU_ADVANCED_SEARCH = 418L;
		public const System.Int64 AR_RESERV_MENU_LOGOUT = 419L;
		public const System.Int64 AR_RESERV_MENU_SAVED_SEARCH = 420L;
		/// <summary>
		/// Alert IDs run 701–706 without gaps.
		/// </summary>
		public const System.Int64 AR_RESERV_ALERT_FORM = 701L;
		public const System.Int64 AR_RESERV_ALERT_REQUEST = 702L;
		public const System.Int64 AR_RESERV_ALERT_SERVER = 703L;
		public const System.Int64 AR_RESERV_ALERT_MESSAGE = 704L;
		public const System.Int64 AR_RESERV_ALERT_PRIORITY = 705L;
		public const System.Int64 AR_RESERV_ALERT_LIST_QLV = 706L;
		/// <summary>
		/// The dynamic group range 60000–60999 spans 1000 values, and the role mapping range
		/// 2000–2199 spans 200, both ends included.
		/// </summary>
		public const System.Int64 AR_RESERV_GROUP_DYNAMIC_MIN = 60000L;
		public const System.Int64 AR_RESERV_GROUP_DYNAMIC_MAX = 60999L;
		public const System.Int64 AR_RESERV_ROLE_MAPPING_STATE_MIN = 2000L;
		public const System.Int64 AR_RESERV_ROLE_MAPPING_STATE_MAX = 2199L;
		/// <summary>
		/// Form action IDs run 1001–1013 but skip 1004, then continue at 1020 and 1100.
		/// </summary>
		public const System.Int64 AR_RESERV_FORM_ACTION_SUBMIT = 1001L;
		public const System.Int64 AR_RESERV_FORM_ACTION_QUERY = 1002L;
		public const System.Int64 AR_RESERV_FORM_ACTION_MODIFY = 1003L;
		public const System.Int64 AR_RESERV_FORM_ACTION_QUERYBAR = 1005L;
		public const System.Int64 AR_RESERV_FORM_ACTION_CLEAR = 1006L;
		public const System.Int64 AR_RESERV_FORM_ACTION_SETDEFAULT = 1007L;
		public const System.Int64 AR_RESERV_FORM_ACTION_HELP = 1008L;
		public const System.Int64 AR_RESERV_FORM_ACTION_NEWSEARCH = 1009L;
		public const System.Int64 AR_RESERV_FORM_ACTION_NEWREQUEST = 1010L;
		public const System.Int64 AR_RESERV_FORM_ACTION_SHOW_STATHST = 1011L;
		public const System.Int64 AR_RESERV_FORM_ACTION_HOMEPAGE = 1012L;
		public const System.Int64 AR_RESERV_FORM_ACTION_SAVEDSEARCHES = 1013L;
		public const System.Int64 AR_RESERV_FORM_RESULTS_LIST = 1020L;
		public const System.Int64 AR_RESERV_FORM_ACTION_MODE = 1100L;
		public const System.Int64 AR_RESERV_HOMEPAGE_FIELD = 1575L;
		public const System.Int64 AR_RESERV_HOMEPAGE_SUBSET = 1576L;
		/// <summary>
		/// Localized text types run 0–15. ACTIVE and INACTIVE below restart at 0, so
		/// AR_LOCAL_TEXT_ACTIVE_MESSAGE equals AR_LOCAL_TEXT_SYSTEM_MESSAGE as a number.
		/// </summary>
		public const System.Int32 AR_LOCAL_TEXT_SYSTEM_MESSAGE = 0;
		public const System.Int32 AR_LOCAL_TEXT_ACT_LINK_MESSAGE = 1;
		public const System.Int32 AR_LOCAL_TEXT_FILTER_MESSAGE = 2;
		public const System.Int32 AR_LOCAL_TEXT_ACT_LINK_HELP = 3;
		public const System.Int32 AR_LOCAL_TEXT_FORM_HELP = 4;
		public const System.Int32 AR_LOCAL_TEXT_FIELD_HELP = 5;
		public const System.Int32 AR_LOCAL_TEXT_CONTAIN_DESC = 6;
		public const System.Int32 AR_LOCAL_TEXT_LIST_MENU_DEFN = 7;
		public const System.Int32 AR_LOCAL_TEXT_EXTERN_REPORT = 8;
		public const System.Int32 AR_LOCAL_TEXT_CONTAINER_LABEL = 9;
		public const System.Int32 AR_LOCAL_TEXT_CONTAINER_HELP = 10;
		public const System.Int32 AR_LOCAL_TEXT_APPLICATION_HELP = 11;
		public const System.Int32 AR_LOCAL_TEXT_APPLICATION_ABOUT = 12;
		public const System.Int32 AR_LOCAL_TEXT_APPLICATION_HELP_INDEX = 13;
		public const System.Int32 AR_LOCAL_TEXT_FLASHBRD_MESSAGE = 14;
		public const System.Int32 AR_LOCAL_TEXT_FLASHBRD_LABEL = 15;
		public const System.Int32 AR_LOCAL_TEXT_ACTIVE_MESSAGE = 0;
		public const System.Int32 AR_LOCAL_TEXT_INACTIVE_MESSAGE = 1;
		/// <summary>
		/// VUI types form a plain sequence 0–6 with NONE at 0.
		/// </summary>
		public const System.Int32 AR_VUI_TYPE_NONE = 0;
		public const System.Int32 AR_VUI_TYPE_WINDOWS = 1;
		public const System.Int32 AR_VUI_TYPE_WEB = 2;
		public const System.Int32 AR_VUI_TYPE_WEB_ABS_POS = 3;
		public const System.Int32 AR_VUI_TYPE_WIRELESS = 4;
		public const System.Int32 AR_VUI_TYPE_WEB_AUTOGEN = 5;
		public const System.Int32 AR_VUI_TYPE_WEB_ABS_POS_AUTOGEN = 6;
		/// <summary>
		/// Client types run without gaps from 0 to 37, with END_OF_PRODUCT at 3999 above them. A
		/// second block runs 4000–4009, where UNPRODUCTIZED_START and DRIVER share 4000, and
		/// END_OF_RESERVED_RANGE sits at 5000.
		/// </summary>
		public const System.Int32 AR_CLIENT_TYPE_UNKNOWN = 0;
		public const System.Int32 AR_CLIENT_TYPE_PRE_50 = 1;
		public const System.Int32 AR_CLIENT_TYPE_WAT = 2;
		public const System.Int32 AR_CLIENT_TYPE_WUT = 3;
		public const System.Int32 AR_CLIENT_TYPE_WIP = 4;
		public const System.Int32 AR_CLIENT_TYPE_DSO = 5;
		public const System.Int32 AR_CLIENT_TYPE_ODBC = 6;
		public const System.Int32 AR_CLIENT_TYPE_APPROVAL = 7;
		public const System.Int32 AR_CLIENT_TYPE_WEB_SERVER = 8;
		public const System.Int32 AR_CLIENT_TYPE_MID_TIER = 9;
		public const System.Int32 AR_CLIENT_TYPE_PALM_PILOT = 10;
		public const System.Int32 AR_CLIENT_TYPE_FLASHBOARDS = 11;
		public const System.Int32 AR_CLIENT_TYPE_FLASHBORADS_MID_TIER = 12;
		public const System.Int32 AR_CLIENT_TYPE_EIE = 13;
		public const System.Int32 AR_CLIENT_TYPE_RELOAD = 14;
		public const System.Int32 AR_CLIENT_TYPE_CACHE = 15;
		public const System.Int32 AR_CLIENT_TYPE_DIST = 16;
		public const System.Int32 AR_CLIENT_TYPE_RUN_MACRO = 17;
		public const System.Int32 AR_CLIENT_TYPE_MAIL = 18;
		public const System.Int32 AR_CLIENT_TYPE_IMPORT_CMD = 19;
		public const System.Int32 AR_CLIENT_TYPE_REPORT_PLUGIN = 20;
		public const System.Int32 AR_CLIENT_TYPE_ALERT = 21;
		public const System.Int32 AR_CLIENT_TYPE_MAIL_DAEMON = 22;
		public const System.Int32 AR_CLIENT_TYPE_SIGNAL = 23;
		public const System.Int32 AR_CLIENT_TYPE_DEBUGGER = 24;
		public const System.Int32 AR_CLIENT_TYPE_OBJSTR = 25;
		public const System.Int32 AR_CLIENT_TYPE_OBJSTR_SYNC = 26;
		public const System.Int32 AR_CLIENT_TYPE_SERVER_ADMIN_PLUGIN = 27;
		public const System.Int32 AR_CLIENT_TYPE_SIM_PUBLISHING_SERVER = 28;
		public const System.Int32 AR_CLIENT_TYPE_SIM_SME = 29;
		public const System.Int32 AR_CLIENT_TYPE_CMDB_ENGINE = 30;
		public const System.Int32 AR_CLIENT_TYPE_CMDB_DRIVER = 31;
		public const System.Int32 AR_CLIENT_TYPE_RECON_ENGINE = 32;
		public const System.Int32 AR_CLIENT_TYPE_ASSIGNMENT_ENGINE = 33;
		public const System.Int32 AR_CLIENT_TYPE_WEBSERVICE = 34;
		public const System.Int32 AR_CLIENT_TYPE_NORMALIZATION_ENGINE = 35;
		public const System.Int32 AR_CLIENT_TYPE_DEVELOPER_STUDIO = 36;
		public const System.Int32 AR_CLIENT_TYPE_FT_TEXT_READER = 37;
		public const System.Int32 AR_CLIENT_TYPE_END_OF_PRODUCT = 3999;
		public const System.Int32 AR_CLIENT_TYPE_UNPRODUCTIZED_START = 4000;
		public const System.Int32 AR_CLIENT_TYPE_DRIVER = 4000;
		public const System.Int32 AR_CLIENT_TYPE_DISPATCHER = 4001;
		public const System.Int32 AR_CLIENT_TYPE_HELP = 4002;
		public const System.Int32 AR_CLIENT_TYPE_JANITOR = 4003;
		public const System.Int32 AR_CLIENT_TYPE_MENU = 4004;
		public const System.Int32 AR_CLIENT_TYPE_STRUCT = 4005;
		public const System.Int32 AR_CLIENT_TYPE_TEXT = 4006;
		public const System.Int32 AR_CLIENT_TYPE_SQLED = 4007;
		public const System.Int32 AR_CLIENT_TYPE_CHANGE_SEL = 4008;
		public const System.Int32 AR_CLIENT_TYPE_CHANGE_ID = 4009;
		public const System.Int32 AR_CLIENT_TYPE_END_OF_RESERVED_RANGE = 5000;
		public const System.Int32 AR_TWO_DIGIT_YEAR_CUTOFF_INCREMENT = 29;
		public const System.Int32 AR_ENTRYPOINT_TYPE_AL_GUIDE = 1;
		public const System.Int32 AR_ENTRYPOINT_TYPE_DEFAULT_SEARCH = 2;
		public const System.Int32 AR_ENTRYPOINT_TYPE_DEFAULT_NEW = 3;
		/// <summary>
		/// Lock types 0–2 are bounded by AR_LOCK_TYPE_MIN and AR_LOCK_TYPE_MAX, so the check MIN
		/// &lt;= t &amp;&amp; t &lt;= MAX accepts exactly NONE, READONLY and HIDDEN.
		/// </summary>
		public const System.Int32 AR_LOCK_TYPE_NONE = 0;
		public const System.Int32 AR_LOCK_TYPE_READONLY = 1;
		public const System.Int32 AR_LOCK_TYPE_HIDDEN = 2;
		public const System.Int32 AR_LOCK_TYPE_MIN = 0;
		public const System.Int32 AR_LOCK_TYPE_MAX = 2;
		public const System.String AR_RESERVED1_SERVER_TYPE = "AR Reserved1 Server";
		public const System.Int32 AR_APP_TYPE_LOCAL = 1;
		public const System.Int32 AR_APP_TYPE_DISTRIBUTABLE = 2;
		public const System.Int32 AR_CURRENT_CURRENCY_RATIOS = 0;
		/// <summary>
		/// Bulk entry operations run 1–7. The XML variants add 4 to their plain counterparts
		/// (XMLCREATE 5 = CREATE 1 + 4, XMLSET 6 = SET 2 + 4, XMLDELETE 7 = DELETE 3 + 4). MERGE
		/// (4) has no XML counterpart.
		/// </summary>
		public const System.Int32 AR_BULK_ENTRY_CREATE = 1;
		public const System.Int32 AR_BULK_ENTRY_SET = 2;
		public const System.Int32 AR_BULK_ENTRY_DELETE = 3;
		public const System.Int32 AR_BULK_ENTRY_MERGE = 4;
		public const System.Int32 AR_BULK_ENTRY_XMLCREATE = 5;
		public const System.Int32 AR_BULK_ENTRY_XMLSET = 6;
		public const System.Int32 AR_BULK_ENTRY_XMLDELETE = 7;
		/// <summary>
		/// Bulk actions: SEND 1 and CANCEL 2; no constant here is 0.
		/// </summary>
		public const System.Int32 AR_BULK_ENTRY_ACTION_SEND = 1;
		public const System.Int32 AR_BULK_ENTRY_ACTION_CANCEL = 2;
		public const System.Int32 AR_ENUM_STYLE_REGULAR = 1;
		public const System.Int32 AR_ENUM_STYLE_CUSTOM = 2;
		/// <summary>
		/// Signal codes run without gaps from 1 to 11.
		/// </summary>
		public const System.Int32 AR_SIGNAL_CONFIG_CHANGED = 1;
		public const System.Int32 AR_SIGNAL_GROUP_CACHE_CHANGED = 2;
		public const System.Int32 AR_SIGNAL_LICENSE_CHANGED = 3;
		public const System.Int32 AR_SIGNAL_ALERT_USER_CHANGED = 4;
		public const System.Int32 AR_SIGNAL_DSO_SIGNAL = 5;
		public const System.Int32 AR_SIGNAL_USER_CACHE_CHANGED = 6;
		public const System.Int32 AR_SIGNAL_APPLICATION_SIGNAL = 7;
		public const System.Int32 AR_SIGNAL_ARCHIVE_CHANGED = 8;
		public const System.Int32 AR_SIGNAL_ESCALATION_CHANGED = 9;
		public const System.Int32 AR_SIGNAL_RECACHE = 10;
		public const System.Int32 AR_SIGNAL_COMPUTED_GROUP_CHANGED = 11;
		/// <summary>
		/// AR_MAX_RETRIEVE_DEFAULT is 0 and AR_MAX_RETRIEVE_ALL_MATCHES is 999999999, which fits in
		/// Int32 (maximum 2147483647).
		/// </summary>
		public const System.Int32 AR_MAX_RETRIEVE_DEFAULT = 0;
		public const System.Int32 AR_MAX_RETRIEVE_ALL_MATCHES = 999999999;
		/// <summary>
		/// Archive options: NONE 0, then the bits 1, 2, 4, 8, 32 and 64, with 16 skipped. For
		/// example FORM|NO_ATTACHMENTS|NO_DIARY = 1 + 32 + 64 = 97.
		/// </summary>
		public const System.Int32 AR_ARCHIVE_NONE = 0;
		public const System.Int32 AR_ARCHIVE_FORM = 1;
		public const System.Int32 AR_ARCHIVE_DELETE = 2;
		public const System.Int32 AR_ARCHIVE_FILE_XML = 4;
		public const System.Int32 AR_ARCHIVE_FILE_ARX = 8;
		public const System.Int32 AR_ARCHIVE_NO_ATTACHMENTS = 32;
		public const System.Int32 AR_ARCHIVE_NO_DIARY = 64;
		/// <summary>
		/// Alert sources form a plain sequence 1–5; no constant here is 0.
		/// </summary>
		public const System.Int32 AR_ALERT_SOURCE_GP = 1;
		public const System.Int32 AR_ALERT_SOURCE_AR = 2;
		public const System.Int32 AR_ALERT_SOURCE_FIRST = 3;
		public const System.Int32 AR_ALERT_SOURCE_CHECK = 4;
		public const System.Int32 AR_ALERT_SOURCE_FB = 5;
		/// <summary>
		/// These two are Int32, while the AR_RESERV_* IDs above are Int64. They convert to long
		/// implicitly, but putting one of the Int64 IDs into an int requires an explicit cast.
		/// </summary>
		public const System.Int32 AR_RESERV_PASSWORD = 102;
		public const System.Int32 AR_RESERV_ENCRYPTED_STRING = 123;
		/// <summary>
		/// Bit options: NONE 0, AUDIT 1, COPY 2, then LOG_KEY1 4, LOG_KEY2 8 and LOG_KEY3 12 = 4|8,
		/// a two-bit field in bits 2–3. The test (opt &amp; 4) != 0 is true for both KEY1 and KEY3,
		/// so the key is read with (opt &amp; 12) and the result compared with 4, 8 or 12.
		/// </summary>
		public const System.Int32 AR_FIELD_BITOPTION_NONE = 0;
		public const System.Int32 AR_FIELD_BITOPTION_AUDIT = 1;
		public const System.Int32 AR_FIELD_BITOPTION_COPY = 2;
		public const System.Int32 AR_FIELD_BITOPTION_LOG_KEY1 = 4;
		public const System.Int32 AR_FIELD_BITOPTION_LOG_KEY2 = 8;
		public const System.Int32 AR_FIELD_BITOPTION_LOG_KEY3 = 12;
		/// <summary>
		/// Cache events form a plain sequence 1–3; no constant here is 0.
		/// </summary>
		public const System.Int32 AR_CACHE_ADMINONLYCREATE_EVENT = 1;
		public const System.Int32 AR_CACHE_ADMINONLYPUBLIC_EVENT = 2;
		public const System.Int32 AR_CACHE_FREE_EVENT = 3;
	}
}
