/*
 * Holds one form entry of an application as a COM-visible value: the form name, the view name and
 * whether it is the primary form, all set by the constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
    [
        Guid("aa4e1317-084e-4a13-afa2-497587ee5e9e"),
        ClassInterface(ClassInterfaceType.AutoDual),
        ProgId("DORVIMEX.ARSystem.ApplicationForm")
    ]
    public class ApplicationForm
    {
        public ApplicationForm(string form, string view, bool isPrimary) 
        {
            this.Form = form;
            this.View = view;
            this.IsPrimaryForm = isPrimary;
        }
        public string Form;
        public string View;
        public bool IsPrimaryForm;
    }
}
