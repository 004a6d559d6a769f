/*
 * Holds a form's audit settings. ARTypeMgr builds it through createInstance, which runs the
 * (rawData, Server) constructor, and turns it back into raw data through ToVariant. Both
 * directions pass the query through the server, which converts between raw qualification and text
 * against the session's current local form.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	[Guid("d6cdfb24-cf2a-4458-a040-85b28146b23b")]
	public class AuditInfo
	{
		[ARStructMemTypeInfo(Name = "enable", Offset=0)]
		private bool _enable = false;

		[ARStructMemTypeInfo(Name = "style", Offset=1)]
		private uint _style = 0;

		[ARStructMemTypeInfo(Name = "formName", Offset=2)]
		private string _formName = null;

		[ARStructMemTypeInfo(Name = "query", Offset=3)]
		private string _query = null;

		public AuditInfo()
		{
		}

		internal AuditInfo(object[] rawData, DORVIMEX.ARSystem.Server server)
		{
			// Enable is raw as an integer: any nonzero value reads as true, and ToVariant writes
			// it back as 1 or 0.
			Enable = Convert.ToInt32(Util.GetAt(rawData, 0)) != 0;
			Style = Convert.ToUInt32(Util.GetAt(rawData, 1));
			FormName = (string)Util.GetAt(rawData, 2);
			Query = server.FormatQualification(server.Session.CurrentLocalForm, Util.GetAt(rawData, 3));
		}

		internal static AuditInfo createInstance(object[] rawData, DORVIMEX.ARSystem.Server s)
		{
			return new AuditInfo(rawData, s);
		}

		internal static object ToVariant(object given, DORVIMEX.ARSystem.Server server)
		{
			AuditInfo ai = given as AuditInfo;
			// A value that is not an AuditInfo is returned unchanged.
			if (ai == null) return given;

			return new object[] {
									ai.Enable?1:0,
									ARTypeMgr.Instance.toVariant(ai.Style),
									ARTypeMgr.Instance.toVariant(ai.FormName),
									server.ParseQualification(server.Session.CurrentLocalForm, ai.Query),
								};
		}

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

		public uint Style
		{
			get
			{
				return _style;
			}
			set
			{
				_style = value;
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
	}
}
