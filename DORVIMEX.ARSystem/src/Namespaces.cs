// Namespaces that using lines of this library name; only arsConst is used from them.
namespace DORVIMEX.ARWRAPPER { }
namespace DORVIMEX.ARSystem.ARUtil { }
namespace Com.Dorvimex.Arsys.Api { }
namespace Com.Dorvimex.Arsys.Pperfm { }
namespace ARGlue { }

namespace DORVIMEX.ARSControlClassTypeLib
{
	/// <summary>
	/// The constants the exporters use, with the values of Constants.cs.
	/// </summary>
	internal enum arsConst
	{
		AR_LOC_FILENAME = 1,
		AR_DATA_TYPE_CURRENCY = 12,
		AR_CORE_STATUS_HISTORY = 15
	}
}
