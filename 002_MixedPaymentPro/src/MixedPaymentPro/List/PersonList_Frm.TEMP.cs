using System;
using System.Windows.Forms;

namespace MixedPaymentPro.List
{
    /// <summary>
    /// TEMPORARY: a placeholder for the person picker that another developer is writing; only what CalcHesabPerson_Frm
    /// needs to compile. Replace this file by the real PersonList_Frm when merging.
    /// </summary>
    public class PersonList_Frm : Form
    {
#pragma warning disable CS0067
        public event OnSelectPerson SelectPerson;
        public event OnSelectPerson SelectPersonNotClosed;
#pragma warning restore CS0067

        public PersonList_Frm(bool isMultiSelect, string PersonTypeCodes, Guid CityCode) { }
    }
}
