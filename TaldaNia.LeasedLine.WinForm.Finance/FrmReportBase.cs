/*
 * Base for statistics report forms: creates the refresh, print and export buttons with one shared
 * look and adds them to the form. Position, visibility and click handlers are left to subclasses.
 */
using System.Drawing;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    /// <summary>
    /// 统计报表窗体基类：提供刷新、打印、导出三个按钮，
    /// 子类在自己的 InitializeComponent 里设置位置并挂接单击事件
    /// </summary>
    public class FrmReportBase : FormBase
    {
        /// <summary>
        /// 刷新
        /// </summary>
        protected ButtonX btnRefresh;
        /// <summary>
        /// 打印
        /// </summary>
        protected ButtonX btnPrint;
        /// <summary>
        /// 导出
        /// </summary>
        protected ButtonX btnDerive;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmReportBase()
        {
            // The buttons get no Location here; a subclass that does not set one leaves all three
            // overlapping at the same default spot.
            this.btnRefresh = NewButton("btnRefresh", "刷新(&R)");
            this.btnPrint = NewButton("btnPrint", "打印(&P)");
            this.btnDerive = NewButton("btnDerive", "导出(&E)");
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnDerive);
        }

        private static ButtonX NewButton(string name, string text)
        {
            ButtonX button = new ButtonX();
            // Flat style with UseVisualStyleBackColor off lets this fixed light blue actually show
            // as the button face.
            button.BackColor = Color.FromArgb(214, 226, 237);
            button.FlatStyle = FlatStyle.Flat;
            button.Name = name;
            button.Size = new Size(64, 23);
            button.Text = text;
            button.UseVisualStyleBackColor = false;
            return button;
        }
    }
}
