using System;
using System.Windows.Forms;

namespace MixedPaymentPro.List
{
    // TEMPORARY: a declaration only, so that ReportCond_Frm (Mixed_Payment_Pro/Forms/List/ReportCond_Frm.cs:295-296,
    // ListReport/ReportCond_Frm.cs:447-448) and ReportCondDef_Frm (MixedPayment3/List/ReportCondDef_Frm.cs:717-718)
    // compile. The real person picker is written elsewhere; delete this file when it is merged.
#pragma warning disable CS0067 // the events are raised by the real picker only
    public class PersonList_Frm : Form
    {
        public event OnSelectPerson SelectPerson;
        public event OnSelectPerson SelectPersonNotClosed;

        public PersonList_Frm(bool flag, string personTypeCodes, Guid cityCode)
        {
            Text = "انتخاب شخص (موقت)";
        }
    }
}
