/*
 * Describes a value passed to a COM method. The raw-data constructor reads three fixed slots, then
 * reads slot 3 in one of two ways chosen by the value type: as a field ID, or as an AR value kept
 * in string form. FieldId and Value carry no struct member attribute, although the type info
 * declares four members.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
    [
        Guid("f32cdc08-3bc1-4d81-b305-449e4cc11e7c"),  
        ClassInterface(ClassInterfaceType.AutoDual),
        ProgId("DORVIMEX.ARSystem.COMValue")
    ]
    [ARStructTypeInfo(Name = "ARCOMValueStruct", NumberOfMembers = 4)]
    public class COMValue
    {
        [ARStructMemTypeInfo(Name = "valueIId", Offset = 0) ]
        private string _valueIId = null;
        [ARStructMemTypeInfo(Name = "transId", Offset = 1) ]
        private uint _transId = 0;
        [ARStructMemTypeInfo(Name = "valueType", Offset = 2) ]
        private uint _valueType = 0;
        private uint _fieldId = 0;
        private string _value = null;

        public COMValue() {}

        internal COMValue(object[] rawData, Server server)
        {
            _valueIId = (string)Util.GetAt(rawData, 0);
            _transId = Convert.ToUInt32(Util.GetAt(rawData, 1));
            _valueType = Convert.ToUInt32(Util.GetAt(rawData, 2));

            // Any other value type leaves FieldId at 0 and Value null; a field-type value fills
            // FieldId only, and Value stays null.
            switch (_valueType)
            {
                case (uint) ARCOMValueType.AR_COM_VALUE_FIELD:
                     _fieldId = Convert.ToUInt32(Util.GetAt(rawData, 3));
                     break;
                 case (uint) ARCOMValueType.AR_COM_VALUE_VALUESTRUCT:
                      // The AR value is converted and kept as text through ToString, so its
                      // original type is not kept.
                      _value = (Util.ConvertFromARValue((object[]) Util.GetAt(rawData, 3), false, false)).ToString();
                      break;
            }        

        }

        internal static COMValue createInstance(object[] rawData, Server server)
        {
            return new COMValue(rawData, server);
        }

        //public properties
        public string ValueIId
        {
            get { return _valueIId; }
            set { _valueIId = value; }
        }

        public uint TransId
        {
            get { return _transId; }
            set { _transId = value; }
        }

        /// <summary>
        /// The setters are independent: changing ValueType does not clear or fill FieldId or Value.
        /// </summary>
        public uint  ValueType
        {
            get { return _valueType; }
            set { _valueType = value; }
        }

        public uint  FieldId
        {
            get { return _fieldId; }
            set { _fieldId = value; }
        }

        public string  Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}
