/*
 * Registers a shipper on the blacklist from a fixed-size dialog. On load it fills in today's date
 * and the current employee as registrant, then uses a background worker to fetch the corporation's
 * shippers into a combo box headed by a placeholder entry. Choosing a shipper copies its phone,
 * mobile and contact from the cached list into read-only boxes. Save validates the inputs, builds
 * a record from the form and the logged-in user, then sends it through a second worker. That
 * worker's integer result picks the message shown; on success the refresh flag is set and the
 * dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.Common;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    public partial class FrmBlacklistEdit : EditFormBase
    {
        /// <summary>
        /// Shippers from the last successful load; the selection handler looks up contact details
        /// here by ID.
        /// </summary>
        private IList<ClientInfo> cif;  //客户信息 
        private Guid sID;              //托运方
        /// <summary>
        /// These values match the integer codes that AddBlackList returns, as read by the save
        /// completion handler.
        /// </summary>
        public enum StatetEnum// 返回状态
        {
            成功 = 1,
            异常 = 0,
            失败 = -1,
            没有条目 = -2
        }
        /// <summary>
        /// Becomes true only on a successful save, just before Close, so the caller can read it
        /// after the dialog closes.
        /// </summary>
        public bool BackIsNeedRefurbish = false;//判断是否刷新主窗体的数据

        /// <summary>
        /// Filled on the UI thread by GetTextValue before the save worker starts, and read by that
        /// worker's DoWork, so it must be set first.
        /// </summary>
        private BlackList4A black { get; set; }//黑名单实体类

        IReceiptBll bid = WCFServiceProxies.Build<IReceiptBll>();// 入港接口

        public FrmBlacklistEdit()
        {
            InitializeComponent();
        }

        //窗体一加载
        private void FrmBlacklistEdit_Load(object sender, EventArgs e)
        {
            Binding();
           
           
        }
        private void Binding()
        {
            //登记日期
            udlTime.Text = DateTime.Now.ToString("yyyy-MM-dd");//当前时间
            //填充登记人
            udlUserName.Text = AppContext.User.EmployeeName;

            // If the load worker is still running, the user gets a busy message and no second
            // fetch starts.
            if (wdbShipper.IsBusy)
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
            else
            {
                wdbShipper.RunWorkerAsync();
            }

        }

        private void wdbShipper_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                IClientInfoBll t = WCFServiceProxies.Build<IClientInfoBll>();
                // Any exception becomes a null result, which the completed handler reports as a
                // network error.
                e.Result = t.GetClientInfosByCorporationIDAndType(ClientTypes.托运方, AppContext.User.CorporationID);
            }
            catch (Exception)
            {
                e.Result = null;
            }
        }

        private void wdbShipper_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
            {
                MessageLanguage.ShowNetworkError();
            }
            else
            {
                cif = e.Result as IList<ClientInfo>;

                // Index 0 is a placeholder whose ID is new Guid(), the same value btnSave_Click
                // checks for, so saving with it selected shows a tip instead.
                var accountTypeList = new List<ClientInfo>();
                // 请选择
                accountTypeList.Insert(0, new ClientInfo { Name = "请选择托运方", ID = new Guid() });
                // 添加列表
                accountTypeList.AddRange(cif);
                // 绑定账户类型
                cboConsign.DataSource = accountTypeList;
                // DisplayMember and ValueMember are set after DataSource. The selection change
                // raised while DataSource is assigned therefore sees an empty ValueMember, and the
                // handler skips it.
                cboConsign.DisplayMember = "Name";
                cboConsign.ValueMember = "ID";
                
               
            }
        }
        //保存按钮事件
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!validationProvider1.Validate())
            {
                return;
            }
            // The required validators run first; this line only rules out the placeholder entry.
            if (cboConsign.SelectedValue.ToString() != "00000000-0000-0000-0000-000000000000")//当托运方怪为请选择托运方时，不执行下面代码
            {

                black = GetTextValue();
                //保存 
                execute();
            }
            else
            {
                MessageLanguage.ShowTips("BusinessManage_FrmBackReceipt_isNull");
            }
        }
        /// <summary>
        /// 后台线程要做的事情
        /// </summary>
        private void execute()
        {
            if (wdbBlackEdit.IsBusy)
            {
               
                MessageLanguage.ShowWorkerIsBusy();
            }
            else
            {
                wdbBlackEdit.RunWorkerAsync();
            }
        }

        private void wdbBlackEdit_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                IReceiptBll bll = WCFServiceProxies.Build<IReceiptBll>();
                // AddBlackList returns an integer status that the completed handler maps to a
                // message.
                e.Result = bll.AddBlackList(black);
            }
            catch (Exception)
            {
                e.Result = null;
            }
        }

        private void wdbBlackEdit_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
            {
                MessageLanguage.ShowNetworkError();
            }
            else
            {
                int i = Convert.ToInt32(e.Result);


                // Example: 1 shows success, sets BackIsNeedRefurbish and closes; -1 and -2 both
                // show the same "exists" message; -3 shows the "nullify" message.
                switch (i)
                {
                    case -3:
                        MessageLanguage.ShowError("BusinessManage_FrmBackReceipt_nullify");//已作废
                        break;
                    case (int)StatetEnum.成功:
                        MessageLanguage.ShowSuccess("BusinessManage_FrmBackReceipt_SaveSuccess");
                        BackIsNeedRefurbish = true;
                        Close();
                        break;
                    case (int)StatetEnum.失败:
                        MessageLanguage.ShowError("BusinessManage_FrmBackReceipt_IsExist");//提示托运方已经存在
                        break;
                    case (int)StatetEnum.没有条目:
                        MessageLanguage.ShowError("BusinessManage_FrmBackReceipt_IsExist");//提示托运方已经存在
                        break;
                }
            }
        }
      
        /// <summary>
        /// 获取页面值
        /// </summary>
        private BlackList4A GetTextValue() 
        {
            // Every call makes a new Guid and takes AddTime from the client clock. The registrant
            // fields come from AppContext.User, not from the read-only boxes.
            return new BlackList4A
            {
                //赋值
                ID = Guid.NewGuid(),
                AddTime = DateTime.Now,
                CorporationID = AppContext.User.CorporationID,
                DelFlag = DelFlags.Normal,
                RealName = AppContext.User.EmployeeName,
                Reason = txtCause.Text,
                ShipperID = (Guid)cboConsign.SelectedValue,
                UserID = AppContext.User.ID,
                UserName = AppContext.User.U_UserName
            };
        }

        private void cboConsign_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboConsign.ValueMember.ToString())//得到所选项的真正值
            {
                case "":break;
                default:
                    // The selected ID is parsed back from its string form into the sID field.
                    sID = new Guid(cboConsign.SelectedValue.ToString());

                    // The placeholder ID has no match in cif, so selecting it clears the three
                    // contact boxes.
                    var shipperType = cif.Where(d => d.ID == sID).ToList();
                    if (shipperType.Count > 0)
                    {
                        udlPhone.Text = shipperType[0].Tel;//联系电话
                        TelTel.Text = shipperType[0].Mobile;//手机号码
                        udlLinkMan.Text = shipperType[0].LinkMan;//联系人姓名
                    }
                    else
                    {
                        udlPhone.Text = TelTel.Text = udlLinkMan.Text = string.Empty;
                    }
                    break;
            }
        }
    }


}
