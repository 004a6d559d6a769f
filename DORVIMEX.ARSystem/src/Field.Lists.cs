using System.Collections;
using System.Collections.Specialized;

namespace DORVIMEX.ARSystem
{
    public abstract partial class Field
    {
        /// <summary>
        /// Starts with empty lists, so a field built in code can be asked ExistsOnView and its
        /// lists filled without null checks; the raw-data constructor replaces them all.
        /// </summary>
        protected Field()
        {
            _permList = new ArrayList();
            _assignedGroupList = new ArrayList();
            _dInstanceList = new HybridDictionary();
            _objPropList = new HybridDictionary();
        }
        public ArrayList Permissions
        {
            get {return _permList;}
            set {_permList = value;}
        }
        public ArrayList AssignedGroupList
        {
            get {return _assignedGroupList;}
            set {_assignedGroupList = value;}
        }
        /// <summary>
        /// Object properties keyed by int property id.
        /// </summary>
        public IDictionary Properties
        {
            get {return _objPropList;}
            set {_objPropList = value;}
        }
        /// <summary>
        /// Display instances keyed by int view id (see ExistsOnView).
        /// </summary>
        public IDictionary DisplayInstanceList
        {
            get {return _dInstanceList;}
        }
    }
}
