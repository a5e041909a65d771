/*
 * Edits or adds a login account for a user through remote service interfaces. Load fills the
 * branch list and the fields, Save copies them back into userP and starts the background worker,
 * and the completion handler turns the service's result code into a message. Whether Id is
 * Guid.Empty decides the path: empty means editing an existing user (SetUser), non-empty means
 * adding one under that corporation ID (AddUser). userP is the one record shared by all these
 * steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.Business;
namespace TaldaNia.LeasedLine.WinForm.BasicInfo
{
    public partial class FrmAccountInformation : EditFormBase
    {
        #region Constructors
        /// <summary>
        /// Each proxy is built once per form instance.
        /// </summary>
        IRightMetaBll RightMetawcfService = WCFServiceProxies.Build<IRightMetaBll>();//服务访问接口
        IUserBll UserwcfService = WCFServiceProxies.Build<IUserBll>();//服务访问接口
        IRoleBll RolewcfService = WCFServiceProxies.Build<IRoleBll>();//服务访问接口
        IBranchInfoBll BranchInfowcfService = WCFServiceProxies.Build<IBranchInfoBll>();//服务访问接口
        IEmployeeBll employeewcfService = WCFServiceProxies.Build<IEmployeeBll>();//服务访问接口
        /// <summary>
        /// The record that is edited and sent to the service; the Guid constructor leaves it as an
        /// empty User, so a new account starts with no branch.
        /// </summary>
        private User userP = new User();
        public FrmAccountInformation(User user)
        {
            this.InitializeComponent();
            userP = user;
            // The combo box has no DataSource yet at this point, so Load sets the same selection
            // again after binding the list.
            if (userP.parentBranchInfoID == null)
            {
                this.cboSubordinateOutlets.SelectedValue = Guid.Empty;
            }
            else
            {
                this.cboSubordinateOutlets.SelectedValue = userP.parentBranchInfoID;
            }
        }
        public FrmAccountInformation(Guid id)
        {
            this.InitializeComponent();
            this.Id = id;
        }
        /// <summary>
        /// Passes the current user's CorporationID as Id, so the form opens in add mode and that ID
        /// becomes the new account's CorporationID when it is saved.
        /// </summary>
        public FrmAccountInformation() : this(TaldaNia.LeasedLine.WinForm.Business.AppContext.User.CorporationID) { }//主界面菜单：新增账号
        #endregion
        /// <summary>
        /// 窗体加载时，获取相关的数据
        /// </summary>
        private void FrmAccountInformation_Load(object sender, EventArgs e)
        {
            //获取所有的分支机构
            IList<BranchInfo> branchInfos = BranchInfowcfService.GetBranchInfosByCorporationID(TaldaNia.LeasedLine.WinForm.Business.AppContext.User.CorporationID);
            // The list starts with a Guid.Empty entry ("全部"), which stands for no branch; Save
            // maps that entry back to a null parentBranchInfoID.
            List<BranchInfo> listData = new List<BranchInfo>();
            //添加一个全选的选项
            listData.Add(new BranchInfo() { Name = "全部", ID = System.Guid.Empty });
            //添加分支机构数据
            listData.AddRange(branchInfos);
            this.cboSubordinateOutlets.DataSource = listData;
            this.cboSubordinateOutlets.DisplayMember = "Name";
            this.cboSubordinateOutlets.ValueMember = "ID";
            // This runs after DataSource, DisplayMember and ValueMember are set, so the ID can be
            // matched to a list item.
            if (userP.parentBranchInfoID == null)
            {
                this.cboSubordinateOutlets.SelectedValue = Guid.Empty;
            }
            else
            {
                this.cboSubordinateOutlets.SelectedValue = userP.parentBranchInfoID;
            }
            this.txtEmployeeName.Text = userP.EmployeeName;
            //如果Id不等于空，表示是新增
            if (Id != Guid.Empty)
            {
                this.txtRegisterName.Text = TaldaNia.LeasedLine.WinForm.Business.AppContext.User.EmployeeName;
                this.txtRegisterDate.Text = TaldaNia.LeasedLine.WinForm.Business.AppContext.CurrentTime.ToString("yyyy-MM-dd");
            }
            else
            {
                #region 编辑的时候在账号信息窗口绑定用户登录账号、登录密码、备注和登记人、登记时间

                //绑定用户登录账号和登录密码
                this.txtLoginAccount.Text = userP.U_UserName;
                // A fixed placeholder shown only for display; the box is disabled, and in edit
                // mode Save never writes PassWord, so this text is not stored.
                this.txtPassword.Text = "888888888";

                //绑定备注

                rtfRemark.Text = userP.Memo;

                txtLoginAccount.Enabled = false;
                txtPassword.Enabled = false;
                //绑定登记人和登记时间
                this.txtRegisterName.Text = userP.RealName;
                this.txtRegisterDate.Text = userP.AddTime.ToString("yyyy-MM-dd");
                // An admin account's branch cannot be changed here.
                if (userP.IsAdmin == UserIsAdmin.是)
                {
                    this.cboSubordinateOutlets.Enabled = false;
                }

                #endregion
            }
        }
        /// <summary>
        /// 保存事件
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The validators (required login, password 6 to 20 word characters, branch, employee
            // name) run only when adding; in edit mode login and password are disabled.
            if (Id!=Guid.Empty)
            {
                if (!validationProvider1.Validate()) return;
            }
            //所属员工
            userP.EmployeeName = this.txtEmployeeName.Text.Trim();
            // SelectedValue holds a Guid, so comparing string forms detects the "全部" entry.
            string selectValue = cboSubordinateOutlets.SelectedValue.ToString();
            //选择全部

            if (selectValue == System.Guid.Empty.ToString())
            {
                userP.parentBranchInfoID = null;
                userP.parentBranchInfoName = null;
            }
            else
            {
                //所属网点名字
                userP.parentBranchInfoName = this.cboSubordinateOutlets.Text;
                //所属网点ID
                userP.parentBranchInfoID = System.Guid.Parse(cboSubordinateOutlets.SelectedValue.ToString());
            }
            //备注
            userP.Memo = this.rtfRemark.Text.Trim();

            // A user with no roles gets every right: each module's rights are fetched and turned
            // into one UserRight each, so 3 modules with 4 rights each give 12 entries.
            if (userP.Roles == null || userP.Roles.Count <= 0)
            {
                IList<UserRight> userRights = new List<UserRight>();
                #region 默认添加所有权限
                IList<ModuleInfos> moduleInfosList = RightMetawcfService.GetModuleInfos();
                foreach (var moduleInfos in moduleInfosList)
                {
                    // Builds a new proxy for each module instead of using the RightMetawcfService
                    // field.
                    IList<RightMeta> rightsList = WCFServiceProxies.Build<IRightMetaBll>().GetRightMetasByModuleID(moduleInfos.ID);
                    foreach (var rightMeta in rightsList)
                    {
                        userRights.Add(
                          new UserRight
                          {
                              RightID = rightMeta.ID
                          });
                    }
                }

                userP.UserRights = userRights;
                #endregion
            }

            // Only new accounts get these fields; an existing user keeps its status, admin flag,
            // password and registration data.
            if (this.Id != Guid.Empty)
            {
                //用户状态
                userP.DelFlag = DelFlags.正常;
                //管理员标识、状态和所属企业
                userP.IsAdmin = UserIsAdmin.否;
                userP.Status = UserStatus.有效;
                userP.CorporationID = this.Id;
                // The password is stored only as its MD5Encrypt form.
                userP.PassWord = txtPassword.Text.MD5Encrypt();
                userP.U_UserName = txtLoginAccount.Text.Trim();

                userP.Tel = String.Empty;

                // UserID, UserName and RealName record the logged-in operator who creates the
                // account, not the new account itself.
                userP.UserID = TaldaNia.LeasedLine.WinForm.Business.AppContext.User.ID;
                userP.UserName = TaldaNia.LeasedLine.WinForm.Business.AppContext.User.U_UserName;
                userP.RealName = TaldaNia.LeasedLine.WinForm.Business.AppContext.User.EmployeeName;
                userP.EmployeeName = this.txtEmployeeName.Text.Trim();
            }
            // Blocks a second save while one is running, since RunWorkerAsync on a busy worker
            // would throw.
            if (wdBackgroundWorker1.IsBusy == true)
            {
               
                MessageBox.Show("操作繁忙！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                wdBackgroundWorker1.RunWorkerAsync(userP);
            }
        }


        /// <summary>
        /// Runs on a worker thread and uses only e.Argument, not the form's controls.
        /// </summary>
        private void wdBackgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // An empty Id means edit mode, so the existing user is updated; otherwise the user is
            // added.
            if (this.Id == default(Guid))
            {

                e.Result = UserwcfService.SetUser(e.Argument as User);
            }
            else
            {
                e.Result = UserwcfService.AddUser(e.Argument as User);
            }
        }


        private void wdBackgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // A cancelled run is reported with the same busy message as the IsBusy guard.
            if (e.Cancelled == true)
            {
                
                MessageBox.Show("操作繁忙！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (e.Error != null)
            {
                MessageBox.Show("操作失败！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                int result = 0;
                // The service returns either a plain int code or an IDAndState<Guid>; when the
                // text does not parse as an int, the code is taken from State.
                if (!int.TryParse(e.Result.ToString(), out result))
                {
                    IDAndState<Guid> dd = (IDAndState<Guid>)e.Result;
                    result = dd.State;

                }
                // Code 1 means success; the form closes with DialogResult.OK so the caller can
                // refresh.
                if (result == 1)
                {
                    MessageBox.Show("操作成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else if (result == -2)
                {
                    // Code -2: the login account already exists.
                    MessageBox.Show("登录账号已存在！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (result == -3)
                {
                    // Code -3: the corporation has no account quota left.
                    MessageBox.Show("可创建账号数不足！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("操作失败！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }

            }
        }

        /// <summary>
        /// 退出事件
        /// </summary>
        private void btnCanel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
    /// <summary>
    /// Pairs a display name with a Guid for list controls.
    /// </summary>
    public class ListItem
    {
        #region 构造函数和使用方法
        /// <summary>
        /// 构造函数
        /// </summary>
        public ListItem(string sname, Guid sid) { id = sid; name = sname; }

        /// <summary>
        /// 重写ToString()方法
        /// </summary>
        public override string ToString()
        {
            // Returning the name lets a list control that shows items by ToString display the
            // name.
            return name;
        }
        #endregion

        #region 属性: ID,Name

        private Guid id;
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID
        {
            set
            {
                id = value;
            }
            get
            {
                return this.id;
            }
        }

        /// <summary>
        /// Starts as string.Empty, so ToString gives an empty string rather than null unless Name
        /// is set to null.
        /// </summary>
        private string name = string.Empty;
        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            set
            {
                name = value;
            }
            get
            {
                return this.name;
            }
        }
        #endregion
    }
}
