/*
 * Defines an action that carries a single closeAll flag at struct offset 0, which CloseAll reads
 * and writes. Neither constructor assigns _closeAll, so a new instance starts with the flag false.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// Summary description for ExitGuideAction.
	/// </summary>
    [ProgIdAttribute("DORVIMEX.ARSystem.ExitGuideAction")]
    [GuidAttribute("6c0b4f21-e19d-40f4-8c5a-a53cb0fe66eb")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ARStructTypeInfo(Name="ARExitGuideStruct", NumberOfMembers=1u)]
    public class ExitGuideAction : Action
    {
        //<fieldNameMap>
        [ARStructMemTypeInfo(Name="closeAll", Offset=(uint)0)]
        private bool _closeAll;
        
        //</fieldNameMap>

        public ExitGuideAction() {}
        internal ExitGuideAction(object rawData, Server server) {} 

        //<propertyMap>
        public bool CloseAll
        {
            // Reads and writes the flag directly; a change does not mark any modified-member bit.
            get{return _closeAll;}
            set {_closeAll = value;}
        }
    }

}
