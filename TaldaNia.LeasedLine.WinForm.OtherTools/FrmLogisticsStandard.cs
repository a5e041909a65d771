/*
 * Form with a single docked web browser whose context menu is turned off; its load handler does
 * nothing.
 */
using System;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.OtherTools
{
    public partial class FrmLogisticsStandard : TaldaNia.LeasedLine.WinForm.UIBase.FormBase
    {
        public FrmLogisticsStandard()
        {
            InitializeComponent();
        }

        private void FrmLogisticsStandard_Load(object sender, EventArgs e)
        {
        }

    }
}
