/*
 * Lets the user pick shipper companies from a list of consignment bills and export each chosen
 * company's bills to its own Excel file. The constructor keeps the bill list and a search-argument
 * object, and the Load handler fills the visible grid with one distinct contact row per company.
 * The export handler takes the ticked rows and, for each company name, filters the stored bills.
 * It binds them to a hidden grid and passes that grid to ExcelHelper, stopping at the first failed
 * file. It then reports how many companies succeeded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    /// <summary>
    /// Treats two report accounts as the same when both StowId and StowMonth match.
    /// </summary>
    public class ReportAccountComparer : IEqualityComparer<ReportAccount>
    {
        #region IEqualityComparer<ReportAccount> 成员

        public bool Equals(ReportAccount x, ReportAccount y)
        {
            return x.StowId.Equals(y.StowId) && x.StowMonth.Equals(y.StowMonth);
        }

        public int GetHashCode(ReportAccount obj)
        {
            // Hashes only StowId, which is enough because equal accounts always share a StowId;
            // accounts that differ only by month land in the same bucket and are separated by
            // Equals.
            return obj.StowId.GetHashCode();
        }

        #endregion
    }

    /// <summary>
    /// Treats users as duplicates when their EmployeeName strings are equal.
    /// </summary>
    public class UserComparer : IEqualityComparer<User>
    {
        #region IEqualityComparer<User> 成员

        public bool Equals(User x, User y)
        {
            return x.EmployeeName.Equals(y.EmployeeName);
        }

        public int GetHashCode(User obj)
        {
            return obj.EmployeeName.GetHashCode();
        }

        #endregion
    }
}
namespace TaldaNia.LeasedLine.WinForm.Finance
{
    public partial class FrmSelectCorp : FormBase
    {
        /// <summary>
        /// The bills handed in by the caller; both the company list on load and the per-company
        /// export read from it.
        /// </summary>
        private SortableBindingList<ConsignmentBillViewObject> m_lst;
        /// <summary>
        /// Passed unchanged to SetViewColumn.SetColumns, which supplies the column layout for every
        /// exported sheet.
        /// </summary>
        private FrmAcceptFreight.ClientSearchArag m_clientArag;
        public FrmSelectCorp(SortableBindingList<ConsignmentBillViewObject> lst,FrmAcceptFreight.ClientSearchArag arag)
        {
            InitializeComponent();
            this.m_lst = lst;
            this.m_clientArag = arag;
        }

        private void FrmSelectCorp_Load(object sender, EventArgs e)
        {
            // Each bill yields one ClientInfo with a fresh Guid; duplicates are then removed with
            // ClientInfoPersonDataRowComparer, so the grid can show fewer rows than there are
            // bills. With a null list, the grid is bound to an empty list.
            List<ClientInfo> lstSource = new List<ClientInfo>();
            if (this.m_lst != null)
            {
                foreach (ConsignmentBillViewObject consbill in this.m_lst)
                {
                    ClientInfo crop = new ClientInfo();
                    crop.ID = Guid.NewGuid();
                    crop.Name = consbill.ShipperContactCorp;
                    crop.LinkMan = consbill.ShipperContactName;
                    crop.Mobile = consbill.ShipperContactMobile;
                    crop.Tel = consbill.ShipperContactTel;
                    lstSource.Add(crop);
                }
                lstSource = (from i in lstSource.Distinct(new ClientInfoPersonDataRowComparer()) select i).ToList();
            }
            this.wD_dgv.DataSource = lstSource;

            // "UICheckBox" is the column that the export handler reads and casts to bool for every
            // row.
            this.wD_dgv.u_CheckboxHeadNames = new List<string>() { "UICheckBox" };

            // OldName is the bound property name and NewName the header text. Export later looks
            // cells up by the OldName values "UICheckBox" and "Name".
            this.wD_dgv.u_GridColumnsStyleList = new List<GridColumnsStyleModel>(){
                                                                                            new GridColumnsStyleModel(){NewName="全选",OldName="UICheckBox",ReadOnly=false,SortMode=false,Width=80},
                                                                                            new GridColumnsStyleModel(){NewName="公司名称",OldName="Name",ReadOnly=true,SortMode=true,Width=130},
                                                                                            new GridColumnsStyleModel(){NewName="联系人",OldName="LinkMan",ReadOnly=true,SortMode=true,Width=100},
                                                                                            new GridColumnsStyleModel(){NewName="手机号码",OldName="Mobile",ReadOnly=true,SortMode=false,Width=70},
                                                                                            new GridColumnsStyleModel(){NewName="电话号码",OldName="Tel",ReadOnly=true,SortMode=false,Width=70}
                                                                                            };
        }

        private void button1_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dgl = new FolderBrowserDialog();
            // The dialog result is not checked. After a cancel, the empty-path check in the export
            // handler is what blocks the export.
            dgl.ShowDialog();
            this.txtSaveFilePath.Text = dgl.SelectedPath;
        }

        private void btOutExcel_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtSaveFilePath.Text))
            {
                MessageBox.Show("请选择路径");
                return;
            }
            List<string> CropName = new List<string>();
            // Collects the company name of every ticked row. The names later drive an exact match
            // against ShipperContactCorp.
            foreach (DataGridViewRow row in this.wD_dgv.Rows)
            {

                if ((bool)(row.Cells["UICheckBox"].Value) == true)
                {
                    CropName.Add(row.Cells["Name"].Value.ToString());
                }
            }
            if (CropName.Count == 0)
            {
                MessageBox.Show("请选择导出的公司"); 
                return;
            }

            int num = 0;
            foreach (string cn in CropName)
            {
                // Exact string match, so each file holds only the bills whose ShipperContactCorp
                // equals the ticked name.
                List<ConsignmentBillViewObject> lstSource = (from x in this.m_lst where x.ShipperContactCorp == cn select x).ToList();
                // The one hidden grid is reused for every company, so it is cleared and rebound
                // before each export.
                this.wD_DataGridView1.ClearAll();
                this.wD_DataGridView1.DataSource = lstSource;
                this.wD_DataGridView1.u_GridColumnsStyleList = TaldaNia.LeasedLine.WinForm.Finance.FrmAcceptFreight.SetViewColumn.SetColumns(this.m_clientArag);
                // Argument {1} is the company and {0} the date, giving names such as
                // "<company>-托运单核销信息yyyyMMdd" in the chosen folder.
                bool success = ExcelHelper.ExportExcel(this.txtSaveFilePath.Text, string.Format("{1}-托运单核销信息{0}", System.DateTime.Now.ToString("yyyyMMdd"), cn), this.wD_DataGridView1);
                // The loop stops at the first failure, so later companies are never tried.
                if (!success)
                    break;
                else
                    num++;
            }
            // Untried companies count as failures. For example, with 3 ticked and the second
            // failing, num is 1 and the message reads "1家导出成功2家导出失败".
            if (CropName.Count == num)
                MessageBox.Show("全部导出成功");
            else
                MessageBox.Show(num.ToString() + "家导出成功" + (CropName.Count - num).ToString() + "家导出失败");
        }
    }
}
