/*
 * Gathers the numeric field ids, code sets, bit values, error numbers and string keys used across
 * the CMDB code into compile-time constants on one sealed class that has no methods and no state.
 * Callers read them as CmdbConstants.NAME. C# copies a const value into every assembly that uses
 * it at compile time, so changing a value here only takes effect once each consuming assembly is
 * rebuilt. Many ids repeat across groups, so a raw number alone does not show which constant
 * produced it. No call order or setup applies.
 */
namespace DORVIMEX.Atrium
{
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The GuidAttribute gives the type a fixed COM identity instead of one generated at build
    /// time. The class holds only const members, which C# treats as static, so they are reached
    /// through the type name and never through an instance. The sealed modifier stops any subclass
    /// from adding members under this name.
    /// </summary>
    [GuidAttribute("86AFD8AE-92B9-3069-9612-20AB32CFB368")]
    public sealed class CmdbConstants : object
    {

        // Metadata file -- Entries shared by more than one metadata form
        // Fields of CMDB:Class form
        public const int CMDB_RESERV_CLASS_UNIQUE_FORM_IDENTIFIER = 400115600;

        /// <summary>
        /// 400109900 is also the value of CMDB_RESERV_INSTANCE_STATIC_NAMESPACE_NAME, so the class
        /// form and the reconciliation form's static fields use the same id for the namespace name.
        /// </summary>
        public const int CMDB_RESERV_CLASS_NAMESPACE_NAME = 400109900;

        /// <summary>
        /// 490001100 is shared with CMDB_RESERV_INSTANCE_STATIC_CLASS_NAME. Code that maps a field
        /// id back to a constant name cannot tell these two apart.
        /// </summary>
        public const int CMDB_RESERV_CLASS_CLASS_NAME = 490001100;

        /// <summary>
        /// 0xb3 (179) is the value of five constants: this one, CMDB_RESERV_ATTR_ATTRIBUTE_ID,
        /// CMDB_RESERV_INDEX_INDEX_ID, CMDB_RESERV_INDEX_ATTR_GUID and CMDB_RESERV_INSTANCE_GUID.
        /// Because the values are equal, a C# switch cannot use two of them as case labels. The
        /// compiler rejects duplicate case values.
        /// </summary>
        public const int CMDB_RESERV_CLASS_CLASS_ID = 0xb3;

        public const int CMDB_RESERV_CLASS_CLASS_TYPE = 400112800;

        /// <summary>
        /// 400079600 is shared with CMDB_RESERV_ATTR_CLASS_ID and CMDB_RESERV_INSTANCE_CLASS_ID. A
        /// lookup keyed by this number returns the same field whichever of the three names the
        /// caller had in mind.
        /// </summary>
        public const int CMDB_RESERV_CLASS_SUPERCLASS = 400079600;

        public const int CMDB_RESERV_CLASS_SINGLETON = 400113800;

        /// <summary>
        /// 400114000 equals CMDB_RESERV_INSTANCE_STATIC_PUSH_TARGET_1, although that constant
        /// belongs to the instance-data group.
        /// </summary>
        public const int CMDB_RESERV_CLASS_ABSTRACT = 400114000;

        public const int CMDB_RESERV_CLASS_FINAL = 400113500;

        public const int CMDB_RESERV_CLASS_CATEGORIZATION_SUBCLASS = 301045500;

        public const int CMDB_RESERV_CLASS_AUTHOR = 400110000;

        public const int CMDB_RESERV_CLASS_DESCRIPTION = 490001200;

        /// <summary>
        /// Same value as CMDB_RESERV_ATTR_CUSTOM_CHARACTERISTICS (400110200). The class and
        /// attribute forms use one id for this field.
        /// </summary>
        public const int CMDB_RESERV_CLASS_CUSTOM_CHARACTERISTICS = 400110200;

        public const int CMDB_RESERV_CLASS_CLASS_OBJ_HIDDEN_PERMS = 60516;

        public const int CMDB_RESERV_CLASS_CLASS_OBJ_VISIBLE_PERMS = 60517;

        /// <summary>
        /// 400122200 is repeated for the attribute, index and index-attribute forms, so all four
        /// metadata forms read and write this status under one id.
        /// </summary>
        public const int CMDB_RESERV_CLASS_META_DATA_STATUS = 400122200;

        /// <summary>
        /// 400123100 is the value of six constants: the class, attribute, index, index-attribute
        /// and pending forms' pending ids, plus CMDB_RESERV_INSTANCE_DEBUG_PENDING_ID.
        /// </summary>
        public const int CMDB_RESERV_CLASS_PENDING_ID = 400123100;

        public const int CMDB_RESERV_CLASS_EXPOSURE = 530001900;

        public const int CMDB_RESERV_CLASS_AUDIT_TYPE = 530004400;

        public const int CMDB_RESERV_CLASS_AUDIT_LOG_FORM = 530007400;

        public const int CMDB_RESERV_CLASS_AUDIT_QUAL_SER = 300636400;

        public const int CMDB_RESERV_CLASS_REL_PROPAGATED_ATTRS = 400131100;

        /// <summary>
        /// The two endpoint ids, 400116700 and 400116800, are reused as
        /// CMDB_RESERV_INSTANCE_DEBUG_CLASS1_INSTANCE_ID and
        /// CMDB_RESERV_INSTANCE_DEBUG_CLASS2_INSTANCE_ID. Side 2 is side 1 plus 100, and the role
        /// names below follow the same step.
        /// </summary>
        public const int CMDB_RESERV_CLASS_REL_CLASS_ID_1 = 400116700;

        public const int CMDB_RESERV_CLASS_REL_CLASS_ID_2 = 400116800;

        public const int CMDB_RESERV_CLASS_REL_ROLE_NAME_1 = 400125500;

        public const int CMDB_RESERV_CLASS_REL_ROLE_NAME_2 = 400125600;

        public const int CMDB_RESERV_CLASS_REL_CARDINALITY = 400125700;

        public const int CMDB_RESERV_CLASS_REL_RIGHT_SIDE_WEAK_REFERENCE = 400125800;

        public const int CMDB_RESERV_CLASS_REL_CASCADE_DELETE = 400125900;

        public const int CMDB_RESERV_CLASS_FORM_NAME = 400130800;

        public const int CMDB_RESERV_CLASS_AUDIT_FORM = 530008800;

        // Fields of CMDB:Attribute form
        public const int CMDB_RESERV_ATTR_UNIQUE_FORM_IDENTIFIER = 400115700;

        public const int CMDB_RESERV_ATTR_ATTRIBUTE_NAME = 400009700;

        /// <summary>
        /// Takes the shared 0xb3 id (see CMDB_RESERV_CLASS_CLASS_ID).
        /// </summary>
        public const int CMDB_RESERV_ATTR_ATTRIBUTE_ID = 0xb3;

        /// <summary>
        /// Numerically equal to CMDB_RESERV_CLASS_SUPERCLASS, not to CMDB_RESERV_CLASS_CLASS_ID.
        /// The attribute form's class-id field and the class form's superclass field share
        /// 400079600.
        /// </summary>
        public const int CMDB_RESERV_ATTR_CLASS_ID = 400079600;

        public const int CMDB_RESERV_ATTR_FIELD_ID = 400004800;

        public const int CMDB_RESERV_ATTR_ENTRY_MODE = 400113100;

        public const int CMDB_RESERV_ATTR_DATA_TYPE = 400113000;

        public const int CMDB_RESERV_ATTR_ATTRIBUTE_TYPE = 400122700;

        public const int CMDB_RESERV_ATTR_VIEW_PERMS = 400129300;

        public const int CMDB_RESERV_ATTR_CHANGE_PERMS = 400129400;

        public const int CMDB_RESERV_ATTR_CREATE_MODE = 400130200;

        public const int CMDB_RESERV_ATTR_CUSTOM_CHARACTERISTICS = 400110200;

        public const int CMDB_RESERV_ATTR_HIDDEN = 400122800;

        public const int CMDB_RESERV_ATTR_PRIMARY_KEY = 300988600;

        public const int CMDB_RESERV_ATTR_META_DATA_STATUS = 400122200;

        public const int CMDB_RESERV_ATTR_PENDING_ID = 400123100;

        public const int CMDB_RESERV_ATTR_PROGATED_OWNER = 301055800;

        public const int CMDB_RESERV_ATTR_AUDIT_TYPE = 530004500;

        public const int CMDB_RESERV_ATTR_NAMESPACE = 400109800;

        public const int CMDB_RESERV_ATTR_DESCRIPTION = 530005100;

        public const int CMDB_RESERV_ATTR_CHAR_MAX_LENGTH = 400105500;

        public const int CMDB_RESERV_ATTR_CHAR_LIST_FORMAT = 400123500;

        public const int CMDB_RESERV_ATTR_CHAR_MENU_STYLE = 400138900;

        public const int CMDB_RESERV_ATTR_CHAR_ATTACHED_MENU = 400139000;

        public const int CMDB_RESERV_ATTR_CHAR_PATTERN = 400139100;

        public const int CMDB_RESERV_ATTR_CHAR_QBEMATCH_OPT = 400139200;

        public const int CMDB_RESERV_ATTR_INT_MIN = 400105700;

        public const int CMDB_RESERV_ATTR_INT_MAX = 400105800;

        public const int CMDB_RESERV_ATTR_REAL_MIN = 400107300;

        public const int CMDB_RESERV_ATTR_REAL_MAX = 400107400;

        /// <summary>
        /// 400105900 is also the value of the decimal and currency precision constants. The three
        /// precision names therefore select one field.
        /// </summary>
        public const int CMDB_RESERV_ATTR_REAL_PRECISION = 400105900;

        /// <summary>
        /// The decimal min and max ids (400110700, 400110800) are the same numbers as the currency
        /// min and max ids further down.
        /// </summary>
        public const int CMDB_RESERV_ATTR_DECIMAL_MIN = 400110700;

        public const int CMDB_RESERV_ATTR_DECIMAL_MAX = 400110800;

        public const int CMDB_RESERV_ATTR_DECIMAL_PRECISION = 400105900;

        public const int CMDB_RESERV_ATTR_DATE_MIN = 400117100;

        public const int CMDB_RESERV_ATTR_DATE_MAX = 400117200;

        public const int CMDB_RESERV_ATTR_ENUM_VALUE = 400106000;

        public const int CMDB_RESERV_ATTR_CURRENCY_MIN = 400110700;

        public const int CMDB_RESERV_ATTR_CURRENCY_MAX = 400110800;

        public const int CMDB_RESERV_ATTR_CURRENCY_FUNCTIONAL_TYPES = 400109300;

        public const int CMDB_RESERV_ATTR_CURRENCY_ALLOWABLE_TYPES = 400136300;

        public const int CMDB_RESERV_ATTR_CURRENCY_PRECISION = 400105900;

        public const int CMDB_RESERV_ATTR_ATTACH_SIZE = 400138700;

        public const int CMDB_RESERV_ATTR_ATTACH_POOL_GUID = 400138500;

        public const int CMDB_RESERV_ATTR_ENUM_CUST_ID = 530004200;

        public const int CMDB_RESERV_ATTR_ENUM_STYLE = 530004300;

        /// <summary>
        /// The char, time-of-day, date, time and diary defaults all hold 400109200. Code that picks
        /// among these five gets the same field id whichever it picks. The integer, real, decimal,
        /// enum and currency defaults each have their own id.
        /// </summary>
        public const int CMDB_RESERV_ATTR_CHAR_DEFAULT = 400109200;

        public const int CMDB_RESERV_ATTR_TIME_OF_DAY_DEFAULT = 400109200;

        public const int CMDB_RESERV_ATTR_DATE_DEFAULT = 400109200;

        public const int CMDB_RESERV_ATTR_TIME_DEFAULT = 400109200;

        public const int CMDB_RESERV_ATTR_DIARY_DEFAULT = 400109200;

        public const int CMDB_RESERV_ATTR_INTEGER_DEFAULT = 400107100;

        public const int CMDB_RESERV_ATTR_REAL_DEFAULT = 400110900;

        public const int CMDB_RESERV_ATTR_DECIMAL_DEFAULT = 400111000;

        public const int CMDB_RESERV_ATTR_ENUM_DEFAULT = 400105400;

        public const int CMDB_RESERV_ATTR_CURRENCY_DEFAULT = 400111100;

        // Next Field ID form
        public const int CMDB_RESERV_NEXTFID_UNIQUE_FORM_IDENTIFIER = 400121200;
        /// <summary>
        /// The next-field-id field is 8, the same small number as
        /// CMDB_RESERV_INSTANCE_SHORT_DESCRIPTION (0x8). The unique-form identifier above it is in
        /// the 400 million range.
        /// </summary>
        public const int CMDB_RESERV_NEXTFID_NEXT_FIELD_ID = 8;

        // Fields of ServerApplicationProperties form
        public const int CMDB_RESERV_SHARED_APP_PROPERTIES_APP_ID = 400081600;
        /// <summary>
        /// Application-id 400081600 is reused as CMDB_RESERV_INSTANCE_DEBUG_APPLICATION_ID. Name,
        /// value and app-name have separate ids.
        /// </summary>
        public const int CMDB_RESERV_SHARED_APP_PROPERTIES_NAME = 400081700;
        public const int CMDB_RESERV_SHARED_APP_PROPERTIES_VALUE = 400081800;
        public const int CMDB_RESERV_SHARED_APP_PROPERTIES_APPNAME = 400069400;

        // Fields of CMDB:Index form
        public const int CMDB_RESERV_INDEX_UNIQUE_FORM_IDENTIFIER = 400115800;
        public const int CMDB_RESERV_INDEX_INDEX_NAME = 400111200;
        public const int CMDB_RESERV_INDEX_INDEX_ID = 0xb3;
        public const int CMDB_RESERV_INDEX_INDEX_UNIQUE = 400111500;
        public const int CMDB_RESERV_INDEX_PENDING_ID = 400123100;
        /// <summary>
        /// 490000100 is shared by the index, index-attribute, reconciliation static and pending
        /// class-id constants. It differs from the 400079600 used by CMDB_RESERV_INSTANCE_CLASS_ID.
        /// </summary>
        public const int CMDB_RESERV_INDEX_CLASS_ID = 490000100;
        public const int CMDB_RESERV_INDEX_PRIMARY_KEY = 400130100;
        public const int CMDB_RESERV_INDEX_META_DATA_STATUS = 400122200;

        // Fields of CMDB:IndexAttribute form
        public const int CMDB_RESERV_INDEX_ATTR_UNIQUE_FORM_IDENTIFIER = 400128500;
        public const int CMDB_RESERV_INDEX_ATTR_GUID = 0xb3;
        public const int CMDB_RESERV_INDEX_ATTR_INDEX_ID = 400122000;
        public const int CMDB_RESERV_INDEX_ATTR_ATTRIBUTE_ID = 400112600;
        public const int CMDB_RESERV_INDEX_ATTR_CLASS_ID = 490000100;
        public const int CMDB_RESERV_INDEX_ATTR_PENDING_ID = 400123100;
        /// <summary>
        /// The per-index attribute order field. Its id has no shared duplicate elsewhere in the
        /// class.
        /// </summary>
        public const int CMDB_RESERV_INDEX_ATTR_ORDER = 400111300;
        public const int CMDB_RESERV_INDEX_ATTR_META_DATA_STATUS = 400122200;

        // Fields of DORVIMEX.CORE: Type Management Meta Data form
        public const int CMDB_RESERV_TYPE_MGMT_META_DATA_RECORD_STATUS = 300059000;

        // Instance data
        // Static fields of DORVIMEX.CORE:Reconciliation form
        public const int CMDB_RESERV_INSTANCE_VUI = 399999100;
        /// <summary>
        /// Instance data has two class-id constants with different values: this one (490000100) on
        /// the reconciliation form and CMDB_RESERV_INSTANCE_CLASS_ID (400079600) among the
        /// permanent static fields. They are not interchangeable.
        /// </summary>
        public const int CMDB_RESERV_INSTANCE_STATIC_CLASS_ID = 490000100;
        public const int CMDB_RESERV_INSTANCE_STATIC_SUPERCLASS_ID = 400103900;
        public const int CMDB_RESERV_INSTANCE_STATIC_REL_CLASS_ID1 = 400126800;
        public const int CMDB_RESERV_INSTANCE_STATIC_REL_CLASS_ID2 = 400126900;
        public const int CMDB_RESERV_INSTANCE_STATIC_REL_CARDINALITY = 400127000;
        /// <summary>
        /// The three push-target ids are not consecutive. Target 1 is 400114000, targets 2 and 3
        /// are 400128200 and 400128300, so a target's id cannot be computed from its index.
        /// </summary>
        public const int CMDB_RESERV_INSTANCE_STATIC_PUSH_TARGET_1 = 400114000;
        public const int CMDB_RESERV_INSTANCE_STATIC_PUSH_TARGET_2 = 400128200;
        public const int CMDB_RESERV_INSTANCE_STATIC_PUSH_TARGET_3 = 400128300;
        public const int CMDB_RESERV_INSTANCE_STATIC_SINGLETON = 400129500;
        public const int CMDB_RESERV_INSTANCE_STATIC_CASCADE_DELETE = 400129600;
        public const int CMDB_RESERV_INSTANCE_STATIC_NAMESPACE_NAME = 400109900;
        public const int CMDB_RESERV_INSTANCE_STATIC_CLASS_NAME = 490001100;
        /// <summary>
        /// The two Z_CMDBENG static ids sit in the 5300 range next to the tab-page ids below. The
        /// override-command and timestamp-stub ids in the dynamic group follow the same pattern.
        /// </summary>
        public const int CMDB_RESERV_INSTANCE_STATIC_Z_CMDBENG_INVOKE_RESULT = 530031900;
        public const int CMDB_RESERV_INSTANCE_STATIC_Z_CMDBENG_PRIMARY_FORM = 530032600;

        // "DORVIMEX:LOCAL" Tab fields of Reconciliation form
        public const int CMDB_RESERV_INSTANCE_TAB_PAGE_HOLDER_ID = 300025400;
        public const int CMDB_RESERV_INSTANCE_TAB_PAGE_TAB_RELFIELDS_ID = 530032300;
        public const int CMDB_RESERV_INSTANCE_FORMTITLE = 300367500;
        /// <summary>
        /// 300000050 is not a multiple of 100, unlike most ids in this group.
        /// </summary>
        public const int CMDB_RESERV_INSTANCE_TRIM_COMMON_TITLE = 300000050;
        public const int CMDB_RESERV_INSTANCE_TRIM_PRIMARY_INFO = 301409000;
        public const int CMDB_RESERV_INSTANCE_TRIM_BOX_CONTENT_AREA = 301584100;
        public const int CMDB_RESERV_INSTANCE_TRIM_BOX_CONTENT_TITLE_BAR = 301628200;
        public const int CMDB_RESERV_INSTANCE_TRIM_BOX_CONTENT_AREA2 = 301628300;
        public const int CMDB_RESERV_INSTANCE_TRIM_BOX_CONTENT_FOOTERBAR = 301686100;
        public const int CMDB_RESERV_INSTANCE_TAB_PAGE_HIDDEN_CORE = 530032800;
        public const int CMDB_RESERV_INSTANCE_TAB_PAGE_INTERNAL_CORE = 530032900;
        public const int CMDB_RESERV_INSTANCE_TAB_PAGE_UNDEFINED = 530033000;
        public const int CMDB_RESERV_INSTANCE_TAB_PAGE_GENERAL = 300106800;
        public const int CMDB_RESERV_INSTANCE_TAB_PAGE_SPECIFIC = 301134900;
        /// <summary>
        /// 530019501 is one above CMDB_RESERV_INSTANCE_ATTR_DATA_SOURCE_LIST (530019500). The two
        /// are distinct ids.
        /// </summary>
        public const int CMDB_RESERV_INSTANCE_TAB_DEBUG_PAGE_HOLDER = 530019501;
        public const int CMDB_RESERV_INSTANCE_TAB_PAGE_DEBUG = 300036900;
        public const int CMDB_RESERV_INSTANCE_TAB_PAGE_NOTINVIEW = 300040900;
        public const int CMDB_RESERV_INSTANCE_TAB_PAGE_DEPRECATED = 301091600;
        public const int CMDB_RESERV_INSTANCE_TAB_DEBUG2_PAGE_HOLDER = 300037600;
        public const int CMDB_RESERV_INSTANCE_TRIM_BOX_RIGHT_PANE = 431680005;
        /// <summary>
        /// The debug-tab ids repeat metadata ids: pending 400123100, class endpoints 400116700 and
        /// 400116800, application 400081600. A lookup by number matches both the debug field and
        /// the metadata field.
        /// </summary>
        public const int CMDB_RESERV_INSTANCE_DEBUG_PENDING_ID = 400123100;
        public const int CMDB_RESERV_INSTANCE_DEBUG_CLASS1_INSTANCE_ID = 400116700;
        public const int CMDB_RESERV_INSTANCE_DEBUG_CLASS2_INSTANCE_ID = 400116800;
        public const int CMDB_RESERV_INSTANCE_DEBUG_APPLICATION_ID = 400081600;
        /// <summary>
        /// The two ends of a new-fields id range. Counting both ends gives 531900044 - 531900025 +
        /// 1 = 20 ids. A test like id &gt;= MIN &amp;&amp; id &lt;= MAX uses both bounds
        /// inclusively.
        /// </summary>
        public const int CMDB_RESERV_INSTANCE_TAB_PAGE_TAB_NEWFIELDS_MIN = 531900025;
        public const int CMDB_RESERV_INSTANCE_TAB_PAGE_TAB_NEWFIELDS_MAX = 531900044;
        /// <summary>
        /// The bounds of a propagate-id span 300 apart, 530030700 to 530031000.
        /// </summary>
        public const int CMDB_RESERV_INSTANCE_PROPAGATE_ID_MIN = 530030700;
        public const int CMDB_RESERV_INSTANCE_PROPAGATE_ID_MAX = 530031000;
        /// <summary>
        /// The search button is 0x3ea (1002), a small id. The other buttons use large ids in the
        /// 300 to 530 million range.
        /// </summary>
        public const int CMDB_RESERV_INSTANCE_BUTTON_SEARCH = 0x3ea;
        public const int CMDB_RESERV_INSTANCE_BUTTON_SAVE = 300000300;
        public const int CMDB_RESERV_INSTANCE_BUTTON_CLOSE = 400000010;
        public const int CMDB_RESERV_INSTANCE_BUTTON_VIEW_RELATIONSHIPS = 530024200;
        public const int CMDB_RESERV_INSTANCE_BUTTON_SELECT_SOURCE = 530031200;
        public const int CMDB_RESERV_INSTANCE_BUTTON_SELECT_DESTINATION = 530031300;

        // Pending form
        public const int CMDB_RESERV_PENDING_UNIQUE_FORM_IDENTIFIER = 400129800;
        public const int CMDB_RESERV_PENDING_CLASS_ID = 490000100;
        public const int CMDB_RESERV_PENDING_PENDING_ID = 400123100;
        /// <summary>
        /// The pending status field is 0x7, the same number as CMDB_RESERV_INSTANCE_STATUS. Its
        /// values appear as the CMDB_PENDING_STATUS_* codes 0–4 further down.
        /// </summary>
        public const int CMDB_RESERV_PENDING_STATUS = 0x7;
        public const int CMDB_RESERV_PENDING_STATUS_MESSAGE = 301262700;
        public const int CMDB_RESERV_PENDING_FINISH_DATE = 400123300;

        // Static fields
            // Permanent Static fields
            public const int CMDB_RESERV_INSTANCE_GUID = 0xb3;
            /// <summary>
            /// Together with the base element ids below, the small ids 1 to 8 are split across two
            /// groups: request id 1, submitter 2, create date 3, assigned to 4, last modified 5,
            /// modified date 6, status 7, short description 8.
            /// </summary>
            public const int CMDB_RESERV_INSTANCE_SUBMITTER = 0x2;
            public const int CMDB_RESERV_INSTANCE_CREATE_DATE = 0x3;
            public const int CMDB_RESERV_INSTANCE_LAST_MODIFIED = 0x5;
            public const int CMDB_RESERV_INSTANCE_MODIFIED_DATE = 0x6;
            public const int CMDB_RESERV_INSTANCE_CLASS_ID = 400079600;
            public const int CMDB_RESERV_INSTANCE_DATA_SET_ID = 400127400;
            public const int CMDB_RESERV_INSTANCE_LAST_REJOBRUN_ID = 490001289;
            /// <summary>
            /// 60513 also appears as CMDB_GROUP_WRITE_SECURITY in the permission-group list.
            /// </summary>
            public const int CMDB_RESERV_INSTANCE_WRITE_SECURITY = 60513;
            /// <summary>
            /// 0x70 is 112. CMDB_GROUP_ROW_LEVEL_SECURITY is 7, so the field id and the group id
            /// here are different numbers.
            /// </summary>
            public const int CMDB_RESERV_INSTANCE_ROW_LEVEL_SECURITY = 0x70;
            public const int CMDB_RESERV_INSTANCE_ACCOUNT_ID = 301186800;
            public const int CMDB_RESERV_INSTANCE_ATTR_DATA_SOURCE_LIST = 530019500;
            
            // Strongly related fields
            public const int CMDB_RESERV_INSTANCE_REL_INSTANCE_ID_1 = 490008000;
            public const int CMDB_RESERV_INSTANCE_REL_INSTANCE_ID_2 = 490009000;
            public const int CMDB_RESERV_INSTANCE_REL_DATA_SET_ID_1 = 400128800;
            public const int CMDB_RESERV_INSTANCE_REL_DATA_SET_ID_2 = 400128900;
            public const int CMDB_RESERV_INSTANCE_REL_CLASS_ID_1 = 490008100;
            public const int CMDB_RESERV_INSTANCE_REL_CLASS_ID_2 = 490009100;
            public const int CMDB_RESERV_INSTANCE_REL_RECONCIL_ID_1 = 400130900;
            public const int CMDB_RESERV_INSTANCE_REL_RECONCIL_ID_2 = 400131000;

            // Base Element Field IDs
            public const int CMDB_RESERV_INSTANCE_REQUEST_ID = 0x1;
            public const int CMDB_RESERV_INSTANCE_ASSIGNED_TO = 0x4;
            public const int CMDB_RESERV_INSTANCE_STATUS = 0x7;
            public const int CMDB_RESERV_INSTANCE_SHORT_DESCRIPTION = 0x8;

            // Dynamic fields
            public const int CMDB_RESERV_INSTANCE_OP_ORIGINATION_FORM = 400125000;
            public const int CMDB_RESERV_INSTANCE_OP_ID_WEAK_REFERENCE = 400124500;
            public const int CMDB_RESERV_INSTANCE_DEL_INSTANCE_TRIGGER = 400138300;
            public const int CMDB_RESERV_INSTANCE_Z_TMP_DEL_OP_FLAG = 400137200;
            public const int CMDB_RESERV_INSTANCE_Z_TMP_DEL_LEAF_FORM = 400137100;
            public const int CMDB_RESERV_INSTANCE_Z_TMP_DEL_CASCADE_OP_FLAG = 400138400;
            public const int CMDB_RESERV_INSTANCE_Z_TMP_DEL_CASCADE_RFORM = 400137000;
            public const int CMDB_RESERV_INSTANCE_Z_TMP_DEL_CASCADE_RRID = 400137700;
            public const int CMDB_RESERV_INSTANCE_Z_TMP_SDEL_OP_FLAG = 530001500;
            public const int CMDB_RESERV_INSTANCE_Z_TMP_SDEL_LEAF_FORM = 530001600;
            public const int CMDB_RESERV_INSTANCE_Z_TMP_SDEL_CASCADE_OP_FLAG = 530001700;
            public const int CMDB_RESERV_INSTANCE_Z_TMP_SDEL_CASCADE_RFORM = 400136500;
            public const int CMDB_RESERV_INSTANCE_Z_TMP_SDEL_CASCADE_RRID = 400136900;
            public const int CMDB_RESERV_INSTANCE_Z_TMP_WEAK_REF_WEAK_FORM = 400136600;
            /// <summary>
            /// CHAR_1 to CHAR_4 are consecutive (400124600 to 400124900, step 100). INTEGER_2 to
            /// INTEGER_4 are consecutive too (400124200 to 400124400). INTEGER_1 (400129700) and
            /// INTEGER_8 (301205200) are outside both runs, so an id cannot be derived from the
            /// suffix.
            /// </summary>
            public const int CMDB_RESERV_INSTANCE_Z_TMP_CHAR_1 = 400124600;
            public const int CMDB_RESERV_INSTANCE_Z_TMP_CHAR_2 = 400124700;
            public const int CMDB_RESERV_INSTANCE_Z_TMP_CHAR_3 = 400124800;
            public const int CMDB_RESERV_INSTANCE_Z_TMP_CHAR_4 = 400124900;
            public const int CMDB_RESERV_INSTANCE_Z_TMP_INTEGER_1 = 400129700;
            public const int CMDB_RESERV_INSTANCE_Z_TMP_INTEGER_2 = 400124200;
            public const int CMDB_RESERV_INSTANCE_Z_TMP_INTEGER_3 = 400124300;
            public const int CMDB_RESERV_INSTANCE_Z_TMP_INTEGER_4 = 400124400;
            public const int CMDB_RESERV_INSTANCE_Z_TMP_INTEGER_8 = 301205200;
            public const int CMDB_RESERV_INSTANCE_RECONCILIATION_IDENTITY = 400129200;
            public const int CMDB_RESERV_INSTANCE_MARK_AS_DELETED = 400129100;
            public const int CMDB_RESERV_INSTANCE_LEAD_INSTANCE_ID = 400131200;
            public const int CMDB_RESERV_INSTANCE_LEAD_CLASS_ID = 400131300;
            public const int CMDB_RESERV_INSTANCE_FAILED_AUTOMATIC_IDENTIF = 301118000;
            public const int CMDB_RESERV_INSTANCE_DELETED = 490000200;
            /// <summary>
            /// Z_TMP_ID_3 (301205100) is 100 below CMDB_RESERV_INSTANCE_Z_TMP_INTEGER_8.
            /// </summary>
            public const int CMDB_RESERV_INSTANCE_Z_TMP_ID_3 = 301205100;
            public const int CMDB_RESERV_INSTANCE_COMPARE_ACTION_CODE = 530001800;
            /// <summary>
            /// These two ids are repeated as the strings "530032000" and "530032500" in
            /// CMDB_ATTR_ID_Z_CMDBENG_OVERRIDE_CMD and CMDB_ATTR_ID_Z_CMDBENG_TIMESTAMP_STUB. Keep
            /// each int and its string in step when either changes.
            /// </summary>
            public const int CMDB_RESERV_INSTANCE_Z_CMDBENG_OVERRIDE_CMD = 530032000;
            public const int CMDB_RESERV_INSTANCE_Z_CMDBENG_TIMESTAMP_STUB = 530032500;

        // Federated Data Class
        public const int CMDB_RESERV_FEDERATED_DATA_NAME = 200000020;
        public const int CMDB_RESERV_FEDERATED_DATA_FEDERATION_ACTION_TYPE = 530002600;
        public const int CMDB_RESERV_FEDERATED_DATA_FEDERATION_ACCESS_METHOD = 530002700;

        public const int CMDB_RESERV_FEDERATED_DATA_AR_ACCESS_METHOD = 530003100;
        public const int CMDB_RESERV_FEDERATED_DATA_AR_SERVER_NAME = 530003200;
        public const int CMDB_RESERV_FEDERATED_DATA_AR_FORM_NAME = 530003300;
        public const int CMDB_RESERV_FEDERATED_DATA_AR_VIEW_NAME = 530019600;
        public const int CMDB_RESERV_FEDERATED_DATA_AR_QUERY = 530003400;
        public const int CMDB_RESERV_FEDERATED_DATA_DATA_SOURCE = 530003500;
        public const int CMDB_RESERV_FEDERATED_DATA_FEDERATION_ACCESS_STRING = 530003600;

        /// <summary>
        /// RESULT1 to RESULT3 step by 100 (530002800, 530002900, 530003000). RESULT4 to RESULT10
        /// step by 10 from 530003010 to 530003070. The id for result n must be read from its
        /// constant, not computed.
        /// </summary>
        public const int CMDB_RESERV_FEDERATED_DATA_RESULT1 = 530002800;
        public const int CMDB_RESERV_FEDERATED_DATA_RESULT2 = 530002900;
        public const int CMDB_RESERV_FEDERATED_DATA_RESULT3 = 530003000;
        public const int CMDB_RESERV_FEDERATED_DATA_RESULT4 = 530003010;
        public const int CMDB_RESERV_FEDERATED_DATA_RESULT5 = 530003020;
        public const int CMDB_RESERV_FEDERATED_DATA_RESULT6 = 530003030;
        public const int CMDB_RESERV_FEDERATED_DATA_RESULT7 = 530003040;
        public const int CMDB_RESERV_FEDERATED_DATA_RESULT8 = 530003050;
        public const int CMDB_RESERV_FEDERATED_DATA_RESULT9 = 530003060;
        public const int CMDB_RESERV_FEDERATED_DATA_RESULT10 = 530003070;

        // Federated_Link Class
        public const int CMDB_RESERV_FEDERATED_LINK_LINK_METHOD = 530003700;
        public const int CMDB_RESERV_FEDERATED_LINK_LINK_QUERY = 530003800;

        // Federated_KeyLink Class
        public const int CMDB_RESERV_FEDERATED_KEYLINK_PRODUCT_KEY = 490001293;

        // CMDB_DATASET
        public const int CMDB_RESERV_DATASET_ACCESSIBILITY = 530007500;
        public const int CMDB_RESERV_DATASET_CLIENT_TYPE_LIST = 530007600;
        public const int CMDB_RESERV_DATASET_DATASET_TYPE = 530007700;
        public const int CMDB_RESERV_DATASET_SOURCE_DATASET_ID = 530007800;
        public const int CMDB_RESERV_DATASET_NAME = 200000020;
        public const int CMDB_RESERV_DATASET_ID = 530008000;

        // CMDB_DEFAULT_ACCOUNT_PERMS form
        public const int CMDB_RESERV_DEFAULT_ACCT_PERM_ASSIGN_WRITE_SECURITY = 20051;
        public const int CMDB_RESERV_DEFAULT_ACCT_PERM_ASSIGN_ROWLEVEL_SECURITY = 20052;
        public const int CMDB_RESERV_DEFAULT_ACCT_PERM_MATCH_ACCOUNT_ID = 20053;
        public const int CMDB_RESERV_DEFAULT_ACCT_PERM_MATCH_APPLIED_CLASS_ID = 20054;

        public const int CMDB_RESERV_NAME_ATTRIB_ID = 200000020;

        /// <summary>
        /// The promoted-class id has both an int field id and a string attribute key. The string's
        /// value is its own constant name.
        /// </summary>
        public const int CMDB_RESERV_PROMOTED_CLASS_ID = 530022700;
        public const string CMDB_ATTR_ID_PROMOTED_CLASS_ID = "CMDB_ATTR_ID_PROMOTED_CLASS_ID";
        public const int CMDB_RESERV_UICOMP_ATTACHMENT = 530019400;

        // Reconciliation job run status
        public const int CMDBRE_JOB_RUN_STATUS_STARTED = 0;
        public const int CMDBRE_JOB_RUN_STATUS_SUCCESS = 1;
        public const int CMDBRE_JOB_RUN_STATUS_FAILED = 2;
        public const int CMDBRE_JOB_RUN_STATUS_CANCELED = 3;
        public const int CMDBRE_JOB_RUN_STATUS_ABORTED = 4;
        public const int CMDBRE_JOB_RUN_STATUS_QUEUED = 5;
        public const int CMDBRE_JOB_RUN_STATUS_PAUSED = 6;
        public const int CMDBRE_JOB_RUN_STATUS_UNKNOWN = 7;

        // Reconciliation job status
        public const int CMDBRE_JOB_STATUS_ACTIVE = 0;
        public const int CMDBRE_JOB_STATUS_INACTIVE = 1;
        public const int CMDBRE_JOB_STATUS_NOT_EXISTS = 2;
        public const int CMDBRE_JOB_STATUJOB_UNKNOWN = 3;

        /// <summary>
        /// Fixed strings for the undefined dataset and the deployable application name. They are
        /// compared as whole values.
        /// </summary>
        public const string CMDB_DORVIMEX_UNDEFINED_DATASET = "DORVIMEX.UNDEFINED";
        public const string CMDB_DEPLOYABLE_APP_NAME = "DORVIMEX:Atrium=CMDB";

        // Relationship endpoint attribute names
        public const string CMDB_RESERV_INSTANCE_REL_INSTANCE_ID_NAME = "InstanceId";
        public const string CMDB_RESERV_INSTANCE_REL_DATA_SET_ID_NAME = "DatasetId";
        public const string CMDB_RESERV_INSTANCE_REL_CLASS_ID_NAME = "ClassId";
        public const string CMDB_RESERV_INSTANCE_REL_RECONCIL_ID_NAME = "ReconciliationIdentity";

        // Instance Data -- attribute ids
        public const string CMDB_ATTR_ID_INSTANCE_ID = "OBJSTR_ATTR_ID_INSTANCE_ID";
        public const string CMDB_ATTR_ID_SUBMITTER = "OBJSTR_ATTR_ID_SUBMITTER";
        public const string CMDB_ATTR_ID_CREATE_DATE = "OBJSTR_ATTR_ID_CREATE_DATE";
        public const string CMDB_ATTR_ID_LAST_MODIFIED = "OBJSTR_ATTR_ID_LAST_MODIFIED";
        public const string CMDB_ATTR_ID_MODIFIED_DATE = "OBJSTR_ATTR_ID_MODIFIED_DATE";
        public const string CMDB_ATTR_ID_CLASS_ID = "OBJSTR_ATTR_ID_CLASS_ID";
        public const string CMDB_ATTR_ID_DATA_SET_ID = "OBJSTR_ATTR_ID_DATA_SET_ID";
        public const string CMDB_ATTR_ID_REL_INSTANCE_ID_1 = "OBJSTR_ATTR_ID_REL_INSTANCE_ID_1";
        public const string CMDB_ATTR_ID_REL_INSTANCE_ID_2 = "OBJSTR_ATTR_ID_REL_INSTANCE_ID_2";
        public const string CMDB_ATTR_ID_REL_DATA_SET_ID_1 = "OBJSTR_ATTR_ID_REL_DATA_SET_ID_1";
        public const string CMDB_ATTR_ID_REL_DATA_SET_ID_2 = "OBJSTR_ATTR_ID_REL_DATA_SET_ID_2";
        public const string CMDB_ATTR_ID_REL_CLASS_ID_1 = "OBJSTR_ATTR_ID_REL_CLASS_ID_1";
        public const string CMDB_ATTR_ID_REL_CLASS_ID_2 = "OBJSTR_ATTR_ID_REL_CLASS_ID_2";
        public const string CMDB_ATTR_ID_REL_RECONCIL_ID_1 = "OBJSTR_ATTR_ID_REL_RECONCIL_ID_1";
        public const string CMDB_ATTR_ID_REL_RECONCIL_ID_2 = "OBJSTR_ATTR_ID_REL_RECONCIL_ID_2";
        public const string CMDB_ATTR_ID_REQUEST_ID = "OBJSTR_ATTR_ID_REQUEST_ID";
        public const string CMDB_ATTR_ID_ASSIGNED_TO = "OBJSTR_ATTR_ID_ASSIGNED_TO";
        public const string CMDB_ATTR_ID_STATUS = "OBJSTR_ATTR_ID_STATUS";
        public const string CMDB_ATTR_ID_SHORT_DESCRIPTION = "OBJSTR_ATTR_ID_SHORT_DESCRIPTION";
        public const string CMDB_ATTR_ID_OP_ORIGINATION_FORM = "OBJSTR_ATTR_ID_OP_ORIGINATION_FORM";
        public const string CMDB_ATTR_ID_OP_ID_WEAK_REFERENCE = "OBJSTR_ATTR_ID_OP_ID_WEAK_REFERENCE";
        public const string CMDB_ATTR_ID_Z_TMP_WEAK_REF_WEAK_FORM = "OBJSTR_ATTR_ID_Z_TMP_WEAK_REF_WEAK_FM";
        public const string CMDB_ATTR_ID_DEL_INSTANCE_TRIGGER = "OBJSTR_ATTR_ID_DEL_INSTANCE_TRIGGER";
        public const string CMDB_ATTR_ID_Z_TMP_DEL_OP_FLAG = "OBJSTR_ATTR_ID_Z_TMP_DEL_OP_FLAG";
        public const string CMDB_ATTR_ID_Z_TMP_DEL_LEAF_FORM = "OBJSTR_ATTR_ID_Z_TMP_DEL_LEAF_FORM";
        public const string CMDB_ATTR_ID_Z_TMP_DEL_CASCADE_OP_FLAG = "OBJSTR_ATTR_ID_Z_TMP_DEL_CASC_OP_FLAG";
        public const string CMDB_ATTR_ID_Z_TMP_DEL_CASCADE_RFORM = "OBJSTR_ATTR_ID_Z_TMP_DEL_CASC_RFORM";
        public const string CMDB_ATTR_ID_Z_TMP_DEL_CASCADE_RRID = "OBJSTR_ATTR_ID_Z_TMP_DEL_CASC_RRID";
        public const string CMDB_ATTR_ID_Z_TMP_SDEL_OP_FLAG = "OBJSTR_ATTR_ID_Z_TMP_SDEL_OP_FLAG";
        public const string CMDB_ATTR_ID_Z_TMP_SDEL_LEAF_FORM = "OBJSTR_ATTR_ID_Z_TMP_SDEL_LEAF_FORM";
        public const string CMDB_ATTR_ID_Z_TMP_SDEL_CASCADE_OP_FLAG = "OBJSTR_ATTR_ID_Z_TMP_SDEL_CASC_OP_FLAG";
        public const string CMDB_ATTR_ID_Z_TMP_SDEL_CASCADE_RFORM = "OBJSTR_ATTR_ID_Z_TMP_SDEL_CASC_RFORM";
        public const string CMDB_ATTR_ID_Z_TMP_SDEL_CASCADE_RRID = "OBJSTR_ATTR_ID_Z_TMP_SDEL_CASC_RRID";
        public const string CMDB_ATTR_ID_Z_TMP_CHAR_1 = "OBJSTR_ATTR_ID_Z_TMP_CHAR_1";
        public const string CMDB_ATTR_ID_Z_TMP_CHAR_2 = "OBJSTR_ATTR_ID_Z_TMP_CHAR_2";
        public const string CMDB_ATTR_ID_Z_TMP_CHAR_3 = "OBJSTR_ATTR_ID_Z_TMP_CHAR_3";
        public const string CMDB_ATTR_ID_Z_TMP_CHAR_4 = "OBJSTR_ATTR_ID_Z_TMP_CHAR_4";
        public const string CMDB_ATTR_ID_Z_TMP_INTEGER_1 = "OBJSTR_ATTR_ID_Z_TMP_INTEGER_1";
        public const string CMDB_ATTR_ID_Z_TMP_INTEGER_2 = "OBJSTR_ATTR_ID_Z_TMP_INTEGER_2";
        public const string CMDB_ATTR_ID_Z_TMP_INTEGER_3 = "OBJSTR_ATTR_ID_Z_TMP_INTEGER_3";
        public const string CMDB_ATTR_ID_Z_TMP_INTEGER_4 = "OBJSTR_ATTR_ID_Z_TMP_INTEGER_4";
        public const string CMDB_ATTR_ID_Z_TMP_INTEGER_8 = "OBJSTR_ATTR_ID_Z_TMP_INTEGER_8";
        public const string CMDB_ATTR_ID_RECONCILIATION_IDENTITY = "OBJSTR_ATTR_ID_RECONCILIATION_IDENT";
        public const string CMDB_ATTR_ID_MARK_AS_DELETED = "OBJSTR_ATTR_ID_MARK_AS_DELETED";
        public const string CMDB_ATTR_ID_LEAD_INSTANCE_ID = "OBJSTR_ATTR_ID_LEAD_INSTANCE_ID";
        public const string CMDB_ATTR_ID_LEAD_CLASS_ID = "OBJSTR_ATTR_ID_LEAD_CLASS_ID";
        public const string CMDB_ATTR_ID_FAILED_AUTOMATIC_IDENTIF = "OBJSTR_ATTR_ID_FAILED_AUTOMATIC_IDENT";
        public const string CMDB_ATTR_ID_DELETED = "OBJSTR_ATTR_ID_DELETED";
        public const string CMDB_ATTR_ID_Z_TMP_ID_3 = "OBJSTR_ATTR_ID_Z_TMP_ID_3";
        public const string CMDB_ATTR_ID_LAST_REJOBRUN_ID = "CMDB_ATTR_ID_LAST_REJOBRUN_ID";
        public const string CMDB_ATTR_ID_COMPARE_ACTION_CODE = "CMDB_ATTR_ID_COMPARE_ACTION_CODE";
        public const string CMDB_ATTR_ID_WRITE_SECURITY = "CMDB_ATTR_ID_WRITE_SECURITY";
        public const string CMDB_ATTR_ID_ROW_LEVEL_SECURITY = "CMDB_ATTR_ID_ROW_LEVEL_SECURITY";
        public const string CMDB_ATTR_ID_ACCOUNT_ID = "CMDB_ATTR_ID_ACCOUNT_ID";
        public const string CMDB_ATTR_ID_ATTR_DATA_SOURCE_LIST = "CMDB_ATTR_ID_ATTR_DATA_SOURCE_LIST";
        /// <summary>
        /// Unlike the other keys, these two values are decimal field ids in string form. They equal
        /// CMDB_RESERV_INSTANCE_Z_CMDBENG_OVERRIDE_CMD and
        /// CMDB_RESERV_INSTANCE_Z_CMDBENG_TIMESTAMP_STUB.
        /// </summary>
        public const string CMDB_ATTR_ID_Z_CMDBENG_OVERRIDE_CMD = "530032000";
        public const string CMDB_ATTR_ID_Z_CMDBENG_TIMESTAMP_STUB = "530032500";

        // Federated data attribute ids
        public const string CMDB_ATTR_ID_FEDERATED_DATA_NAME = "FEDDATA_NAME";
        public const string CMDB_ATTR_ID_FEDERATED_DATA_FEDERATION_ACTION_TYPE = "FEDDATA_ACTION_TYPE";
        public const string CMDB_ATTR_ID_FEDERATED_DATA_FEDERATION_ACCESS_METHOD = "FEDDATA_ACCESS_METHOD";
        public const string CMDB_ATTR_ID_FEDERATED_DATA_RESULT1 = "FEDDATA_RESULT1";
        public const string CMDB_ATTR_ID_FEDERATED_DATA_RESULT2 = "FEDDATA_RESULT2";
        public const string CMDB_ATTR_ID_FEDERATED_DATA_RESULT3 = "FEDDATA_RESULT3";
        public const string CMDB_ATTR_ID_FEDERATED_DATA_RESULT4 = "FEDDATA_RESULT4";
        public const string CMDB_ATTR_ID_FEDERATED_DATA_RESULT5 = "FEDDATA_RESULT5";
        public const string CMDB_ATTR_ID_FEDERATED_DATA_RESULT6 = "FEDDATA_RESULT6";
        public const string CMDB_ATTR_ID_FEDERATED_DATA_RESULT7 = "FEDDATA_RESULT7";
        public const string CMDB_ATTR_ID_FEDERATED_DATA_RESULT8 = "FEDDATA_RESULT8";
        public const string CMDB_ATTR_ID_FEDERATED_DATA_RESULT9 = "FEDDATA_RESULT9";
        public const string CMDB_ATTR_ID_FEDERATED_DATA_RESULT10 = "FEDDATA_RESULT10";
        public const string CMDB_ATTR_ID_FEDERATED_DATA_AR_ACCESS_METHOD = "FEDDATA_AR_ACCESS_METHOD";
        public const string CMDB_ATTR_ID_FEDERATED_DATA_AR_SERVER_NAME = "FEDDATA_AR_SERVER_NAME";
        public const string CMDB_ATTR_ID_FEDERATED_DATA_AR_FORM_NAME = "FEDDATA_AR_FORM_NAME";
        public const string CMDB_ATTR_ID_FEDERATED_DATA_AR_VIEW_NAME = "FEDDATA_AR_VIEW_NAME";
        public const string CMDB_ATTR_ID_FEDERATED_DATA_AR_QUERY = "FEDDATA_AR_QUERY";
        public const string CMDB_ATTR_ID_FEDERATED_DATA_DATA_SOURCE = "FEDDATA_DATA_SOURCE";
        public const string CMDB_ATTR_ID_FEDERATED_DATA_FEDERATION_ACCESS_STRING = "FEDDATA_FED_ACCESS_STRING";
        public const string CMDB_ATTR_ID_FEDERATED_LINK_METHOD = "FEDDATALINK_LINK_METHOD";
        public const string CMDB_ATTR_ID_FEDERATED_LINK_QUERY = "FEDDATALINK_LINK_QUERY";
        public const string CMDB_ATTR_ID_FEDERATED_KEYLINK_PRODUCT_KEY = "FEDKEYLINK_PRODUCT_KEY";

        // Dataset attribute ids
        public const string CMDB_ATTR_ID_DATASET_ACCESSIBILITY = "DATASET_ACCESSIBILITY";
        public const string CMDB_ATTR_ID_DATASET_CLIENT_TYPE_LIST = "DATASET_CLIENT_TYPE_LIST";
        public const string CMDB_ATTR_ID_DATASET_DATASET_TYPE = "DATASET_TYPE";
        public const string CMDB_ATTR_ID_DATASET_SOURCE_DATASET_ID = "DATASET_SOURCE_ID";
        public const string CMDB_ATTR_ID_DATASET_NAME = "DATASET_NAME";
        public const string CMDB_ATTR_ID_DATASET_ID = "DATASET_ID";

        // Instance Data -- UI Components
        public const string CMDB_ATTR_ID_UICOMP_COMP_NAME = "ComponentName";
        public const string CMDB_ATTR_ID_UICOMP_COMP_CLSID = "ComponentRelatedClassId";
        public const string CMDB_ATTR_ID_UICOMP_COMP_TYPE = "ComponentType";
        public const string CMDB_ATTR_ID_UICOMP_COMP_QUAL = "ComponentQual";
        public const string CMDB_ATTR_ID_UICOMP_COMP_STR = "ComponentString";
        public const string CMDB_ATTR_ID_UICOMP_COMP_TAG1 = "ComponentTag1";
        public const string CMDB_ATTR_ID_UICOMP_COMP_TAG2 = "ComponentTag2";
        public const string CMDB_ATTR_ID_UICOMP_COMP_TAG3 = "ComponentTag3";
        public const string CMDB_ATTR_ID_UICOMP_COMP_TAG4 = "ComponentTag4";
        public const string CMDB_ATTR_ID_UICOMP_COMP_TAG5 = "ComponentTag5";
        public const string CMDB_ATTR_ID_UICOMP_COMP_ATTACH = "ComponentAttachment";
        public const string CMDB_ATTR_ID_UICOMP_COMP_LOCALE = "ComponentLocale";

        // CMDB versioning
        public const string CMDB_LOCALE_DEFAULT = "en_US";
        /// <summary>
        /// Opaque identifier strings. Treat each only as a whole value for comparison.
        /// </summary>
        public const string CMDB_VER_APP_ID_CMDB = "OB00C04FA081BABZlxQAmyflAg1wEA";
        public const string CMDB_VER_APP_ID_RECON_ENG = "OB00C04FA081BAe5rTQA3Jt9PQ_AMA";

        // CMDB Built-In Permission Group IDs 
        public const int CMDB_GROUP_DATA_ADMIN_GROUP = 1055;
        public const int CMDB_GROUP_DATA_VIEWER_GROUP = 1056;
        public const int CMDB_GROUP_WRITE_SECURITY = 60513;
        public const int CMDB_GROUP_ROW_LEVEL_SECURITY = 7;

        // CMDB Roles
        public const int CMDB_ROLE_DATA_VIEW = -1098;
        public const int CMDB_ROLE_DATA_CHANGE = -1099;
        public const int CMDB_ROLE_DEFINITIONS_VIEWER = -1096;
        public const int CMDB_ROLE_DEFINITIONS_ADMIN = -1097;
        public const int CMDB_ROLE_RE_ADMIN = -1095;
        public const int CMDB_ROLE_RE_USER = -1094;
        public const int CMDB_ROLE_DATA_CHANGE_ALL = -1091;
        public const int CMDB_ROLE_DATA_VIEW_ALL = -1090;

        // CMDB class characteristics
        public const int CMDB_CLASS_CHARAC_NONE = 0x0;
        public const int CMDB_CLASS_CHARAC_SINGLETON = 0x1;
        public const int CMDB_CLASS_CHARAC_ABSTRACT = 0x2;
        public const int CMDB_CLASS_CHARAC_FINAL = 0x3;
        public const int CMDB_CLASS_CHARAC_AUTHOR = 0x4;
        public const int CMDB_CLASS_CHARAC_DESCRIPTION = 0x5;
        public const int CMDB_CLASS_CHARAC_CLASS_HIDDEN_PERMS = 0x6;
        public const int CMDB_CLASS_CHARAC_CLASS_VISIBLE_PERMS = 0x7;
        public const int CMDB_CLASS_CHARAC_CATEGORIZATION_SUBCLASS = 0x8;
        public const int CMDB_CLASS_CHARAC_FORM_NAME = 0x9;
        public const int CMDB_CLASS_CHARAC_EXPOSURE = 0xa;
        public const int CMDB_CLASS_CHARAC_AUDIT_FORM = 0xb;
        /// <summary>
        /// 0x186a0 to 0x30d3f is 100000 to 199999. This range is well above the built-in class
        /// characteristic codes 0x0–0xb, so custom numbers never collide with them.
        /// </summary>
        public const int CMDB_CLASS_CUSTOM_CHARAC_MIN = 0x186a0;
        public const int CMDB_CLASS_CUSTOM_CHARAC_MAX = 0x30d3f;

        // CMDB attribute characteristics
        public const int CMDB_ATTR_CUSTOM_CHARAC_MIN = 0x493e0;
        public const int CMDB_ATTR_CUSTOM_CHARAC_MAX = 0x61a7f;
    
        /// <summary>
        /// Sequential attribute characteristic codes 0–9, independent of the class characteristic
        /// codes that reuse the same numbers.
        /// </summary>
        public const int CMDB_ATTR_CHARAC_NONE = 0x0;
        public const int CMDB_ATTR_CHARAC_VIEW_PERMS = 0x1;
        public const int CMDB_ATTR_CHARAC_CHANGE_PERMS = 0x2;
        public const int CMDB_ATTR_CHARAC_HIDDEN = 0x3;
        public const int CMDB_ATTR_CHARAC_PRIMARY_KEY = 0x4;
        public const int CMDB_ATTR_CHARAC_PROPAGATED_OWNER = 0x5;
        public const int CMDB_ATTR_CHARAC_CREATE_MODE = 0x6;
        public const int CMDB_ATTR_CHARAC_AUDIT_OPTION = 0x7;
        public const int CMDB_ATTR_CHARAC_NAMESPACE = 0x8;
        public const int CMDB_ATTR_CHARAC_DESCRIPTION = 0x9;
        
        // CMDB class type
        public const int CMDB_CLASS_TYPE_NONE = 0x0;
        public const int CMDB_CLASS_TYPE_REGULAR = 0x1;
        public const int CMDB_CLASS_TYPE_RELATIONSHIP = 0x2;
        public const int CMDB_CLASS_TYPE_FEDERATION_DATA = 0x3;
        public const int CMDB_CLASS_TYPE_FEDERATION_RELATIONSHIP = 0x4;

        // Relationship cardinality
        public const int CMDB_CLASS_RELATIONSHIP_CARDINALITY_NONE = 0x0;
        public const int CMDB_CLASS_RELATIONSHIP_CARDINALITY_1_1 = 0x1;
        public const int CMDB_CLASS_RELATIONSHIP_CARDINALITY_MANY_1 = 0x2;
        public const int CMDB_CLASS_RELATIONSHIP_CARDINALITY_1_MANY = 0x3;
        public const int CMDB_CLASS_RELATIONSHIP_CARDINALITY_MANY_MANY = 0x4;

        // Class exposure type
        public const int CMDB_CLASS_EXPOSURE_NONE = 0x0;
        /// <summary>
        /// Exposure codes. NONE is 0, so an unset int reads as no exposure.
        /// </summary>
        public const int CMDB_CLASS_EXPOSURE_USED_VISIBLE = 0x1;
        public const int CMDB_CLASS_EXPOSURE_USED_HIDDEN = 0x2;

        // Persistence provider
        public const int CMDB_PERSISTENCE_PROVIDER_NONE = 0x0;
        /// <summary>
        /// Persistence providers 0–2, with NONE at 0.
        /// </summary>
        public const int CMDB_PERSISTENCE_PROVIDER_ARS = 0x1;
        public const int CMDB_PERSISTENCE_PROVIDER_EXTERNAL = 0x2;


        // Entry Mode
        public const int CMDB_ATTR_ENTRYMODE_NONE = 0x0;
        /// <summary>
        /// Entry mode codes 0–4. The REQUIED spelling is part of the public name, so referencing
        /// code must use it as written.
        /// </summary>
        public const int CMDB_ATTR_ENTRYMODE_REQUIED = 0x1;
        public const int CMDB_ATTR_ENTRYMODE_OPTIONAL = 0x2;
        public const int CMDB_ATTR_ENTRYMODE_SYSTEM = 0x3;
        public const int CMDB_ATTR_ENTRYMODE_DISPLAY_ONLY = 0x4;

        // CMDB Class Audit type
        public const int CMDB_CLASS_AUDITTYPE_NONE = 0x0;
        /// <summary>
        /// Class audit codes 0–2 are plain choices. The attribute audit set below uses different
        /// numbers for copy.
        /// </summary>
        public const int CMDB_CLASS_AUDITTYPE_COPY = 0x1;
        public const int CMDB_CLASS_AUDITTYPE_LOG = 0x2;

        // CMDB Attribute Audit
        public const int CMDB_ATTR_AUDITTYPE_NONE = 0x0;
        public const int CMDB_ATTR_AUDITTYPE_AUDIT = 0x1;
        public const int CMDB_ATTR_AUDITTYPE_COPY = 0x2;
        /// <summary>
        /// AUDIT_AND_COPY (0x3) is AUDIT (0x1) | COPY (0x2), so testing either bit on it succeeds.
        /// </summary>
        public const int CMDB_ATTR_AUDITTYPE_AUDIT_AND_COPY = 0x3;

        // CMDB Class Audit options (audited operations)
        public const int CMDB_AUDIT_OPERATION_NONE = 0x0;
        /// <summary>
        /// The audited operations are distinct powers of two, starting at 0x2, so they can be OR-ed
        /// and separated again. For example, SET | DELETE = 0x2 | 0x8 = 0xA, and 0xA &amp; CREATE
        /// is 0. Bit 0x1 has no operation.
        /// </summary>
        public const int CMDB_AUDIT_OPERATION_SET = 0x2;
        public const int CMDB_AUDIT_OPERATION_CREATE = 0x4;
        public const int CMDB_AUDIT_OPERATION_DELETE = 0x8;
        public const int CMDB_AUDIT_OPERATION_MERGE = 0x10;

        // CMDB Entry-related limits
        public const int CMDB_MAX_NAMESPACE_NAME_SIZE = 0x46;
        public const int CMDB_MAX_CLASS_NAME_SIZE = 0x50;
        public const int CMDB_MAX_ATTRIBUTE_NAME_SIZE = 0x50;

        // Delete options
        public const int CMDB_DELETE_CLASS_OPTION_NONE = 0x0;
        /// <summary>
        /// Three separate option sets, each starting at 0: class delete options, AR attribute
        /// delete modes and derived delete options. Their equal numbers mean different things.
        /// </summary>
        public const int CMDB_DELETE_CLASS_OPTION_WITH_DATA = 0x1;
        public const int CMDB_DELETE_CLASS_OPTION_ALL_DEPENDENCIES = 0x2;

        public const int AR_ATTRIBUTE_CLEAN_DELETE = 0x0;
        public const int AR_ATTRIBUTE_DATA_DELETE = 0x1;
        public const int AR_ATTRIBUTE_FORCE_DELETE = 0x2;

        public const int CMDB_DERIVED_DELOPTION_NONE = 0x0;
        public const int CMDB_DERIVED_DELOPTION_FORCE = 0x1;

        /// <summary>
        /// Both are 0, used as "start at the beginning" and "no maximum". Zero is the neutral value
        /// for these list arguments.
        /// </summary>
        public const int CMDB_START_WITH_FIRST_INSTANCE = 0x0;
        public const int CMDB_NO_MAX_LIST_RETRIEVE = 0x0;

        /// <summary>
        /// Pending status codes 0–4. PENDING is 0, so a default int reads as pending.
        /// </summary>
        public const int CMDB_PENDING_STATUS_PENDING = 0x0;
        public const int CMDB_PENDING_STATUS_PROCESSING = 0x1;
        public const int CMDB_PENDING_STATUS_COMPLETE = 0x2;
        public const int CMDB_PENDING_STATUS_WARNING = 0x3;
        public const int CMDB_PENDING_STATUS_ERROR = 0x4;

        /// <summary>
        /// Metadata status codes 0–4. ACTIVE is 0.
        /// </summary>
        public const int CMDB_META_DATA_STATUS_ACTIVE = 0x0;
        public const int CMDB_META_DATA_STATUS_DELETE_PENDING = 0x1;
        public const int CMDB_META_DATA_STATUS_CHANGE_PENDING = 0x2;
        public const int CMDB_META_DATA_STATUS_DELETE_SYNCING = 0x3;
        public const int CMDB_META_DATA_STATUS_CHANGE_SYNCING = 0x4;

        /// <summary>
        /// The abstract-type, singleton, final, categorization-subclass, hidden and primary-key
        /// sets all use 0 for the off value. Singleton through primary key are 0/1 pairs.
        /// </summary>
        public const int CMDB_CLASS_ABSTRACT_TYPE_NONE = 0x0;
        public const int CMDB_CLASS_ABSTRACT_TYPE_REGULAR = 0x1;
        public const int CMDB_CLASS_ABSTRACT_TYPE_DATA_REPLC = 0x2;

        public const int CMDB_CLASS_SINGLETON_FALSE = 0x0;
        public const int CMDB_CLASS_SINGLETON_TRUE = 0x1;

        public const int CMDB_CLASS_FINAL_FALSE = 0x0;
        public const int CMDB_CLASS_FINAL_TRUE = 0x1;

        public const int CMDB_CLASS_CAT_SUBCLASS_FALSE = 0x0;
        public const int CMDB_CLASS_CAT_SUBCLASS_TRUE = 0x1;

        public const int CMDB_ATTR_HIDDEN_FALSE = 0x0;
        public const int CMDB_ATTR_HIDDEN_TRUE = 0x1;

        public const int CMDB_ATTR_PRIMARY_KEY_FALSE = 0x0;
        public const int CMDB_ATTR_PRIMARY_KEY_TRUE = 0x1;

    
        /// <summary>
        /// Create modes 0–2. The enum styles start at 1 and have no zero value.
        /// </summary>
        public const int CMDB_ATTR_CREATE_MODE_NONE = 0x0;
        public const int CMDB_ATTR_CREATE_MODE_OPEN = 0x1;
        public const int CMDB_ATTR_CREATE_MODE_PROTECTED = 0x2;
    
        public const int CMDB_ATTR_ENUM_STYLE_REGULAR = 0x1;
        public const int CMDB_ATTR_ENUM_STYLE_CUSTOM = 0x2;

        /// <summary>
        /// OUT is 0, so an unset direction reads as outgoing.
        /// </summary>
        public const int CMDB_RELATIONSHIP_DIRECTION_OUT = 0x0;
        public const int CMDB_RELATIONSHIP_DIRECTION_IN = 0x1;

        /// <summary>
        /// 0x9c5 is 2501. It sits outside the 120000-based error range below, although
        /// CMDB_ERROR_SYSTEM_INIT_LICENSE_MODE shares its name stem.
        /// </summary>
        public const int CMDB_SYSTEM_INIT_LICENSE_MODE = 0x9c5;

        /// <summary>
        /// XML document source kinds 1–4. No zero value is defined.
        /// </summary>
        public const int CMDB_XML_DOC_CHAR_STR = 0x1;
        public const int CMDB_XML_DOC_FILE_NAME = 0x2;
        public const int CMDB_XML_DOC_URL = 0x3;
        public const int CMDB_XML_DOC_FILE_HANDLE = 0x4;

        public const int CMDB_DEF_IMPORT_OPT_CREATE = 0x1;
        public const int CMDB_DEF_IMPORT_OPT_OVERWRITE = 0x2;

        /// <summary>
        /// Duplicate-handling choices for data import, 1–4, sequential rather than flags.
        /// </summary>
        public const int CMDB_DATA_IMPORT_OPT_ERROR_FOR_DUP = 0x1;
        public const int CMDB_DATA_IMPORT_OPT_NEWID_FOR_DUP = 0x2;
        public const int CMDB_DATA_IMPORT_OPT_MERGE_FOR_DUP = 0x3;
        public const int CMDB_DATA_IMPORT_OPT_NEWID_FOR_ALL = 0x4;

        /// <summary>
        /// CMDB_ITEM_TYPE_CLASS and ATTRIBUTE hold 1 and 2, the same numbers as
        /// CMDB_ITEM_TYPE_META_DATA and INSTANCE_DATA further down. The value does not show which
        /// set was meant.
        /// </summary>
        public const int CMDB_ITEM_TYPE_CLASS = 0x1;
        public const int CMDB_ITEM_TYPE_ATTRIBUTE = 0x2;

        public const int CMDB_SORT_ASCENDING = 0x1;
        public const int CMDB_SORT_DESCENDING = 0x2;

        /// <summary>
        /// Holds 59 (0x3b), which as a character code is ';'.
        /// </summary>
        public const int CMDB_STRING_SEPARATOR = 0x3b;

        // Attribute Data Type
        public const int CMDB_ATTR_DATA_TYPE_NULL = 0x0;
        public const int CMDB_ATTR_DATA_TYPE_KEYWORD = 0x1;
        public const int CMDB_ATTR_DATA_TYPE_INTEGER = 0x2;
        public const int CMDB_ATTR_DATA_TYPE_REAL = 0x3;
        public const int CMDB_ATTR_DATA_TYPE_CHAR = 0x4;
        public const int CMDB_ATTR_DATA_TYPE_DIARY = 0x5;
        public const int CMDB_ATTR_DATA_TYPE_ENUM = 0x6;
        public const int CMDB_ATTR_DATA_TYPE_TIME = 0x7;
        public const int CMDB_ATTR_DATA_TYPE_DECIMAL = 0xA;
        public const int CMDB_ATTR_DATA_TYPE_ATTACH = 0xB;
        public const int CMDB_ATTR_DATA_TYPE_CURRENCY = 0xC;
        public const int CMDB_ATTR_DATA_TYPE_DATE = 0xD;
        public const int CMDB_ATTR_DATA_TYPE_TIME_OF_DAY = 0xE;
        public const int CMDB_ATTR_DATA_TYPE_ATTACH_POOL = 0x25;

        //Attribute Type
        public const int CMDB_ATTR_TYPE_NONE = 0x0;
        public const int CMDB_ATTR_TYPE_CORE_INTERNAL = 0x1;
        public const int CMDB_ATTR_TYPE_CORE = 0x2;
        public const int CMDB_ATTR_TYPE_REGULAR = 0x3;

        //Attribute Query Mask (2.0)
        public const int CMDB_GET_ATTR_NONE = 0x0;
        public const int CMDB_GET_ATTR_CUSTOM_LIST = 0x1;
        public const int CMDB_GET_ATTR_NONHIDDEN = 0x2;
        /// <summary>
        /// ALL (0x3) equals CUSTOM_LIST (0x1) | NONHIDDEN (0x2).
        /// </summary>
        public const int CMDB_GET_ATTR_ALL = 0x3;

        // Qualifier types
        public const int CMDB_QUALIFIER_TYPE_NONE = 0x0;
        /// <summary>
        /// Qualifier kinds 0–2. The component types below run 0–4.
        /// </summary>
        public const int CMDB_QUALIFIER_TYPE_STRING = 0x1;
        public const int CMDB_QUALIFIER_TYPE_STRUCT = 0x2;

        // Components
        public const int CMDB_COMPONENT_TYPE_NONE = 0x0;
        public const int CMDB_COMPONENT_TYPE_ICON = 0x1;
        public const int CMDB_COMPONENT_TYPE_LOCALIZED_LABEL = 0x2;
        public const int CMDB_COMPONENT_TYPE_TOOLTIP = 0x3;
        public const int CMDB_COMPONENT_TYPE_LINE = 0x4;
        
        // Common Strings
        public const string CMDB_WEAK_RELATIONSHIP = "CMDB_WEAK_RELATIONSHIP";
        public const string CMDB_WEAK_OBJECT = "CMDB_WEAK_OBJECT";
        public const string CMDB_ALL_RELATIONSHIP = "CMDB_ALL_RELATIONSHIP";
        public const string CMDB_ALL_OBJECT = "CMDB_ALL_OBJECT";

        // Error Codes

        public const int CMDB_ERROR_SYSTEM_NOT_INITIALIZED = 0x1d4c0;
        public const int CMDB_ERROR_SYSTEM_CANNOT_BE_INITIALIZED = 0x1d4c1;
        public const int CMDB_ERROR_NO_SUCH_CLASS = 0x1d4c2;
        public const int CMDB_ERROR_REQUIRED_PARAM_EMPTY = 0x1d4c3;
        public const int CMDB_ERROR_NO_SUCH_ATTRIBUTE = 0x1d4c4;
        public const int CMDB_ERROR_UNSUPPORTED_ATTRIBUTE_DATA_TYPE = 0x1d4c5;
        public const int CMDB_ERROR_INSTANCE_NOT_FOUND = 0x1d4c6;
        public const int CMDB_ERROR_SYSTEM_ERROR = 0x1d4c7;
        public const int CMDB_ERROR_CLASS_NAME_ID_NOT_UNIQUE = 0x1d4c9;
        public const int CMDB_ERROR_CLASS_META_DATA_INVALID = 0x1d4ca;
        public const int CMDB_ERROR_CLASS_ALREADY_EXISTS = 0x1d4cb;
        public const int CMDB_ERROR_CLASS_DOES_NOT_EXIST = 0x1d4cc;
        public const int CMDB_ERROR_INVALID_ABSTRACT_CLASS = 0x1d4cd;
        public const int CMDB_ERROR_ATTRIBUTE_NAME_NOT_UNIQUE = 0x1d4ce;
        public const int CMDB_ERROR_ATTRIBUTE_ALREADY_EXISTS = 0x1d4cf;
        public const int CMDB_ERROR_INVALID_ENUM_DEFAULT = 0x1d4d0;
        public const int CMDB_ERROR_INVALID_LIST_FORMAT = 0x1d4d1;
        public const int CMDB_ERROR_EXCEED_MAX_LIST_ITEMS = 0x1d4d2;
        public const int CMDB_ERROR_ROLE_NAMES_MUST_BE_DIFFERENT = 0x1d4d3;
        public const int CMDB_ERROR_INVALID_CARDINALITY_VALUE = 0x1d4d4;
        public const int CMDB_ERROR_SUPERCLASS_MUST_BE_REL_CLASS = 0x1d4d5;
        public const int CMDB_ERROR_ROLE_NAME_DOES_NOT_MATCH_SUPERCLASS = 0x1d4d6;
        public const int CMDB_ERROR_CLASS_ROLE_NOT_SUPERCLASS_DERIVED = 0x1d4d7;
        public const int CMDB_ERROR_SUBCLASS_CARDINALITY_LESS_RESTRICTIVE = 0x1d4d8;
        public const int CMDB_ERROR_RELATIONSHIP_PARAM_CANNOT_BE_CHANGED = 0x1d4d9;
        public const int CMDB_ERROR_INVALID_CLASS_TYPE = 0x1d4da;
        public const int CMDB_ERROR_CLASS_TYPE_CANNOT_BE_CHANGED = 0x1d4db;
        public const int CMDB_ERROR_ATTRIBUTE_CANNOT_BE_SET = 0x1d4dc;
        public const int CMDB_ERROR_ATTRIBUTE_INFO_CORRUPT = 0x1d4dd;
        public const int CMDB_ERROR_INVALID_ABSTRACT_CLASS_INST_OPERATION = 0x1d4de;
        public const int CMDB_ERROR_INVALID_CATEGORAIZATION_SUBCLASS = 0x1d4df;
        public const int CMDB_ERROR_INVALID_FINAL_CLASS = 0x1d4e0;
        public const int CMDB_ERROR_INVALID_SINGLETON_CLASS = 0x1d4e1;
        /// <summary>
        /// A warning code inside the error sequence, at 0x1d4e2 (120034).
        /// </summary>
        public const int CMDB_WARN_INVALID_EXPORT_ITEM_TYPE = 0x1d4e2;
        public const int CMDB_ERROR_PERMISSION_LIST_INVALID = 0x1d4e3;
        public const int CMDB_ERROR_QUERY_GRAPH_HAS_NO_STARTNODE = 0x1d4e4;
        public const int CMDB_ERROR_QUERY_GRAPH_HAS_AMBIGUOUS_NODE = 0x1d4e5;
        public const int CMDB_ERROR_INVALID_SINGLETON_CLASS_INST_OPERATION = 0x1d4e6;
        public const int CMDB_ERROR_RELATION_CARDINALITY_CHECK = 0x1d4e7;
        public const int CMDB_ERROR_RELATION_END_PT_DOES_NOT_EXIST = 0x1d4e8;
        public const int CMDB_ERROR_CATSUBCLASS_REQD_ATTR_NOT_ALLOWED = 0x1d4e9;
        public const int CMDB_ERROR_SUBCLASS_MUST_BE_RS_WEAK_REFERENCE = 0x1d4ea;
        public const int CMDB_ERROR_INVALID_CARDINALITY_FOR_WEAK_REFERENCE = 0x1d4eb;
        public const int CMDB_ERROR_WEAK_INSTANCE_ALREADY_ASSOCIATED = 0x1d4ec;
        public const int CMDB_ERROR_NO_WEAK_RELATION_ABSTRACT_CLASS_ALLOWED = 0x1d4ed;
        public const int CMDB_ERROR_SETTING_LEAD_CLASS_REF_DISALLOWED = 0x1d4ee;
        public const int CMDB_ERROR_CANNOT_MODIFY_PRIMARY_KEY_ON_ATTRIBUTE = 0x1d4f0;
        public const int CMDB_ERROR_PRIMARY_KEY_ISNT_UNIQUE = 0x1d4f1;
        public const int CMDB_ERROR_MORE_THAN_ONE_PRIMARY_KEY_DISALLOWED = 0x1d4f2;
        public const int CMDB_ERROR_NO_RHS_CATSUBCLASS_FOR_WEAK_REFERENCE = 0x1d4f3;
        public const int CMDB_ERROR_NO_SUCH_INDEX = 0x1d4f4;
        public const int CMDB_ERROR_DELETE_CLASS_FAILED_DATA_EXISTS = 0x1d4f5;
        public const int CMDB_ERROR_DELETE_CLASS_FAILED_DEPENDECIES_EXISTS = 0x1d4f6;
        public const int CMDB_WARN_DELETE_CLASS_FAILED_DEP_REG_CLASS = 0x1d4f7;
        public const int CMDB_WARN_DELETE_CLASS_FAILED_DEP_REL_CLASS = 0x1d4f8;
        public const int CMDB_WARN_DELETE_CLASS_FAILED_DEP_WEAK_REF_CLASS = 0x1d4f9;
        public const int CMDB_ERROR_NO_SUCH_SOURCE_ATTRIBUTE_FOR_WEAK_REL = 0x1d4fa;
        public const int CMDB_ERROR_NO_SUCH_TARGET_ATTRIBUTE_FOR_WEAK_REL = 0x1d4fb;
        public const int CMDB_ERROR_ATTRIBUTE_DATATYPE_MISMATCH_FOR_WEAK_REL = 0x1d4fc;
        public const int CMDB_ERROR_TARGET_WEAK_ATTR_CANNOT_DERIVED_ATTR = 0x1d4fd;
        public const int CMDB_ERROR_CATGORIZATION_SUB_PERM_LIST_INVALID = 0x1d4fe;
        public const int CMDB_ERROR_INSTANCE_DELETE_ON_FORM_DISALLOWED = 0x1d4ff;
        public const int CMDB_ERROR_CREATE_GUID_FAILED = 0x1d500;
        public const int CMDB_WARN_NO_SUCH_ATTACHMENT_POOL = 0x1d501;
        public const int CMDB_ERROR_SYSTEM_INIT_LICENSE_MODE = 0x1d502;
        public const int CMDB_ERROR_IMPORT_ITEM_ITEM = 0x1d503;
        public const int CMDB_ERROR_MISMATCHING_ATTR_DATATYPE = 0x1d504;
        public const int CMDB_ERROR_ATTRIBUTE_VALUE_OUT_OF_LIMITS = 0x1d505;
        public const int CMDB_ERROR_INVALID_INDEX_LIST = 0x1d506;
        public const int CMDB_ERROR_SETTING_FORM_NAME_CHARAC_DISALLOWED = 0x1d507;
        public const int CMDB_ERROR_INVALID_DATATYPE_FOR_CLASS_CHARAC = 0x1d508;
        public const int CMDB_ERROR_NAMESPACE_NAME_TOO_LONG = 0x1d509;
        public const int CMDB_ERROR_CLASS_NAME_TOO_LONG = 0x1d50a;
        public const int CMDB_ERROR_SUBCLASS_SUPERCLASS_NAMESPACE_MISMATCH = 0x1d50b;
        public const int CMDB_ERROR_REQUIRED_ATTRIBUTE_VALUE_MISSING = 0x1d50c;
        public const int CMDB_ERROR_MODIFY_NAMESPACE_NAME_IS_DISALLOWED = 0x1d50d;
        public const int CMDB_ERROR_CHARACTER_DISALLOWED_IN_NAME = 0x1d50e;
        public const int CMDB_ERROR_ATTRIBUTE_NAME_TOO_LONG = 0x1d50f;
        public const int CMDB_ERROR_INVALID_ATTRIBUTE_ENTRY_MODE = 0x1d510;
        public const int CMDB_ERROR_ATTR_FIELD_ID_NOT_UNIQUE = 0x1d511;
        public const int CMDB_ERROR_INVALID_DATATYPE_FOR_ATTR_CHARAC = 0x1d512;
        public const int CMDB_ERROR_SETTING_PRIMARY_KEY_CHARAC_DISALLOWED = 0x1d513;
        public const int CMDB_ERROR_SETTING_PROP_OWNER_CHARAC_DISALLOWED = 0x1d514;
        public const int CMDB_ERROR_REL_END_POINT_CLASS_NAMESPACE_MISMATCH = 0x1d515;
        public const int CMDB_ERROR_ENUM_NAME_INVALID = 0x1d516;
        public const int CMDB_ERROR_ATTRIBUTE_ID_NOT_UNIQUE = 0x1d517;
        public const int CMDB_ERROR_INVALID_ATTR_LIMIT_DATA_TYPE = 0x1d518;
        public const int CMDB_ERROR_NO_ACCESS_TO_CLASS = 0x1d519;
        public const int CMDB_ERROR_NO_ACCESS_TO_ATTRIBUTE = 0x1d51a;
        public const int CMDB_ERROR_OS_SYSTEM_USER_DOES_NOT_EXIST = 0x1d51b;
        public const int CMDB_ERROR_DATASET_ID_RECON_ID_NOT_UNIQUE = 0x1d51c;
        public const int CMDB_ERROR_INVALID_CLASS_ID = 0x1d51d;
        public const int CMDB_ERROR_QUERY_GRAPH_INVALID_DIRECTION = 0x1d51e;
        public const int CMDB_ERROR_CURRENT_API_IS_DEPRECATED = 0x1d51f;
        /// <summary>
        /// A warning and an informational summary code (0x1d520, 0x1d521) placed between two error
        /// codes.
        /// </summary>
        public const int CMDB_WARN_IMPORT_INST_SKIPPED = 0x1d520;
        public const int CMDB_INFO_IMPORT_INST_SUMMARY = 0x1d521;
        public const int CMDB_ERROR_INVALID_DELETE_OPTION = 0x1d522;
        public const int CMDB_ERROR_INVALID_META_DATA_STATUS = 0x1d523;
        public const int CMDB_ERROR_INVALID_REL_ENDPOINT_CLASS_ID = 0x1d524;
        public const int CMDB_ERROR_ACCESS_TLS_BLOCK_FAILED = 0x1d525;
        public const int CMDB_ERROR_UNRECOGNIZED_VERSION_PATCH_STRING = 0x1d526;
        public const int CMDB_ERROR_INVALID_CASCADE_DELETE_VALUE = 0x1d527;
        /// <summary>
        /// The reconciliation-engine codes use the same numbering sequence, 0x1d528 to 0x1d530,
        /// without a range of their own.
        /// </summary>
        public const int CMDBRE_ERROR_START_JOB_RUN_FAILED = 0x1d528;
        public const int CMDBRE_ERROR_CANCEL_JOB_RUN_FAILED = 0x1d529;
        public const int CMDBRE_ERROR_JOB_ALREADY_QUEUED = 0x1d52a;
        public const int CMDBRE_ERROR_JOB_NOT_RUNNING = 0x1d52b;
        public const int CMDBRE_ERROR_JOB_LOOKUP = 0x1d52c;
        public const int CMDBRE_ERROR_INACTIVE_JOB_START = 0x1d52d;
        public const int CMDBRE_ERROR_JOB_NOT_EXIST = 0x1d52e;
        public const int CMDBRE_ERROR_JOB_ALREADY_RUN = 0x1d52f;
        public const int CMDBRE_ERROR_GETTING_JOBRUNID = 0x1d530;
        public const int CMDB_ERROR_ENUM_ID_VALUE_LEN_MISMATCH = 0x1d531;
        public const int CMDB_ERROR_ENUM_ID_INVALID = 0x1d532;
        public const int CMDB_ERROR_DUPLICATE_INDEX = 0x1d533;
        public const int CMDB_ERROR_INVALID_AUDIT_COPY_TYPE = 0x1d534;
        public const int CMDB_ERROR_INVALID_AUDIT_LOG_TYPE = 0x1d535;
        public const int CMDB_ERROR_INVALID_DATASET_ID = 0x1d538;
        public const int CMDB_ERROR_NO_SUCH_DATASET = 0x1d539;
        public const int CMDB_ERROR_DATASET_OVERLAY_SOURCE_MISSING = 0x1d53a;
        public const int CMDB_ERROR_DATASET_UNDERLAY_INTERNAL_ERROR = 0x1d53b;
        public const int CMDB_ERROR_DATASET_NO_PROPER_ACCESS = 0x1d53c;
        public const int CMDB_WARNING_DATASET_CACHE_LOADING = 0x1d53d;
        public const int CMDB_WARNING_FOREIGN_KEY_EXPAND_FAILED = 0x1d53e;
        public const int CMDB_ERROR_BULK_TRAN_API_SESSION_ID_BAD = 0x1d53f;
        public const int CMDB_ERROR_BULK_TRAN_ALREADY_BEGUN = 0x1d540;
        public const int CMDB_ERROR_BULK_TRAN_NOT_BEGUN = 0x1d541;
        public const int CMDB_ERROR_SUPERCLASS_OF_TYPE_ABSTRACT = 0x1d542;
        public const int CMDB_ERROR_FEDLINK_LAUNCH_FAILED = 0x1d543;
        public const int CMDB_ERROR_SUPER_CLASS_NOT_FOUND = 0x1d544;
        public const int CMDB_ERROR_RPC_SOCKET_RANGE = 0x1d545;
        public const int CMDB_ERROR_FAILED_TO_RUN_QUALIFICATION = 0x1d546;
        public const int CMDB_ERROR_CLASS_DATA_IMPORT_FAILED = 0x1d547;
        public const int CMDB_WARNING_REQUESTED_IMPORT_OBJECT_NOT_FOUND = 0x1d548;
        public const int CMDB_ERROR_IMP_INSTANCE_ID_ALREADY_EXISTS = 0x1d549;
        public const int CMDB_ERROR_INVALID_DATA_IMPORT_OPTION = 0x1d54a;
        public const int CMDB_ERROR_DUPLICATE_DATASET_ID = 0x1d54b;
        public const int CMDB_ERROR_ATTRIBUTE_BELONGS_TO_SUPERCLASS = 0x1d54c;
        public const int CMDB_ERROR_REL_ENDPOINT_MARK_AS_DELETED = 0x1d54d;
        public const int CMDB_ERROR_NO_AUDIT_COPY_CLASS = 0x1d54e;
        public const int CMDB_ERROR_MODIFYING_REL_ENDPOINT_VAL_DISALLOWED = 0x1d54f;
        public const int CMDB_WARN_DELETE_CLASS_FAILED_AUDIT_DATA = 0x1d550;
        public const int CMDB_ERROR_START_JOB_RUN_INFO_EXCEED_LIMIT = 0x1d551;
        /// <summary>
        /// 0x1d552 (120146) is the highest code defined.
        /// </summary>
        public const int CMDB_ERROR_DUPLICATE_INSTANCE_ID = 0x1d552;

        // Export
        public const int CMDB_EXPORT_FORMAT_XML = 0x1;

        public const int CMDB_ITEM_TYPE_META_DATA = 0x1;
        public const int CMDB_ITEM_TYPE_INSTANCE_DATA = 0x2;

        public const int CMDB_EXPORT_OPTION_NONE = 0x0;
        public const int CMDB_EXPORT_OPTION_CLASS_ONLY = 0x1;
        public const int CMDB_EXPORT_OPTION_SUPER_CLASSES = 0x2;
        /// <summary>
        /// The export options are distinct bits. For example, CLASS_ONLY | SUB_CLASSES is 0x5, and
        /// SUPER_CLASSES | SUB_CLASSES is 0x6. NONE is 0.
        /// </summary>
        public const int CMDB_EXPORT_OPTION_SUB_CLASSES = 0x4;


        // Misc
        public const int AR_GUID_BUF_LEN = 0x28;

        /// <summary>
        /// Location kinds 0–2, with NULL at 0.
        /// </summary>
        public const int CMDB_LOC_NULL = 0x0;
        public const int CMDB_LOC_FILENAME = 0x1;
        public const int CMDB_LOC_BUFFER = 0x2;

        /// <summary>
        /// The four version parts hold 2, 0, 1 and 0, in the order major, minor, maintenance,
        /// patch.
        /// </summary>
        public const int CMDB_VER_MAJOR = 0x2;
        public const int CMDB_VER_MINOR = 0x0;
        public const int CMDB_VER_MAINTENANCE = 0x1;
        public const int CMDB_VER_PATCH = 0x0;

        /// <summary>
        /// Federated access types 0–5. The AR sub-types below reuse 0 and 1 with different
        /// meanings.
        /// </summary>
        public const int CMDB_FEDERATED_ACCESS_TYPE_AR = 0x0;
        public const int CMDB_FEDERATED_ACCESS_TYPE_URL = 0x1;
        public const int CMDB_FEDERATED_ACCESS_TYPE_WEBSERVICE = 0x2;
        public const int CMDB_FEDERATED_ACCESS_TYPE_PROCESS = 0x3;
        public const int CMDB_FEDERATED_ACCESS_TYPE_MANUAL = 0x4;
        public const int CMDB_FEDERATED_ACCESS_TYPE_DATA_STORE = 0x5;

        public const int CMDB_FEDERATED_ACCESS_TYPE_AR_PROCESS = 0x0;
        public const int CMDB_FEDERATED_ACCESS_TYPE_AR_URL = 0x1;

        /// <summary>
        /// Link types, actions and activation modes are separate 0-based sets.
        /// </summary>
        public const int CMDB_FEDERATED_LINK_TYPE_CLASS = 0x0;
        public const int CMDB_FEDERATED_LINK_TYPE_INSTANCE = 0x1;

        public const int CMDB_FEDERATED_ACTION_LAUNCH = 0x0;
        public const int CMDB_FEDERATED_ACTION_DATA_RETURN = 0x1;

        public const int CMDB_FEDERATION_ACTIVATION_NONE = 0x0;
        public const int CMDB_FEDERATION_ACTIVATION_EXPAND = 0x1;
        public const int CMDB_FEDERATION_ACTIVATION_LAUNCH = 0x2;

        /// <summary>
        /// Both get-mask constants are small ints. NONE is 0.
        /// </summary>
        public const int CMDB_GET_MASK_NONE = 0x0;
        public const int CMDB_GET_DATASET_MODE_CURRENT = 0x1;

        /// <summary>
        /// Dataset accessibility codes 0–2. WRITABLE is 0, so an unset int reads as writable. The
        /// ACCESSIBLITY spelling in the last name is what referencing code must use.
        /// </summary>
        public const int CMDB_DATASET_ACCESSIBILITY_WRITABLE = 0x0;
        public const int CMDB_DATASET_ACCESSIBILITY_READ_ONLY = 0x1;
        public const int CMDB_DATASET_ACCESSIBLITY_WRITABLE_BY_CLIENT_TYPE = 0x2;

        /// <summary>
        /// REGULAR is 0 and OVERLAY is 1.
        /// </summary>
        public const int CMDB_DATASET_TYPE_REGULAR = 0x0;
        public const int CMDB_DATASET_TYPE_OVERLAY = 0x1;

        // AR_DIR_LABELs used to find CMDB's entries in the arsystem's ar-server-group-common directory service
        public const string AR_DIR_LABEL_CMDB_DEBUG_FLAG = "CMDB-Debug-Flag:";
        public const string AR_DIR_LABEL_CMDB_DEBUG_LEVEL = "CMDB-Debug-Level:";
        public const string AR_DIR_LABEL_CMDB_LOG_FILE_LOCATION = "CMDB-Log-File-Location:";
        public const string AR_DIR_LABEL_CMDB_MAX_LOG_FILE_SIZE = "CMDB-Max-Log-File-Size:";
        public const string AR_DIR_LABLE_CMDB_CACHE_POLLING_INTERVAL = "CMDB-Cache-Refresh-Interval:";
        
        /// <summary>
        /// The constructor sets nothing. An instance carries no data, because every member is a
        /// const reached through the type name.
        /// </summary>
        public CmdbConstants()
        {
        }
    }
}
