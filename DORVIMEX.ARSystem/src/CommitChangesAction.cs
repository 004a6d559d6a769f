/*
 * An Action subclass whose only data is a form name, mapped to slot 0 of ARCommitChangesStruct; it
 * has only a parameterless constructor, so FormName stays null until it is set.
 */
using System;
using System.Runtime.InteropServices;
using DORVIMEX.ARSystem;

namespace DORVIMEX.ARSystem
{
    [
        Guid("85a1223f-fb9b-48eb-bf40-65c0bd57a899"),
        ClassInterface(ClassInterfaceType.AutoDual),
        ProgId("DORVIMEX.ARSystem.CommitChangesAction"),
        ARStructTypeInfo(Name = "ARCommitChangesStruct", NumberOfMembers = 1)
    ]    
    public class CommitChangesAction : Action
    {
        [ARStructMemTypeInfo(Name = "formName", Offset = 0) ]
        private string _formName = null;

        public CommitChangesAction()
        {
        }
        
        //Public Properties
        public string FormName
        {
            get { return _formName; }
            set { _formName = value; }
        }
    }
}
