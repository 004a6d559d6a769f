/*
 * Carries a form's data settings: its name, a qualification string, the field IDs matched on
 * import and an integer import option.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
    [
        ProgId("DORVIMEX.ARSystem.ApplicationFormData"),
        Guid("47947cae-0acb-4ec1-bf99-770f06d9f476"),
	    ClassInterface(ClassInterfaceType.AutoDual)
    ]
    public class ApplicationFormData
    {
        public ApplicationFormData(string form, string qualification, int[] importMatchFields, int importOption)
        {
            this.Form = form;
            this.Qualification = qualification;
            // A null field list becomes an empty ArrayList, so a newly built object never has a
            // null ImportMatchFields; otherwise each int is copied, boxed, into a new list.
            if (importMatchFields != null)
            {
                this.ImportMatchFields = new ArrayList(importMatchFields); 
            }
            else
            {
                this.ImportMatchFields = new ArrayList();
            }
            this.ImportOption = importOption;
        }
        public string Form;
        public string Qualification;
        public ArrayList ImportMatchFields;
        public int ImportOption;
    }
}
