/*
 * Holds a selection limit's style and value list; createInstance builds one from a raw two-element
 * array by reading the style first and choosing from it how to decode the values.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
    // **************************************************************
    // COM callable SelectionLimit
    // **************************************************************
    [    
    Guid("cf4f7f48-e05a-4130-879c-980089b8c2e8"),    
    ProgId("DORVIMEX.ARSystem.SelectionLimit"),
    ClassInterface(ClassInterfaceType.AutoDual)
    ]    
    [ARStructTypeInfoAttribute(Name="AREnumLimitStruct", NumberOfMembers=2)]    
    public class SelectionLimit : Limit
    {
        /// <summary>
        /// Regular is 1 and Custom follows as 2; an unset style is 0, which matches neither.
        /// </summary>
        [Guid("f86c4e39-ec32-4e8e-bcde-07e5875ed05b")]
        public enum LimitStyle
        {
            Regular = 1,
            Custom
        }

        [ARStructMemTypeInfoAttribute(Name="listStyle", Offset=0)]
        private SelectionLimit.LimitStyle _listStyle;

        [ARStructMemTypeInfoAttribute(Name="values", Offset=1)]
        private ArrayList _values;

        public SelectionLimit()
            : base()
        {
        }

        internal SelectionLimit(object[] rawData, Server server)
            : base(rawData, server)
        {
        }
        internal static SelectionLimit createInstance(object[] rawData, Server server)
        {
            // Built with the parameterless constructor, so Limit's raw-data constructor does not
            // run on this path.
            SelectionLimit limit = new SelectionLimit();
            
            // The number is cast to the enum without a range check, so 3 gives an unnamed style.
            limit.Style =  (SelectionLimit.LimitStyle) Convert.ToUInt32(Util.GetAt(rawData, new int[]{0}));

            ArrayList values = null;

            // Regular expects element 1 to be a UInt64 array and Custom an object array; either
            // cast throws InvalidCastException if the element is of another type, and any other
            // style matches no case, leaving Values null.
            switch (limit.Style) 
            {
                case SelectionLimit.LimitStyle.Regular:
                    values = ARTypeMgr.Instance.ArrayListFromVariant<UInt64[]>((UInt64[])Util.GetAt(rawData, new int[]{1}), server);
                    break;
                case SelectionLimit.LimitStyle.Custom:
                    values = ARTypeMgr.Instance.ArrayListFromVariant<object[]>((object[])Util.GetAt(rawData, new int[]{1}), server);
                    break;
            }

            limit.Values = values;

            return limit;
        }
        public SelectionLimit.LimitStyle Style 
        {
            get 
            {
                return _listStyle;
            }
            set 
            {
                _listStyle = value;
            }
        }
        public ArrayList Values 
        {
            get 
            {
                return _values;
            }
            set 
            {
                _values = value;
            }
        }
    }
}
