// Namespaces that using lines of this library name; nothing is used from them.
namespace DORVIMEX.ARWRAPPER { }
namespace DORVIMEX.ARSystem.ARUtil { }
namespace Com.Dorvimex.Arsys.Api { }
namespace Com.Dorvimex.Arsys.Pperfm { }
namespace ARGlue { }
