/*
 * Shows one client's consignor contacts in a grid, fetched from the contact service on a
 * background worker and then given display names and an order per column. Every reload goes
 * through bind, which passes the client ID to the worker in a ServerSearchArgs value and starts no
 * second load while one is running. Load, refresh and successful add or edit dialogs call bind,
 * and delete and default-toggle clicks call it after their service calls. Edit, delete and default
 * toggling read the ID cell of the first selected row; the grid allows one full-row selection at a
 * time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using TaldaNia.LeasedLine.Ent;



namespace TaldaNia.LeasedLine.WinForm.BasicInfo
{
    /// <summary>
    /// 托运方联系人信息
    /// </summary>
    public partial class FrmCGLinkManInfo : FormBase
    {
        /// <summary>
        /// 托运方联系人信息
        /// </summary>
        public FrmCGLinkManInfo()
        {
            InitializeComponent();
            // Attached after InitializeComponent, when the grid exists; the handler acts only on
            // the IsDefault column.
            this.wD_drvCGLinkMan.CellContentClick += new DataGridViewCellEventHandler(wD_drvCGLinkMan_CellContentClick);
            
        }
     
        /// <summary>
        /// 设置默认单元格事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wD_drvCGLinkMan_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            if (this.wD_drvCGLinkMan.Columns[e.ColumnIndex].Name == "IsDefault")
            {

                ICheckPermissions u = new CheckPermissions();  //验证修改权限


                  // The edit permission is checked again on every click, apart from the button
                  // checks made at load.
                  bool canEdit = u.ValidatePermissionMenun(PermissionType.FrmCGLinkManInfobtnEdit);

                  if (canEdit)
                  {
                      // Reads the selected row rather than e.RowIndex; with single full-row
                      // selection, clicking a cell selects its row.
                      Guid LinkManId = System.Guid.Parse(this.wD_drvCGLinkMan.SelectedRows[0].Cells["ID"].Value.ToString());

                      // The stored record is fetched so that every field sent back matches the
                      // server copy except the ones changed below.
                      Contact currentLinkMan = Business.WCFServiceProxies.Build<IContactBll>().GetContactDetailByID(LinkManId);

                      Contact contact = new Contact();

                      contact.ID = currentLinkMan.ID;
                      contact.clientInfoID = currentLinkMan.clientInfoID;
                      contact.ContactType = currentLinkMan.ContactType;
                      contact.Name = currentLinkMan.Name;
                      contact.Mobile = currentLinkMan.Mobile;
                      contact.Tel = currentLinkMan.Tel;
                      contact.PostCode = currentLinkMan.PostCode;
                      contact.Fax = currentLinkMan.Fax;
                      contact.Address = currentLinkMan.Address;
                      contact.IsDefault = currentLinkMan.IsDefault;
                      // DelFlags.AreaIsDefault travels to SetContactByID with the record instead
                      // of the delete flag the fetched record had.
                      contact.DelFlag = DelFlags.AreaIsDefault; //设置默认联系人


                      // The cell text is the bool's ToString, and the new IsDefault is its
                      // inverse: "True" sends false, "False" sends true; any other text keeps the
                      // fetched value.
                      string IsDefaultFlag = this.wD_drvCGLinkMan.SelectedRows[0].Cells["IsDefault"].Value.ToString(); //判断是否是默认

                      if (IsDefaultFlag == "True")
                      {
                          contact.IsDefault = false; //true为设置默认
                      }

                      if (IsDefaultFlag == "False")
                      {
                          contact.IsDefault = true;
                      }
                      // Codes are compared through GetHashCode, which for these enums gives their
                      // underlying numbers; Success shows nothing, -1 means failed and any other
                      // code means an exception.
                      int Result = Business.WCFServiceProxies.Build<IContactBll>().SetContactByID(contact);

                      if (Result == SuccessFlag.HasSetDefaultLinkMan.GetHashCode())
                      {
                          MessageLanguage.ShowTips("Consignor_FrmConsignorInfo_HasSetDefaultLinkMan");
                      }
                      else if (Result != SuccessFlag.Success.GetHashCode())
                      {
                          if (Result == -1)
                              MessageLanguage.ShowError("Consignor_FrmConsignorEdit_EditFailed");
                          else
                              MessageLanguage.ShowError("Consignor_FrmConsignorEdit_EditException");
                      }
                      // Reloads in every outcome so the check box shows the stored state again,
                      // also after a failure.
                      this.bind();
                  }
                  else
                  {
                      MessageBox.Show("您没有权限修改！");
                      // Reloading without permission puts back the check box value the user just
                      // clicked.
                      bind(); 
                  }                   
            }
        }

        /// <summary>
        /// Set only by the Guid constructor; after the parameterless one it stays Guid.Empty and
        /// that value is sent as the search key.
        /// </summary>
        private Guid clientInfoID //获取客户编号
        {
            get;
            set;
        }
      
        /// <summary>
        /// 托运方联系人
        /// </summary>
        /// <param name="clientid">客户编号</param>
        public FrmCGLinkManInfo(Guid clientid)
            : this()
        {
            // this() runs first, so the controls and the CellContentClick handler exist before the
            // ID is stored.
            this.clientInfoID = clientid;
          
        }

        /// <summary>
        /// Carries the search key through RunWorkerAsync to DoWork as a boxed value.
        /// </summary>
        public struct ServerSearchArgs
        {
            public Guid clientInfoID;
        }

        private void FrmLinkMan_Load(object sender, EventArgs e)
        {

            #region 验证权限

            // Add, Edit and Delete are the buttons handed to the permission check together with
            // the form's Name.
            List<System.Windows.Forms.Button> buttons = new List<System.Windows.Forms.Button>();
            buttons.Add(this.btnAdd);
            buttons.Add(this.btnEdit);
            buttons.Add(this.btnDelete);
            ICheckPermissions u = new CheckPermissions();
            u.ValidatePermission(buttons, this.Name, null);
            #endregion
          
           // The first load starts only after the permission check.
           this.bind();
        }

        public void bind()
        {
            // A call made while a load is running is dropped, not queued; the user sees the busy
            // message instead.
            if (!this.wdBackgroundWorker1.IsBusy)
            {
                ServerSearchArgs serchArgs;
                serchArgs.clientInfoID = this.clientInfoID;            
                this.wdBackgroundWorker1.RunWorkerAsync(serchArgs);
            }
            else
            {
                TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowWorkerIsBusy();
            }

        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // string.Empty and this form's client ID go to the edit form for a new contact.
            FrmCGLinkManEdit frm = new FrmCGLinkManEdit(string.Empty,clientInfoID);
            // The list reloads only when the dialog returns OK; Cancel leaves the grid as it was.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                bind();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            int count = this.wD_drvCGLinkMan.SelectedRows.Count;
            if (count <= 0) //客户列表为空
            {

                MessageLanguage.ShowError("Consignor_FrmConsignorInfo_NoRowsToEdit");
                return;
            }

            // Guid.Parse throws if the ID cell does not hold a GUID string.
            Guid LinkManId = System.Guid.Parse(this.wD_drvCGLinkMan.SelectedRows[0].Cells["ID"].Value.ToString());

            FrmCGLinkManEdit frm = new FrmCGLinkManEdit(LinkManId);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                bind();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnAdvanced_Click(object sender, EventArgs e)
        {
            // The query dialog works on the grid's current rows; this form does not reload
            // afterward.
            TaldaNia.LeasedLine.WinForm.Controls.FrmAdvancedQuery<Contact> frmLinkManAdvancedQuery = new TaldaNia.LeasedLine.WinForm.Controls.FrmAdvancedQuery<Contact>(this.wD_drvCGLinkMan);
            frmLinkManAdvancedQuery.ShowDialog();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int count = this.wD_drvCGLinkMan.SelectedRows.Count;
            if (count <= 0) //客户列表为空
            {

                MessageLanguage.ShowError("Consignor_FrmConsignorInfo_NoRowsToDel");
                return;
            }

            if (MessageBox.Show("确定要删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Guid LinkManId = System.Guid.Parse(this.wD_drvCGLinkMan.SelectedRows[0].Cells["ID"].Value.ToString());

                // The record is marked with DelFlags.Deleted by ID rather than being sent any
                // other way.
                int Result = Business.WCFServiceProxies.Build<IContactBll>().SetContactDelFlagByID(DelFlags.Deleted,LinkManId);

                // Success and -2 reload the grid, the latter to drop a row that no longer exists
                // on the server; -1 and other codes leave the grid as it is.
                if (Result == SuccessFlag.Success.GetHashCode())
                {
                    MessageLanguage.ShowSuccess("Consignor_FrmConsignorEdit_DelSucess");
                    bind();


                }
                else if (Result == -1)
                {
                    MessageLanguage.ShowError("Consignor_FrmConsignorEdit_DelFailed");
                }
                else if (Result == -2)
                {
                    MessageLanguage.ShowError("Consignor_FrmConsignorEdit_NotExistSuchOne");
                    bind();
                }
                else
                {
                    MessageLanguage.ShowError("Consignor_FrmConsignorEdit_DelException");
                }

            }
        }


        private void wdBackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                ServerSearchArgs serchArgs = (ServerSearchArgs)e.Argument;
                // Runs on the worker thread and requests only ContactTypes.Consignor contacts of
                // the stored client.
                e.Result = Business.WCFServiceProxies.Build<IContactBll>().GetContactsByclientInfoIDAndType(ContactTypes.Consignor,serchArgs.clientInfoID);
            }
            catch (Exception)
            {

                // A null result makes RunWorkerCompleted skip the rebinding, so the previous rows
                // stay shown.
                e.Result = null;
                MessageLanguage.ShowNetworkError();
            }

        }

        private void wdBackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                // Wrapped in a sortable binding list so that column header sorting works on the
                // service list.
                this.wD_drvCGLinkMan.DataSource = Transformer.ToSortableBindingList<Contact>(e.Result as IList<Contact>);
                List<GridColumnsStyleModel> columnsstyleList = new List<GridColumnsStyleModel>();
                // OldName is the Contact property, NewName the heading and Order the position,
                // which starts at 2 here.
                columnsstyleList.Add(new GridColumnsStyleModel() { OldName = "Name", NewName = "联系人", Order = 2,CellTextAlignment = DataGridViewContentAlignment.MiddleLeft});

                columnsstyleList.Add(new GridColumnsStyleModel() { OldName = "Tel", NewName = "电话号码", Order = 3 });

                columnsstyleList.Add(new GridColumnsStyleModel() { OldName = "Mobile", NewName = "手机号码", Order = 4 });

                columnsstyleList.Add(new GridColumnsStyleModel() { OldName = "Fax", NewName = "传真", Order = 5 });

                columnsstyleList.Add(new GridColumnsStyleModel() { OldName = "PostCode", NewName = "邮政编码", Order = 6 });

                columnsstyleList.Add(new GridColumnsStyleModel() { OldName = "Address", NewName = "联系地址", Order = 7, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });

                // ReadOnly false lets the IsDefault check box be clicked, which feeds
                // wD_drvCGLinkMan_CellContentClick.
                columnsstyleList.Add(new GridColumnsStyleModel() { OldName = "IsDefault", NewName = "是否默认", Order = 8, ReadOnly = false });

                columnsstyleList.Add(new GridColumnsStyleModel() { OldName = "RealName", NewName = "登记人", Order = 9, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });
                columnsstyleList.Add(new GridColumnsStyleModel() { OldName = "Addtime", NewName = "登记日期", Order = 10, ReadOnly = false });

                // The style list is set after DataSource, so the columns it names already exist.
                wD_drvCGLinkMan.u_GridColumnsStyleList = columnsstyleList;


            }


        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void btnRenovate_Click(object sender, EventArgs e)
        {
            bind();
        }

        /// <summary>
        /// 时间格式化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyFamat(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //格式化时间
            if (this.wD_drvCGLinkMan.Columns[e.ColumnIndex].Name.Equals("AddTime"))
            {
                // A null cell is left unformatted; any other value is cast, so it must be a
                // DateTime.
                if (e.Value != null)
                {
                    DateTime date = (DateTime)e.Value;
                    // Keeps only the date part in the current culture's short date format,
                    // dropping the time of day.
                    e.Value = date.ToShortDateString();
                }
            }
        }     

        /// <summary>
        /// 导出
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The file name is the fixed text followed by today's date as eight digits, year then
            // month then day.
            TaldaNia.LeasedLine.WinForm.DataAdapter.ExcelHelper.ExportExcel("托运方联系人信息" + DateTime.Now.ToString("yyyyMMdd"), wD_drvCGLinkMan);
        }

        /// <summary>
        /// 查找
        /// </summary>
        private void btnLookUp_Click(object sender, EventArgs e)
        {
            // Searches only the loaded rows' Name column with the trimmed text; no server query is
            // made.
            this.wD_drvCGLinkMan.SetSelectedHight("Name", this.txtLinkMan.Text.Trim());
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            int count = this.wD_drvCGLinkMan.Rows.Count;

            // An empty grid shows a message and returns.
            if (count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("没有要打印的数据！");
                return;
            }
        }
    }
}
