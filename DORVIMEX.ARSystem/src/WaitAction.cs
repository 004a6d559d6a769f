/*
 * Wraps a wait action whose single struct member, at offset 0, is the title of its continue
 * button, kept as a read-write string.
 */
namespace DORVIMEX.ARSystem
{
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Runtime.InteropServices;
    using System.Text.RegularExpressions;

    [ClassInterface(ClassInterfaceType.AutoDual), ProgId("DORVIMEX.ARSystem.WaitAction"), ARStructTypeInfo(Name="ARWaitStruct", NumberOfMembers=1), Guid("44CC98F5-1E85-43c5-A5D9-7F8BD5EC52D9")]
    public class WaitAction : Action
    {
        public WaitAction()
        {
        }

        internal WaitAction(object rawData, Server server)
        {
        }

        public string ContinueButtonTitle
        {
            get
            {
                return this._continueButtonTitle;
            }
            set
            {
                this._continueButtonTitle = value;
            }
        }

        /// <summary>
        /// The only member, which is why the class attribute gives NumberOfMembers as 1.
        /// </summary>
        [ARStructMemTypeInfo(Name="continueButtonTitle", Offset=0)]
        private string _continueButtonTitle;
    }
}
