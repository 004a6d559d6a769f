/*
 * Holds a macro action made of a name, a macro text and a list of parameters. The attributes map
 * these to the three members of the macro struct. createInstance simply calls the internal
 * constructor, which reads the name from slot 0, the text from slot 1 and the parameter array from
 * slot 2.
 */
using System.Runtime.InteropServices;
using System.Collections;
using System;

namespace DORVIMEX.ARSystem
{
    #region run macro action
    [Guid("b3c42972-3358-48f8-90fb-5e35e227983b"), ClassInterface(ClassInterfaceType.AutoDual), ProgId("DORVIMEX.ARSystem.RunMacroAction")]
    [ARStructTypeInfo(Name = "ARActiveLinkMacroStruct", NumberOfMembers = 3)]
    public class RunMacroAction : Action
    {
        [ARStructMemTypeInfo(Name="macroName", Offset=0)]
        string _macroName;
        [ARStructMemTypeInfo(Name="macroText", Offset=1)]
        string _macroText;
        [ARStructMemTypeInfo(Name = "macroParms", Offset = 2)]
        ArrayList _macroParms;

        /// <summary>
        /// Leaves every field null, including MacroParms, until the caller assigns them.
        /// </summary>
        public RunMacroAction() {}
        internal RunMacroAction(object rawData, Server server)
        {
            MacroName = (string)Util.GetAt(rawData, 0);
            MacroText = (string)Util.GetAt(rawData,1);
            // Slot 2 is cast to object[], so a non-null value of any other type throws
            // InvalidCastException here.
            MacroParms = ARTypeMgr.Instance.ArrayListFromVariant(Type.GetType("Unknown"), (object[])Util.GetAt(rawData, 2), server);
        }
        static internal RunMacroAction createInstance(object[] rawData, Server server)
        {
            return new RunMacroAction(rawData, server);
        }

        public string MacroName
        {
            get { return _macroName; }
            set { _macroName = value; }
        }

        public string MacroText
        {
            get { return _macroText; }
            set { _macroText = value; }
        }

        public ArrayList MacroParms
        {
            get { return _macroParms; }
            set { _macroParms = value; }
        }
    }
    #endregion run macro action
}
