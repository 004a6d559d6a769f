/*
 * Models a COM method call and its parameters as two classes that mirror ARCOMMethodStruct and
 * ARCOMMethodParmStruct. Each raw-data constructor reads an array slot by slot, where each field's
 * slot matches the Offset on its attribute. Nested values become COMValue objects, or a list of
 * COMMethodParm, through ARTypeMgr. The static createInstance methods wrap those constructors, and
 * the public parameterless constructors leave every field at null or 0 for callers to fill through
 * the properties.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using DORVIMEX.ARSystem;

namespace DORVIMEX.ARSystem
{
    [
        Guid("8d6ed800-e343-41da-ac84-7ff05f843550"),
        ClassInterface(ClassInterfaceType.AutoDual),
        ProgId("DORVIMEX.ARSystem.COMMethod"),
        ARStructTypeInfo(Name = "ARCOMMethodStruct", NumberOfMembers = 5)
    ]
    public class COMMethod
    {
        [ARStructMemTypeInfo(Name = "methodName", Offset = 0) ]
        private string _methodName = null;
        [ARStructMemTypeInfo(Name = "methodIId", Offset = 1) ]
        private string _methodIId = null;
        [ARStructMemTypeInfo(Name = "methodType", Offset = 2) ]
        private uint _methodType = 0;
        [ARStructMemTypeInfo(Name = "methodValue", Offset = 3) ]
        private COMValue _methodValue = null;
        [ARStructMemTypeInfo(Name = "parameterList", Offset = 4) ]
        private ArrayList _parameterList = null;

        public COMMethod() {}

        internal COMMethod(Object rawData, Server server)
        {
            MethodName = (string)Util.GetAt(rawData, 0);
            MethodIId = (string)Util.GetAt(rawData, 1);
            // Convert.ToUInt32 turns a null slot into 0 and throws OverflowException for a
            // negative number.
            MethodType = Convert.ToUInt32(Util.GetAt(rawData, 2));
            MethodValue = (COMValue)ARTypeMgr.Instance.ObjectFromVariant(typeof(COMValue), Util.GetAt(rawData, 3), server);
            // Type.GetType finds the element type by its full name, and each element becomes one
            // COMMethodParm; a non-null slot 4 that is not an object array throws
            // InvalidCastException.
            ParameterList = ARTypeMgr.Instance.ArrayListFromVariant(Type.GetType("DORVIMEX.ARSystem.COMMethodParm"), (object[])Util.GetAt(rawData, 4), server);
        }

        /// <summary>
        /// Factory that takes the raw array and passes it to the constructor above, whose parameter
        /// is typed Object.
        /// </summary>
        internal static COMMethod createInstance(object[] rawData, Server server)
        {
            return new COMMethod(rawData, server);
        }

        //public properties
        public string MethodName
        {
            get { return _methodName; }
            set { _methodName = value; }
        }

        public string MethodIId
        {
            get { return _methodIId; }
            set { _methodIId = value; }
        }

        public uint  MethodType
        {
            get { return _methodType; }
            set { _methodType = value; }
        }

        public COMValue  MethodValue
        {
            get { return _methodValue; }
            set { _methodValue = value; }
        }

        /// <summary>
        /// ParameterList is null after the parameterless constructor; the raw-data constructor
        /// fills it with COMMethodParm items.
        /// </summary>
        public ArrayList  ParameterList
        {
            get { return _parameterList; }
            set { _parameterList = value; }
        }
    }

    [
        Guid("ea29cd08-b707-4761-bfd0-f9c508825cde"),  
        ClassInterface(ClassInterfaceType.AutoDual),
        ProgId("DORVIMEX.ARSystem.COMMethodParm"),
        ARStructTypeInfo(Name = "ARCOMMethodParmStruct", NumberOfMembers = 3)
    ]
    public class COMMethodParm
    {
        [ARStructMemTypeInfo(Name = "parmName", Offset = 0) ]
        private string _parmName = null;
        [ARStructMemTypeInfo(Name = "parmType", Offset = 1) ]
        private uint _parmType = 0;
        [ARStructMemTypeInfo(Name = "parmValue", Offset = 2) ]
        private COMValue _parmValue = null;

        public COMMethodParm() {}

        /// <summary>
        /// Follows the same pattern as COMMethod over three slots: name, type, and a value
        /// converted into a COMValue.
        /// </summary>
        internal COMMethodParm(Object rawData, Server server)
        {
            ParmName = (string)Util.GetAt(rawData, 0);
            ParmType = Convert.ToUInt32(Util.GetAt(rawData, 1));
            ParmValue = (COMValue)ARTypeMgr.Instance.ObjectFromVariant(typeof(COMValue), Util.GetAt(rawData, 2), server);
        }


        internal static COMMethodParm createInstance(object[] rawData, Server server)
        {
            return new COMMethodParm(rawData, server);
        }

        //public properties
        public string ParmName
        {
            get { return _parmName; }
            set { _parmName = value; }
        }

        public uint  ParmType
        {
            get { return _parmType; }
            set { _parmType = value; }
        }

        public COMValue  ParmValue
        {
            get { return _parmValue; }
            set { _parmValue = value; }
        }
    }
}
