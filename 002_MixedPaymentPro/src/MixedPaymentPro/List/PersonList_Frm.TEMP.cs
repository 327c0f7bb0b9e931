// TEMPORARY (issue 6) - REPLACE WHEN MERGING.
// PersonList_Frm (the person picker) is written by another developer in another worktree; this declaration
// holds only what its callers need to compile. Delete this file when the real form is merged.
using System;
using System.Windows.Forms;

namespace MixedPaymentPro.List
{
    public class PersonList_Frm : Form
    {
#pragma warning disable 67
        public event OnSelectPerson SelectPerson;
        public event OnSelectPerson SelectPersonNotClosed;
#pragma warning restore 67

        /// <summary>TEMPORARY: the person picker is not written yet.</summary>
        public PersonList_Frm(bool Flag, string PersonTypeCodes, Guid CityCode)
        {
            throw new NotImplementedException("TEMPORARY: PersonList_Frm is not written yet");
        }
    }
}
