using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.Stock
{
    /// <summary>
    /// 包内货物清单
    /// </summary>
    public class FrmPackageList : FormBase
    {
        /// <summary>
        /// 包ID
        /// </summary>
        private Guid packageId;

        private WD_DataGridView dgvGoods;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="packageId">包ID</param>
        public FrmPackageList(Guid packageId)
        {
            // The UI is built in code here, since there is no designer file. The grid is read-only
            // and has no new-row line.
            this.packageId = packageId;
            this.Name = "FrmPackageList";
            this.Text = "包内货物";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Size = new System.Drawing.Size(600, 300);
            this.dgvGoods = new WD_DataGridView();
            this.dgvGoods.Name = "dgvGoods";
            this.dgvGoods.Dock = DockStyle.Fill;
            this.dgvGoods.ReadOnly = true;
            this.dgvGoods.AllowUserToAddRows = false;
            this.Controls.Add(this.dgvGoods);
            this.Load += new EventHandler(this.FrmPackageList_Load);
        }

        /// <summary>
        /// 加载包内货物
        /// </summary>
        private void FrmPackageList_Load(object sender, EventArgs e)
        {
            // The call runs synchronously on the UI thread during Load. A null reply becomes an
            // empty array, so the grid shows no rows instead of failing.
            IList<PackageGood> goods = WCFServiceProxies.Build<IConsignmentBill>().GetPackagesGoodsByPackageID(packageId) ?? new PackageGood[0];
            this.dgvGoods.DataSource = goods.ToList().ToSortableBindingList();
            // OldName must match a PackageGood property name exactly, or that column gets no
            // header or format. Weight uses f0 (12.6 shows "13") and Size uses f1 (1.26 shows
            // "1.3").
            List<GridColumnsStyleModel> x = new List<GridColumnsStyleModel>();
            x.Add(new GridColumnsStyleModel() { NewName = "货物名称", OldName = "Name", CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });
            x.Add(new GridColumnsStyleModel() { NewName = "包装", OldName = "UnitType", CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });
            x.Add(new GridColumnsStyleModel() { NewName = "数量/件", OldName = "Amount", CellTextAlignment = DataGridViewContentAlignment.MiddleRight });
            x.Add(new GridColumnsStyleModel() { NewName = "重量/kg", OldName = "Weight", FormatString = "{0:f0}", CellTextAlignment = DataGridViewContentAlignment.MiddleRight });
            x.Add(new GridColumnsStyleModel() { NewName = "体积/m³", OldName = "Size", FormatString = "{0:f1}", CellTextAlignment = DataGridViewContentAlignment.MiddleRight });
            this.dgvGoods.u_GridColumnsStyleList = x;
        }
    }
}
