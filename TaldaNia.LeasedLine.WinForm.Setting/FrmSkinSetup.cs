/*
 * Skin settings dialog on EditFormBase: the constructor lays out the designer's list view and
 * preview panel, and loading the form sets its window title.
 */
using System;

using System.Windows.Forms;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.WinForm.Business;
using System.Drawing.Imaging;
namespace TaldaNia.LeasedLine.WinForm.Setting
{
    public partial class FrmSkinSetup : EditFormBase
    {

        public FrmSkinSetup()
        {
            InitializeComponent();
        }

        private void FrmSkinSetup_Load(object sender, EventArgs e)
        {
            this.Text = "皮肤设置";
        }
    }
}
