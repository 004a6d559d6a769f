/*
 * Archive settings of a form, converted in both directions between the server's variant array and
 * plain properties. The constructor reads slots 0 to 5, and ToVariant writes the same slots back.
 * In both directions the archive-to-form bit of ArchiveType decides whether slot 2 carries
 * FormName or DirectoryPath. The query is turned into text against the session's current local
 * form and parsed back the same way. Both directions therefore depend on Session.CurrentLocalForm
 * naming the same form.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
    [GuidAttribute("a1596ada-fa0c-4590-b3ab-6fadac309a00")]
    public class ArchiveInfo
    {
        #region Members

        [ARStructMemTypeInfo(Name = "enable", Offset = 0)]
        private bool _enable;
        [ARStructMemTypeInfo(Name = "archiveType", Offset = 1)]
        private uint _archiveType;
        [ARStructMemTypeInfo(Name = "formName", Offset = 2)]
        private string _formName;
        /// <summary>
        /// This field shares offset 2 with _formName, because slot 2 holds one or the other
        /// depending on ArchiveType.
        /// </summary>
        [ARStructMemTypeInfo(Name = "formName", Offset = 2)]
        private string _dirPath;
        [ARStructMemTypeInfo(Name = "archiveTime", Offset = 3)]
        private EscalationTime _archiveTime;
        [ARStructMemTypeInfo(Name = "query", Offset = 4)]
        private string _query;
        [ARStructMemTypeInfo(Name = "archiveFrom", Offset = 5)]
        private string _archiveFrom;

        #endregion

        #region Constructors

        public ArchiveInfo()
        { }

        internal ArchiveInfo(object[] rawData, Server server)
        {
            // Any nonzero integer means enabled; ToVariant writes back exactly 1 or 0.
            Enable = Convert.ToInt32(Util.GetAt(rawData, new int[]{0}))!=0;
            ArchiveType = Convert.ToUInt32(Util.GetAt(rawData, new int[] { 1 }));
            // Both start empty so that the field slot 2 does not fill reads "" rather than null.
            FormName = DirectoryPath = "";
            // When bit 1 (archive to a form) is set, slot 2 holds a form name, otherwise a directory
            // path. For example, type 1 gives a form name and type 4 or 8 (XML or ARX file) gives a
            // path. The field that is not used stays empty.
            if ((ArchiveType & 1u) != 0)
            {
                FormName = (string)Util.GetAt(rawData, new int[] { 2 });
            }
            else
            {
                DirectoryPath = (string)Util.GetAt(rawData, new int[] { 2 });
            }
            // Slot 3 must be an object array; it is handed whole to EscalationTime.
            ArchiveTime = new EscalationTime((object[])Util.GetAt(rawData, new int[] { 3 }), server);
            // The qualification is stored as text formatted against the current local form, and
            // ToVariant parses it back with the same form.
            Query = server.FormatQualification(server.Session.CurrentLocalForm, Util.GetAt(rawData, new int[] { 4 }));
            ArchiveFrom = (string)Util.GetAt(rawData, new int[] { 5 });
        }

        /// <summary>
        /// Factory form of the internal constructor.
        /// </summary>
        internal static ArchiveInfo createInstance(object[] rawData, Server server)
        {
            return new ArchiveInfo(rawData, server);
        }

        internal static object ToVariant(object given, Server server)
        {
            ArchiveInfo archiveInfo = given as ArchiveInfo;
            // Anything that is not an ArchiveInfo, null included, is returned unchanged.
            if (archiveInfo == null) return given;
            object[] result = new object[7];
            result[0] = archiveInfo.Enable ? 1 : 0;
            result[1] = ARTypeMgr.Instance.toVariant(archiveInfo.ArchiveType);
            // This is the same bit test as in the constructor, so only the active field is
            // written. For example, with ArchiveType 1, a DirectoryPath value is dropped.
            if ((archiveInfo.ArchiveType & 1u) != 0)
            {
                result[2] = ARTypeMgr.Instance.toVariant(archiveInfo.FormName);
            }
            else
            {
                result[2] = ARTypeMgr.Instance.toVariant(archiveInfo.DirectoryPath);
            }
            // EscalationTime converts to an array; only its element 1 goes into slot 3, the shape
            // the constructor hands back to EscalationTime.
            result[3] = ((object[])ARTypeMgr.Instance.toVariant(archiveInfo.ArchiveTime))[1];
            // The text query is parsed back into the server's qualification form.
            result[4] = server.ParseQualification(server.Session.CurrentLocalForm, archiveInfo.Query);
            result[5] = ARTypeMgr.Instance.toVariant(archiveInfo.ArchiveFrom);
            return result;
        }

        #endregion

        #region Getters and Setters

        public bool Enable
        {
            get
            {
                return _enable;
            }
            set
            {
                _enable = value;
            }
        }

        public uint ArchiveType
        {
            get
            {
                return _archiveType;
            }
            set
            {
                _archiveType = value;
            }
        }

        public string FormName
        {
            get
            {
                return _formName;
            }
            set
            {
                _formName = value;
            }
        }

        public string DirectoryPath
        {
            get
            {
                return _dirPath;
            }
            set
            {
                _dirPath = value;
            }
        }

        public EscalationTime ArchiveTime
        {
            get
            {
                return _archiveTime;
            }
            set
            {
                _archiveTime = value;
            }
        }

        public string Query
        {
            get
            {
                return _query;
            }
            set
            {
                _query = value;
            }
        }

        public string ArchiveFrom
        {
            get
            {
                return _archiveFrom;
            }
            set
            {
                _archiveFrom = value;
            }
        }

        #endregion
    }
}
