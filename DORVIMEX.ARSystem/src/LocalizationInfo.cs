using DORVIMEX.ARSystem.ARUtil;
using arCOM = DORVIMEX.ARWRAPPER;

namespace DORVIMEX.ARSystem
{
}
