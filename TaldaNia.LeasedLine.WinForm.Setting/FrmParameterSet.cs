/*
 * Loads and saves one corporation's parameter settings: the insured-value rate, the fee formula,
 * the weight and volume price ratios, two yes/no options, the default waybill query period and the
 * stowage list print template. On load the formula combo is bound to the CalculateType enum table,
 * then wdBackgroundEdit fetches the corporation's ParaSet list and its stored print-template
 * choice, and its completion handler pushes those values into the controls. SaveData checks and
 * normalizes the three numeric boxes, builds seven ParaSet records in a fixed order, records the
 * chosen template, and hands the list to wdBackgroundAdd, whose DoWork saves each record plus a
 * PrintPageChoose. The field m_StowagePringIndexType is shared by both paths: the load worker and
 * SaveData write it, and the load completion handler and the save worker read it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Common.Log;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.Ent.Enums;

namespace TaldaNia.LeasedLine.WinForm.Setting
{
    public partial class FrmParameterSet : EditFormBase
    {
        #region 初始化
        /// <summary>
        /// Service proxy built once per form and called from both background workers' threads.
        /// </summary>
        IParaSetBll paraSet = WCFServiceProxies.Build<IParaSetBll>();
        /// <summary>
        /// 权限判断
        /// </summary>
        private ICheckPermissions checkPermanage = new CheckPermissions();//权限
        /// <summary>
        /// Print template for the stowage list. It is written on a worker thread by
        /// wdBackgroundEdit_DoWork only when a stored choice exists, and on the UI thread by
        /// SaveData just before the save worker starts; until then it holds the enum's default
        /// value.
        /// </summary>
        private EPrintIndexType m_StowagePringIndexType;
        public FrmParameterSet()
        {
            InitializeComponent();
        }

        private void FrmParameterSet_Load(object sender, EventArgs e)
        {
            this.Text = "参数设置";
            //对按钮进行权限判断
            btnSave.Enabled = this.checkPermanage.ValidatePermissionMenun(PermissionType.FrmParameterSetupbtnSave);
            // The binding is set up before DataBind starts the load worker, because the completion
            // handler selects the saved formula through SelectedValue, which can only match a row
            // once the Value column is bound.
            cboCalculateType.DataSource = EnumHelper.EnumListTable(typeof(CalculateType));
            cboCalculateType.DisplayMember = "Text";
            cboCalculateType.ValueMember = "Value";
            DataBind();
        }

        /// <summary>
        /// Starts the load in the background with the user's corporation ID. If a load is already
        /// running, no second load is queued; a network error is shown instead.
        /// </summary>
        private void DataBind()
        {
            try
            {
                if (!wdBackgroundEdit.IsBusy)
                {//判断线程是否繁忙
                    wdBackgroundEdit.RunWorkerAsync(AppContext.User.CorporationID);
                }
                else
                {
                    MessageLanguage.ShowNetworkError();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Error("获取参数设置时发生异常，异常原因：" + ex.Message, ex);
            }
        }

        #endregion

        #region 保存
        /// <summary>
        /// Returns false when the required-field check or any numeric check fails. True only means
        /// the input passed these checks; whether the records were stored is reported later by
        /// wdBackgroundAdd_RunWorkerCompleted.
        /// </summary>
        public override bool SaveData()
        {
            if (validationProvider1.Validate())
            {
                decimal offer = 0;
                // The rate must parse as a decimal in the closed range 0 to 100: "0.05" and "100"
                // pass, while "101", "-1" or "abc" show the error and stop the save.
                if (!decimal.TryParse(this.txtOffer.Text.Trim(), out offer) || offer < 0 || offer > 100)
                {
                    MessageBox.Show("请输入0-100之间的数字", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                decimal weightThan = 0;
                if (!decimal.TryParse(this.txtWeightThan.Text.Trim(), out weightThan) || weightThan < 0)
                {
                    MessageBox.Show("重量价格比例请输入大于等于0的数字", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                decimal volumeThan = 0;
                if (!decimal.TryParse(this.txtVolumeThan.Text.Trim(), out volumeThan) || volumeThan < 0)
                {
                    MessageBox.Show("体积价格比例请输入大于等于0的数字", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                // Writes the parsed values back so the stored strings are the trimmed decimal form
                // rather than the raw text, e.g. " 1 " becomes "1".
                txtOffer.Text = offer.ToString();
                txtWeightThan.Text = weightThan.ToString();
                txtVolumeThan.Text = volumeThan.ToString();
                try
                {
                    // Order matters: wdBackgroundAdd_DoWork saves entries by index 0 to 6, so
                    // adding, removing or reordering entries here changes which records are
                    // written.
                    List<ParaSet> paraSetlist = new List<ParaSet>();  //定义存储参数集合
                    paraSetlist.Add(new ParaSet()
                    {
                        ID = Guid.NewGuid(),
                        ParaType = ParaType.PriceThan,//货物保价比率设置
                        Name = this.lblPriceThan.Text.Trim(),
                        ParaValue = txtOffer.Text.Trim(),
                        CorporationID = AppContext.User.CorporationID,
                        UserID = AppContext.User.ID,
                        UserName = AppContext.User.U_UserName,
                        DelFlag = DelFlags.Normal
                    });
                    // Stores the text of the selected Value column entry; the load handler turns
                    // it back into an int with Convert.ToInt32.
                    paraSetlist.Add(new ParaSet()
                    {
                        ID = Guid.NewGuid(),
                        ParaType = ParaType.CalculateType,//费用计算公式
                        Name = this.lblCalculateType.Text.Trim(),
                        ParaValue = this.cboCalculateType.SelectedValue.ToString(),
                        CorporationID = AppContext.User.CorporationID,
                        UserID = AppContext.User.ID,
                        UserName = AppContext.User.U_UserName,
                        DelFlag = DelFlags.Normal
                    });
                    paraSetlist.Add(new ParaSet()
                    {
                        ID = Guid.NewGuid(),
                        ParaType = ParaType.WeightPriceThan,//重量价格比率
                        Name = this.lbWeight.Text.Trim(),
                        ParaValue = txtWeightThan.Text.Trim(),
                        CorporationID = AppContext.User.CorporationID,
                        UserID = AppContext.User.ID,
                        UserName = AppContext.User.U_UserName,
                        DelFlag = DelFlags.Normal
                    });
                    paraSetlist.Add(new ParaSet()
                    {
                        ID = Guid.NewGuid(),
                        ParaType = ParaType.VolumePriceThan,//体积价格比率
                        Name = this.lbVolume.Text.Trim(),
                        ParaValue = txtVolumeThan.Text.Trim(),
                        CorporationID = AppContext.User.CorporationID,
                        UserID = AppContext.User.ID,
                        UserName = AppContext.User.U_UserName,
                        DelFlag = DelFlags.Normal
                    });
                  
                         // Checked.ToString yields "True" or "False", which Convert.ToBoolean
                         // reads back on load.
                         paraSetlist.Add(new ParaSet()
                    {
                        ID = Guid.NewGuid(),
                        ParaType = ParaType.CheckHandSn,//是否手动托运单
                        Name = this.lbIsHandSn.Text.Trim(),
                        ParaValue = this.ckbIsHand.Checked.ToString(),
                        CorporationID = AppContext.User.CorporationID,
                        UserID = AppContext.User.ID,
                        UserName = AppContext.User.U_UserName,
                        DelFlag = DelFlags.Normal
                    });
                             paraSetlist.Add(new ParaSet()
                        {
                            ID = Guid.NewGuid(),
                            ParaType = ParaType.isStowageEndBranceSelect,//配载是否启用网点筛选
                            Name = this.lbisstowendbranchSel.Text.Trim(),
                            ParaValue = this.ckbisStowageEndBranceSelect.Checked.ToString(),
                            CorporationID = AppContext.User.CorporationID,
                            UserID = AppContext.User.ID,
                            UserName = AppContext.User.U_UserName,
                            DelFlag = DelFlags.Normal
                        });
                       
                        // v starts at 30 and each checked button overwrites it. Because the four
                        // buttons share groupBox2, at most one is checked, so e.g. rdbConsign5
                        // gives "5"; with none checked the value stays 30. The load handler maps
                        // "3", "5", "10" and "30" back, and anything else to the one-month button.
                        int v = 30;
                        if (this.rdbConsign3.Checked)
                        {
                            v = 3;
                        }
                        if (this.rdbConsign5.Checked)
                        {
                            v = 5;
                        }
                        if (this.rdbConsign10.Checked)
                        {
                            v = 10;
                        }
                        if (this.rdbConsign30.Checked)
                        {
                            v = 30;
                        }
                        paraSetlist.Add(new ParaSet()
                        {
                            ID = Guid.NewGuid(),
                            ParaType = ParaType.WaybillDefaultQueryTime,//托运单页面查询时间设置
                            Name = "托运单页面查询时间设置",
                            ParaValue = v.ToString(),
                            CorporationID = AppContext.User.CorporationID,
                            UserID = AppContext.User.ID,
                            UserName = AppContext.User.U_UserName,
                            DelFlag = DelFlags.Normal
                        });
                        // If no template button is checked, the field keeps the value from the
                        // last load or its default.
                        if (stowagePrintModel1.Checked)
                        {
                            m_StowagePringIndexType = EPrintIndexType.HwtdyqdIndexType;
                        }
                        else if (stowagePrintModel2.Checked)
                        {
                            m_StowagePringIndexType = EPrintIndexType.HwtdyqdIndexType2;
                        }
                        else if (stowagePrintModel3.Checked)
                        {
                            m_StowagePringIndexType = EPrintIndexType.HwtdyqdIndexType3;
                        }
                        else if (stowagePrintModel4.Checked)
                        {
                            m_StowagePringIndexType = EPrintIndexType.HwtdyqdIndexType4;
                        }
                        else if (stowagePrintModel5.Checked)
                        {
                            m_StowagePringIndexType = EPrintIndexType.HwtdyqdIndexType5;
                        }
                    // If a save is already running, this list is not queued and is dropped.
                    if (!wdBackgroundAdd.IsBusy)
                    {//判断线程是否繁忙
                        wdBackgroundAdd.RunWorkerAsync(paraSetlist);
                    }
                }
                catch (Exception ex)
                {
                    LoggingService.Error("设置时发生异常，异常原因：" + ex.Message, ex);
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Saves the seven records in list order and keeps the smallest result. Every call runs
        /// even after one returns zero or less. An exception stops the remaining calls and yields a
        /// null result, which the completion handler shows as a network error.
        /// </summary>
        private void wdBackgroundAdd_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Indexing up to 6 relies on SaveData always building exactly seven entries.
                List<ParaSet> paraSetlist = e.Argument as List<ParaSet>;
                int ret = 0;
                ret = paraSet.AddParaSet(paraSetlist[0]);
                ret = Math.Min(ret, paraSet.AddParaSet(paraSetlist[1]));
                ret = Math.Min(ret, paraSet.AddParaSet(paraSetlist[2]));
                ret = Math.Min(ret, paraSet.AddParaSet(paraSetlist[3]));
                ret = Math.Min(ret, paraSet.AddParaSet(paraSetlist[4]));
                ret = Math.Min(ret, paraSet.AddParaSet(paraSetlist[5]));
                ret = Math.Min(ret, paraSet.AddParaSet(paraSetlist[6]));
                // Uses the template chosen in SaveData before RunWorkerAsync started this worker,
                // and the current user's identity for the record's owner fields.
                paraSet.AddPrintPageChoose(new PrintPageChoose
                {
                    Id = Guid.NewGuid(),
                    CorporationID = AppContext.User.CorporationID,
                    PageInfoType = EPageInfoType.StowageList,
                    PrintIndexType = this.m_StowagePringIndexType,
                    UserId = AppContext.User.ID,
                    userName = AppContext.User.U_UserName,
                    realName = AppContext.User.EmployeeName,
                    AddTime = DateTime.Now
                });
                // The boxed int lets the completion handler tell a finished run (any int) from a
                // failed one (null).
                e.Result = ret;
            }
            catch (Exception ex)
            {
                LoggingService.Error("设置时发生异常，异常原因：" + ex.Message, ex);
                e.Result = null;
            }
        }

        private void wdBackgroundAdd_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
            {
                MessageLanguage.ShowNetworkError();
            }
            else
            {
                int ret = Convert.ToInt32(e.Result);
                // ret is the smallest of the seven AddParaSet results, and AddPrintPageChoose is not
                // counted. Success is reported only when every call returned a positive value.
                if (ret > 0)
                {
                    MessageLanguage.ShowSuccess("Setting_FrmParameterSet_SavaTrue");
                    // The form closes only on success, so after a failure the user can correct the
                    // input and save again.
                    this.Close();
                }
                else
                {
                    MessageLanguage.ShowError("Setting_FrmParameterSet_SavaFalse");
                }
            }
        }
        /// <summary>
        /// 通过用户所属公司Id，获取相关参数设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdBackgroundEdit_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The argument is formatted back to text and parsed as a Guid; if parsing fails,
                // the catch sets a null result.
                e.Result = paraSet.GetParaSetByCorporationID(Guid.Parse(e.Argument.ToString()));

                // Reads the corporation from AppContext rather than from the worker argument. When
                // no choice is stored, the field is left unchanged and the completion handler's
                // switch works from its current value.
                PrintPageChoose ppcStowageInfo = paraSet.GetPrintPageChoose(AppContext.User.CorporationID, EPageInfoType.StowageList);
                if (ppcStowageInfo != null)
                {
                    m_StowagePringIndexType = ppcStowageInfo.PrintIndexType;
                }

            }
            catch (Exception ex)
            {
                LoggingService.Error("获取参数时发生异常，异常原因：" + ex.Message, ex);
                e.Result = null;
            }
        }

        /// <summary>
        /// Runs on the UI thread, which is where the fetched values are written into the controls.
        /// </summary>
        private void wdBackgroundEdit_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
            {
                MessageLanguage.ShowNetworkError();
            }
            else
            {
                // If the result is not an IList of ParaSet, plist is null and every field keeps
                // its designer default, but the template switch below still runs. Types missing
                // from the list leave their controls untouched, and if a type appears twice, the
                // later entry wins.
                IList<ParaSet> plist = e.Result as IList<ParaSet>;
                //读取参数
                if (plist != null)
                {
                    foreach (ParaSet p in plist)
                    {
                        if (p.ParaType == ParaType.PriceThan)
                        {//保价比率
                            txtOffer.Text = p.ParaValue;
                        }
                        else if (p.ParaType == ParaType.CalculateType)
                        {//费用计算方式
                            this.cboCalculateType.SelectedValue = Convert.ToInt32(p.ParaValue); // the Value column holds ints, and Mono matches SelectedValue without converting it
                        }
                        else if (p.ParaType == ParaType.WeightPriceThan)
                        {//重量价格比率
                            this.txtWeightThan.Text = p.ParaValue;
                        }
                        else if (p.ParaType == ParaType.VolumePriceThan)
                        {//体积价格比率
                            this.txtVolumeThan.Text = p.ParaValue;
                        }
                        else if (p.ParaType == ParaType.CheckHandSn)
                        {//托运单是否采用手动托运单号
                            // Convert.ToBoolean accepts "True" or "False" in any case; any other
                            // stored text throws here, outside any try block.
                            this.ckbIsHand.Checked = Convert.ToBoolean(p.ParaValue);
                        }
                        else if (p.ParaType == ParaType.isStowageEndBranceSelect)
                        {//配载是否启用网点筛选
                            this.ckbisStowageEndBranceSelect.Checked = Convert.ToBoolean(p.ParaValue);
                        }
                        else if (p.ParaType == ParaType.WaybillDefaultQueryTime)
                        {//托运单页面查询时间设置
                            // Matching is exact string comparison, so a stored "7" or " 5" falls
                            // to the default and selects one month.
                            switch (p.ParaValue)
                            {
                                case "3":
                                    this.rdbConsign3.Checked = true;
                                    break;
                                case "5":
                                    this.rdbConsign5.Checked = true;
                                    break;
                                case "10":
                                    this.rdbConsign10.Checked = true;
                                    break;
                                case "30":
                                    this.rdbConsign30.Checked = true;
                                    break;
                                default:
                                    this.rdbConsign30.Checked = true;
                                    break;
                            }

                        }
                    }

                }
                // Runs whether or not the list was read; a value outside the five known templates
                // selects template 1.
                switch (m_StowagePringIndexType)
                {
                    case EPrintIndexType.HwtdyqdIndexType:
                        this.stowagePrintModel1.Checked = true;
                        break;
                    case EPrintIndexType.HwtdyqdIndexType2:
                        this.stowagePrintModel2.Checked = true;
                        break;
                    case EPrintIndexType.HwtdyqdIndexType3:
                        this.stowagePrintModel3.Checked = true;
                        break;
                    case EPrintIndexType.HwtdyqdIndexType4:
                        this.stowagePrintModel4.Checked = true;
                        break;
                    case EPrintIndexType.HwtdyqdIndexType5:
                        this.stowagePrintModel5.Checked = true;
                        break;
                    default:
                        this.stowagePrintModel1.Checked = true;
                        break;
                }

            }
        }
        #endregion
    }
}
