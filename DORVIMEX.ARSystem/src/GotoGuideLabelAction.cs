/*
 * Holds the continue button title of a guide-label goto action as its only struct member, at
 * offset 0, with a read-write property and no decoding of its own.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
    // **************************************************************
    // COM callable GotoGuideLabelAction
    // **************************************************************
    [    
    Guid("cbc2f448-5859-4c04-a349-fc2ec909c299"),    
    ProgId("DORVIMEX.ARSystem.GotoGuideLabelAction"),
    ClassInterface(ClassInterfaceType.AutoDual),
    ARStructTypeInfoAttribute(Name="ARGotoGuideLabelStruct", NumberOfMembers=1)    
    ]
    public class GotoGuideLabelAction : Action
    {
        [ARStructMemTypeInfoAttribute(Name="continueButtonTitle", Offset=0)]
        private string _continueButtonTitle;

        /// <summary>
        /// The title starts as null and is changed only through the ContinueButtonTitle setter.
        /// </summary>
        public GotoGuideLabelAction()
            : base()
        {
        }

        internal GotoGuideLabelAction(object rawData, Server server)
        {
        }

        public string ContinueButtonTitle 
        {
            get 
            {
                return _continueButtonTitle;
            }
            set 
            {
                _continueButtonTitle = value;
            }
        }
    }
}
