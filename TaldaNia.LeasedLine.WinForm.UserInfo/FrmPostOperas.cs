/*
 * Creates or edits a post, which is stored as a Role through the role service. On load, a new
 * entry only shows the current user and date, while an existing Id is fetched on
 * wdBackgroundWorker1 and copied into rolem and the text boxes. Save validates the required name
 * and fills rolem; for a new role it also attaches every known right. wdBackgroundWorker2 then
 * adds or updates the role, and its completion handler turns the returned code into a message. Id
 * == Guid.Empty selects add mode in every step.
 */
using System;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.UIBase;
using System.Collections.Generic;

namespace TaldaNia.LeasedLine.WinForm.UserInfo
{
    public partial class FrmPostOperas : EditFormBase
    {
        IRightMetaBll RightMetawcfService = WCFServiceProxies.Build<IRightMetaBll>();
        private IRoleBll wcfService = WCFServiceProxies.Build<IRoleBll>();

        /// <summary>
        /// Shared between load and save: the load completion replaces it with the fetched role, so
        /// an edit sends back every fetched field with only Name and Remark overwritten.
        /// </summary>
        private Role rolem = new Role();

        public FrmPostOperas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 编辑角色
        /// </summary>
        /// <param name="id">角色ID</param>
        public FrmPostOperas(Guid id)
            : this()
        {
            // A non-empty Id makes Load fetch that role and makes Save call SetRole instead of
            // AddRole.
            Id = id;           
        }

        /// <summary>
        /// 检查用户输入是否符合规范
        /// </summary>
        /// <returns>符合规范为true，否则为false</returns>
        private bool CheckData()
        {
            // Limits both the name and the remark to 50 characters, although the text boxes accept
            // 80 and 200.
            if (txtPostName.Text.Length > 50)
            {
                return false;
            }

            if (txtRemark.Text.Length > 50)
            {
                return false;
            }

            return true;
        }

        

        /// <summary>
        /// 保存角色
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The only validator requires a non-empty post name; returning here leaves rolem and
            // the service untouched.
            if (!validationProvider1.Validate())
            {
                return;
            }

            if (Id == Guid.Empty)
            {
                #region 添加新的角色
                rolem.CorporationID = AppContext.User.CorporationID;//登录用户所在公司id
                rolem.Name = txtPostName.Text.Trim();
                rolem.Remark = txtRemark.Text.Trim();
                rolem.UserID = AppContext.User.ID;
                rolem.UserName = AppContext.User.U_UserName;
                rolem.RealName = AppContext.User.EmployeeName;
                // A new role gets one RoleRight per right of every module; for example, 3 modules
                // with 4 rights each give 12 entries.
                IList<RoleRight> rolerights = new List<RoleRight>();
                try
                {
                    IList<ModuleInfos> MOduleInfoList = RightMetawcfService.GetModuleInfos();
                    foreach (ModuleInfos item in MOduleInfoList)
                    {
                        IList<RightMeta> actionlist = WCFServiceProxies.Build<IRightMetaBll>().GetRightMetasByModuleID(item.ID);
                        foreach (RightMeta act in actionlist)
                        {
                            rolerights.Add (  new RoleRight()
                            {
                                RightID = act.ID    
                            });
                        }
                    }
                }
                catch (Exception)
                {
                    // Any failure while reading modules or rights stops the save before the worker
                    // starts, so nothing is sent to the role service.
                    MessageLanguage.ShowNetworkError();
                    return;
                }

                rolem.RoleRights = rolerights;
                #endregion
            }
            else
            {
                #region 修改指定ID的角色
                rolem.Name = txtPostName.Text.Trim();
                rolem.Remark = txtRemark.Text.Trim();
                #endregion
            }

            // Stops a second save from starting while the previous one is still running, for
            // example after a double click.
            if (wdBackgroundWorker2.IsBusy)
            {
                MessageBox.Show("操作繁忙！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            wdBackgroundWorker2.RunWorkerAsync(rolem);
        }

        /// <summary>
        /// 加载角色
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void FrmPostOperas_Load(object sender, EventArgs e)
        {
            if (Id == Guid.Empty)
            {
                lblAddName.Text = AppContext.User.EmployeeName;
                lblCreateDate.Text = AppContext.CurrentTime.ToString("yyyy-MM-dd");
                return;
            }

            if (wdBackgroundWorker1.IsBusy)
            {
                MessageBox.Show("操作繁忙！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The id is passed as a string and parsed back into a Guid in DoWork.
            wdBackgroundWorker1.RunWorkerAsync(Id.ToString());
        }

        /// <summary>
        /// 加载岗位
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void wdBackgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker, so it only sets e.Result; the completion handler is the one that
            // touches the controls.
            e.Result = wcfService.GetRolesByID(Guid.Parse(e.Argument.ToString()));
        }

        private void wdBackgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // A missing or non-Role result is handled like an error, so rolem and the fields keep
            // their previous values.
            if (e.Cancelled || e.Error != null || !(e.Result is Role))
            {
                MessageBox.Show("操作出现异常！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            rolem = e.Result as Role;
            txtPostName.Text = rolem.Name;
            txtRemark.Text = rolem.Remark;
            lblAddName.Text = rolem.RealName;
            lblCreateDate.Text = rolem.AddTime.ToString("yyyy-MM-dd");
            
        }

        /// <summary>
        /// 保存角色
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void wdBackgroundWorker2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The all-zero string is the text form of Guid.Empty, so this choice matches the
            // add/edit branch in btnSave_Click.
            if (Id.ToString() == "00000000-0000-0000-0000-000000000000")
            {
                e.Result = wcfService.AddRole(e.Argument as Role);
                return;
            }

            e.Result = wcfService.SetRole(e.Argument as Role);
        }


        private void wdBackgroundWorker2_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled || e.Error != null)
            {
                MessageBox.Show("操作异常！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The cast expects a boxed int. Code 1 closes with DialogResult.OK, -2 (name taken)
            // and 0 keep the dialog open, and any other code shows nothing.
            int result = (int)e.Result;

            if (result == 1)
            {
                MessageBox.Show("操作成功！", "成功信息", MessageBoxButtons.OK, MessageBoxIcon.None);
                DialogResult = DialogResult.OK;
                Close();
            }
            else if (result == -2)
            {
                MessageBox.Show("岗位名已存在！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (result == 0)
            {
                MessageBox.Show("操作异常！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
