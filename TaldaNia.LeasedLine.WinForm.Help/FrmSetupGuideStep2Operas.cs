/*
 * Adds a new employee or edits an existing one, depending on whether the guid passed in is
 * Guid.Empty. Load starts background work: in edit mode bgWorkerGet fetches the record, fills the
 * fields and then starts the employee-list fetch; in add mode the list fetch starts at once, and
 * the register name and date show the current user and time. Save checks the inputs, then builds
 * or updates the shared empp entity on the UI thread. bgWorkerSet then sends it through the
 * service proxy, and on a success result the parent's callback runs and the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;

namespace TaldaNia.LeasedLine.WinForm.Help
{
    public partial class FrmSetupGuideStep2Operas : FrmSetupGuideBase
    {
        /// <summary>
        /// Callback into the parent form, run after a successful save or when the edited record no
        /// longer exists, so the parent can refresh.
        /// </summary>
        private FrmSetupGuideStep2.hasChildClosed deleHasAdded;
        /// <summary>
        /// Guid.Empty selects add mode; any other value is the ID of the employee to edit, and the
        /// load, save and completion handlers all branch on it.
        /// </summary>
        private readonly Guid guid;
        private IEmployeeBll wcf;
        /// <summary>
        /// Shared across threads: filled in btnSave_Click or bgWorkerGet_RunWorkerCompleted, then
        /// read by bgWorkerSet_DoWork.
        /// </summary>
        private Empolyee empp = new Empolyee();//员工实体对象
        /// <summary>
        /// Written by bgWorkerGetEmployeeList on its worker thread; it stays null until that fetch
        /// finishes, and also if the fetch throws.
        /// </summary>
        IList<Empolyee> empList;//员工列表

        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="deleHasAdded"></param> 用户更新成功后 父窗体的委托
        /// <param name="guid">员工列表勾选框中选中的员工guid</param>
        public FrmSetupGuideStep2Operas(FrmSetupGuideStep2.hasChildClosed deleHasAdded, Guid guid)
        {
            InitializeComponent();
            // Clicks on each GuideButtons' inner picture button are routed to the same handlers as
            // the Click events wired in the designer.
            btnSave.PictureButton.Click += btnSave_Click;//保存按钮点击事件
            btnClose.PictureButton.Click += btnClose_Click;//关闭按钮点击事件
            this.deleHasAdded = deleHasAdded;
            this.guid = guid;
            // Built once here and used by all three background workers.
            wcf = WCFServiceProxies.Build<IEmployeeBll>();
        }
        #endregion

        #region 按钮点击事件
        /// <summary>
        /// 保存按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (valUser.Validate())
            {
                // A value with leading or trailing spaces is rejected, not trimmed: " A01" has
                // length 4 but trims to length 3, so the lengths differ and saving stops.
                if (txtEmployeesNumber.Text.Trim().Length != txtEmployeesNumber.Text.Length)
                {
                    MessageBox.Show("员工编号不能以空格开始或结尾！");
                    return;
                }
                if (txtEmployeeName.Text.Trim().Length != txtEmployeeName.Text.Length)
                {
                    MessageBox.Show("员工姓名不能以空格开始或结尾！");
                    return;
                }
                // Edit mode changes only name, sex and the date fields on the entity loaded by
                // bgWorkerGet; the number is kept from that record.
                if (guid != Guid.Empty)
                {

                    empp.Name = txtEmployeeName.Text;
                    // Sex is stored as 1 for male and 2 for female; bgWorkerGet_RunWorkerCompleted
                    // reads the same coding back.
                    empp.Sex = rdoMale.Checked ? 1 : 2;
                    // Dates left at DateTime.MinValue on the loaded record are set to the current
                    // time before sending; a null BirthDate stays null.
                    if (empp.BirthDate != null && empp.BirthDate.Value == DateTime.MinValue)
                    {
                        empp.BirthDate = AppContext.CurrentTime;
                    }
                    if (empp.Hiring == DateTime.MinValue)
                    {
                        empp.Hiring = AppContext.CurrentTime;
                    }
                    if (empp.Leave == DateTime.MinValue)
                    {
                        empp.Leave = AppContext.CurrentTime;
                    }
                }
                else
                {
                    //先判断编号是否有重复
                    if (!IsNumberUnique())
                    {
                        // Reached when IsNumberUnique finds the number in the list fetched at load
                        // time; numbers added elsewhere after that fetch are not seen.
                        MessageLanguage.ShowWarning("Help_FrmSetupGuideStep2Operas_DataExists");
                        return;
                    }
                    // Add mode fills a new entity: a fresh ID, the current user's corporation and
                    // identity as registrant, and the current time as the add, hiring and leave
                    // dates.
                    empp.ID = Guid.NewGuid();
                    empp.CorporationID = AppContext.User.CorporationID;
                    empp.UserID = AppContext.User.ID;
                    empp.UserName = AppContext.User.U_UserName;
                    empp.RealName = AppContext.User.EmployeeName;
                    empp.Number = txtEmployeesNumber.Text;
                    empp.Name = txtEmployeeName.Text;
                    empp.Sex = rdoMale.Checked ? 1 : 2;
                    empp.AddTime = AppContext.CurrentTime;
                    empp.Hiring = AppContext.CurrentTime;
                    empp.Leave = AppContext.CurrentTime;
                    //其他不处理
                    empp.DelFlag = DelFlags.Normal;
                    empp.Education = Education.不明;
                    empp.Status = 1;
                }
                //调用保存方法
                if (!bgWorkerSet.IsBusy)
                {
                    bgWorkerSet.RunWorkerAsync();
                }
            }
        }
        /// <summary>
        ///关闭按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 界面加载函数
        private void bgWorkerGet_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // A failure becomes the int -100, so the completed handler can tell a service
                // error (an int result) from a missing record (null) and from an employee.
                e.Result = wcf.GetEmpolyeeByID(guid);
            }
            catch (Exception)
            {
                e.Result = -100;
            }
        }
        private void bgWorkerGet_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //调取一次员工列表信息
            if (!bgWorkerGetEmployeeList.IsBusy)
            {
                // The list fetch starts whatever the outcome of the load checks below.
                bgWorkerGetEmployeeList.RunWorkerAsync();
            }
            if (e.Result == null)
            {
                return;
            }
            if (e.Result.GetType() == typeof(int))
            {
                MessageLanguage.ShowNetworkError();
                return;
            }

            // The fetched entity replaces empp, so a later save in edit mode sends this same
            // object with the edited fields.
            empp = (Empolyee) e.Result;
            //将数据显示在界面上
            txtEmployeeName.Text = empp.Name;
            txtEmployeesNumber.Text = empp.Number;
            // Only rdoFemale is set here; when Sex is not 2, the designer default keeps rdoMale
            // checked.
            rdoFemale.Checked = empp.Sex == 2 ? true : false;
            txtRegisterName.Text = empp.RealName;//登记人
            txtRegisterDate.Text = empp.AddTime.ToString("yyyy-MM-dd");//登记日期
        }


        /// <summary>
        /// 执行数据保存方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgWorkerSet_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Edit mode calls SetEmployee and yields an int, while add mode calls AddEmployee
                // and yields an IDAndState<string>; the completed handler casts by the same guid
                // test.
                if (guid != Guid.Empty)
                {
                    e.Result = wcf.SetEmployee(empp, DelFlags.Normal);
                }
                else
                {
                    e.Result = wcf.AddEmployee(empp);

                }
            }
            catch (Exception)
            {
                // A null result makes the completed handler show a network error.
                e.Result = null;
            }
        }
        /// <summary>
        /// 保存完成页面处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgWorkerSet_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                if (guid != Guid.Empty)
                {
                    var dbResult = (int)e.Result; //添加数据库操作结果
                    // 1 means success; -1 and -2 mean the record is gone, which also refreshes the
                    // parent and closes; any other value keeps the dialog open for another try.
                    if (dbResult == 1) //成功
                    {
                        //保存成功后，父界面更新数据
                        //通知用户管理
                        MessageLanguage.ShowTips("Help_FrmSetupGuideStep2Operas_EditSuccess");
                        deleHasAdded();
                        this.Close();
                    }
                    else if (dbResult == -1 || dbResult == -2)
                    {
                        MessageLanguage.ShowWarning("Help_FrmSetupGuideStep2Operas_YourDataIsNotExists");
                        deleHasAdded();
                        this.Close();
                    }
                    else //失败
                    {
                        MessageLanguage.ShowWarning("Help_FrmSetupGuideStep2Operas_EditFailed");
                    }
                }
                else
                {
                    // Only State 1 counts as success; any other state shows the failure warning
                    // and keeps the form open.
                    var dbResult = (IDAndState<string>)e.Result;//添加用户的数据库操作结果 
                    //添加成功
                    if (dbResult.State == 1)
                    {
                        //保存成功后，父界面更新数据
                        //通知用户管理
                        MessageLanguage.ShowTips("Help_FrmSetupGuideStep2Operas_SaveSuccess");
                        deleHasAdded();
                        this.Close();
                    }
                    else//失败
                    {
                        MessageLanguage.ShowWarning("Help_FrmSetupGuideStep2Operas_SaveFailed");
                    }
                } 
            }
            else
            {
                Business.MessageLanguage.ShowNetworkError();
            }
        }
        /// <summary>
        /// 界面加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSetupGuideStep2Operas_Load(object sender, EventArgs e)
        {
            //判断传入的Guid
            //若为空，则为新增；若不为空则为编辑
            if (guid == Guid.Empty)
            {
                lblTitle.Text = "新增员工";
                //设置登记日期和登记人
                //将数据显示在界面上
                txtRegisterDate.Text = AppContext.CurrentTime.ToString("yyyy-MM-dd");//登记日期
                txtRegisterName.Text = AppContext.User.EmployeeName;//登记人
                if (!bgWorkerGetEmployeeList.IsBusy)
                {
                    bgWorkerGetEmployeeList.RunWorkerAsync();
                }
            }
            else
            {
                lblTitle.Text = "修改员工";
                //员工编号不允许修改
                txtEmployeesNumber.Enabled = false;
                //获取员工信息
                bgWorkerGet.RunWorkerAsync();  
            }
            // The window caption follows the title chosen above.
            this.Text = lblTitle.Text;
        }

        /// <summary>
        /// 判断员工编号是否未重复（重复时返回false）
        /// </summary>
        public bool IsNumberUnique()
        {
            bool flag = true;
            // A null list, because it is not loaded yet or the fetch threw, makes every number
            // count as unique.
            if (empList != null)
            {
                // Each stored number is compared with the trimmed text by exact, case-sensitive
                // string equality, and the first match ends the scan.
                foreach (Empolyee item in empList)
                {
                    //判断编号是否重复
                    if (item.Number == txtEmployeesNumber.Text.Trim())
                    {
                        flag = false;
                        break;
                    }
                }
            }
            
            return flag;
        }

       
        /// <summary>
        /// 执行获取员工列表方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgWorkerGetEmployeeList_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Only Normal-flagged employees of the user's corporation are fetched; an
                // exception is swallowed and leaves empList unchanged.
                empList = wcf.GetEmployees(AppContext.User.CorporationID, DelFlags.Normal);

            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
