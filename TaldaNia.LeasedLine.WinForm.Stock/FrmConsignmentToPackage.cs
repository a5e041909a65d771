/*
 * Shows one consignment bill's goods and packages and lets the user pack checked goods into a new
 * package or unpack checked packages through service calls. Load checks the network and the bill,
 * then starts wdBackgroundWorker2: it runs getdata off the UI thread, and on completion loaddata
 * binds goods to dgv1 and packages to dgv2, after which ClearValues stores per-unit tags. Checking
 * rows or editing the Amount2, Weight2 or Size2 cells in dgv1 calls Evaluate, which adds up the
 * checked rows into the text boxes. The pack and unpack buttons run wdBackgroundWorker1, which
 * calls _Packing or _UnPacking; a true result starts wdBackgroundWorker2 again so both grids
 * reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.Print;
using ConsignmentGood = TaldaNia.LeasedLine.Ent.ConsignmentGood;

namespace TaldaNia.LeasedLine.WinForm.Stock
{
    public partial class FrmConsignmentToPackage : FormBase
    {
        /// <summary>
        /// Calls WCFServiceProxies.Build each time it is read rather than keeping one proxy in a
        /// field.
        /// </summary>
        private IInventoryBll wcf
        {
            get
            {
                return WCFServiceProxies.Build<IInventoryBll>();
            }
        }

        /// <summary>
        /// Static, so it is built once and shared by every instance of this form.
        /// </summary>
        public static IProcessSetBll ProcessSetwcf = WCFServiceProxies.Build<IProcessSetBll>();

        /// <summary>
        /// Shared by all instances; only the packing/unpacking permission check reads it.
        /// </summary>
        private static CheckPermissions power = new CheckPermissions();

        /// <summary>
        /// The no-argument constructor leaves SNCode empty; every service call reads SNCode.Text,
        /// so use the other constructor before the form loads.
        /// </summary>
        public FrmConsignmentToPackage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The bill number is kept in the SNCode label, and getdata, _Packing, _UnPacking and the
        /// Load checks all read it from there.
        /// </summary>
        public FrmConsignmentToPackage(string sn)
            : this()
        {
            this.SNCode.Text = sn;
        }


        /// <summary>
        /// Set by Evaluate; null means the last check passed, otherwise it holds the text that
        /// error() shows.
        /// </summary>
        private string InputErrorMessage { get; set; }
        /// <summary>
        /// True while Load runs; wdBackgroundWorker1_DoWork sets it to false once a pack or unpack
        /// starts.
        /// </summary>
        private bool IsFormloading { get; set; }

        public IList<ConsignmentGood> data1;

        public IList<ConsignmentBillPackage> data2;

        /// <summary>
        /// Like wcf, it calls WCFServiceProxies.Build on every access.
        /// </summary>
        private IConsignmentBill wcf2
        {
            get
            {
                return WCFServiceProxies.Build<IConsignmentBill>();
            }
        }

        /// <summary>
        /// The current user's corporation ID, passed to every service call so lookups stay within
        /// that corporation.
        /// </summary>
        private Guid corpID
        {
            get
            {
                return TaldaNia.LeasedLine.WinForm.Business.AppContext.User.CorporationID;
            }
        }




        /// <summary>
        /// Lists the editable dgv1 columns; dgv1_CellEndEdit calls Evaluate only when the edited
        /// column is one of these.
        /// </summary>
        public string[] EvaluateColumn
        {
            get
            {
                return new string[] { "Weight2", "Size2", "Amount2" };
            }
        }

        /// <summary>
        /// Maps bound property names (OldName) to header text and sets which columns are editable;
        /// Checked, Amount2, Weight2 and Size2 are the only ones that are not read-only.
        /// </summary>
        private void loadDgv1Columns()
        {
            this.dgv1.u_CheckboxHeadNames = new List<string>() { "Checked" };
            List<GridColumnsStyleModel> x = new List<GridColumnsStyleModel>();
            x.Add(new GridColumnsStyleModel() { NewName = "全选", OldName = "Checked", ReadOnly = false });
            x.Add(new GridColumnsStyleModel() { NewName = "货物名称", OldName = "Name", CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });
            x.Add(new GridColumnsStyleModel() { NewName = "包装", OldName = "UnitType", CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });
            x.Add(new GridColumnsStyleModel() { NewName = "重量/kg", OldName = "Weight", FormatString = "{0:f0}", CellTextAlignment = DataGridViewContentAlignment.MiddleRight });
            x.Add(new GridColumnsStyleModel() { NewName = "体积/m³", OldName = "Size", FormatString = "{0:f1}", CellTextAlignment = DataGridViewContentAlignment.MiddleRight });
            x.Add(new GridColumnsStyleModel() { NewName = "数量/件", OldName = "Amount", CellTextAlignment = DataGridViewContentAlignment.MiddleRight });
            x.Add(new GridColumnsStyleModel() { NewName = "打包数量/件", OldName = "Amount2", ReadOnly = false, CellTextAlignment = DataGridViewContentAlignment.MiddleRight });
            x.Add(new GridColumnsStyleModel() { NewName = "打包重量/kg", OldName = "Weight2", ReadOnly = false, FormatString = "{0:f0}", CellTextAlignment = DataGridViewContentAlignment.MiddleRight });
            x.Add(new GridColumnsStyleModel() { NewName = "打包体积/m3", OldName = "Size2", ReadOnly = false, FormatString = "{0:f1}", CellTextAlignment = DataGridViewContentAlignment.MiddleRight });

            // Columns must be styled before InitEditBox, which reads and writes the cells by these
            // names.
            this.dgv1.u_GridColumnsStyleList = x;
            // Passing null for both arguments makes InitEditBox walk every dgv1 row and set the
            // pack columns to the full Weight, Size and Amount.
            InitEditBox(null, null);
        }

        /// <summary>
        /// The Name and Print columns are shown as links by dgv2_CellFormatting and react to clicks
        /// in dgv2_CellContentClick and dgv2_CellClick.
        /// </summary>
        private void loadDgv2Columns()
        {
            this.dgv2.u_CheckboxHeadNames = new List<string>() { "Checked" };
            List<GridColumnsStyleModel> x = new List<GridColumnsStyleModel>();
            x.Add(new GridColumnsStyleModel() { NewName = "全选", OldName = "Checked", ReadOnly = false });
            x.Add(new GridColumnsStyleModel() { NewName = "包名称", OldName = "Name", CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });
            x.Add(new GridColumnsStyleModel() { NewName = "包重量/kg", OldName = "Weight", FormatString = "{0:f0}", CellTextAlignment = DataGridViewContentAlignment.MiddleRight });
            x.Add(new GridColumnsStyleModel() { NewName = "包体积/m³", OldName = "Size", FormatString = "{0:f1}", CellTextAlignment = DataGridViewContentAlignment.MiddleRight });
            x.Add(new GridColumnsStyleModel() { NewName = "包数量/件", OldName = "Amount", CellTextAlignment = DataGridViewContentAlignment.MiddleRight });
            x.Add(new GridColumnsStyleModel() { NewName = "条形码", OldName = "SN" });
            x.Add(new GridColumnsStyleModel() { NewName = "包信息打印", OldName = "Print", CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });
            x.Add(new GridColumnsStyleModel() { NewName = "包说明", OldName = "Remark", CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });

            this.dgv2.u_GridColumnsStyleList = x;

        }

        private void initDataGridViews()
        {
            // Names the column that is shown as a print action.
            this.dgv2.u_AddPrintName = new List<string>() { "Print" }.ToList();
        }

        /// <summary>
        /// When the header checkbox toggles every row, the totals are recomputed from all checked
        /// rows and written to the text boxes.
        /// </summary>
        private void CheckAll(object sender, datagridviewCheckboxHeaderCell.datagridviewCheckboxHeaderEventArgs e)
        {

            this.Evaluate(needRefreshTextBox: true, EditingColumnName: null);
        }

        /// <summary>
        /// Runs on the worker thread; it returns {goods, packages} in that order because loaddata
        /// reads index 0 as goods and index 1 as packages.
        /// </summary>
        private object[] getdata()
        {
            // A null reply becomes an empty array, and goods with no pieces left are dropped.
            // ClearValues and Evaluate divide by Amount, so every row keeps a positive divisor.
            ConsignmentGood[] goods = (wcf2.GetConsignmentGoodNPSBySN(SNCode.Text, corpID) ?? new ConsignmentGood[0]).Where(x => x.Amount > 0).ToArray();
            ConsignmentBillPackage[] packages = new ConsignmentBillPackage[0];
            var state = wcf.GetConsignmentBillStateBySN(corpID, SNCode.Text);
            // Packages are listed only for a bill that exists, is not deleted and whose stowage is
            // unfinished; otherwise dgv2 stays empty.
            if (state != null && state.DelFlag == DelFlags.UnDelete && state.Stowaged == ConsignmentBillStowageds.UnFinished)
            {
                var packages1 = wcf.GetStorePackages(corpID, SNCode.Text) ?? new ConsignmentBillPackage[0];
                var packages2 = wcf.GetUnStorePackages(corpID, SNCode.Text) ?? new ConsignmentBillPackage[0];
                // Packages in stock and those not yet in stock are merged, then only
                // Packaging-type packages with positive Amount and RealAmount are kept.
                packages = packages1.Union(packages2).Where(x => x.Type == ConsignmentBillPackageTypes.Packaging && x.Amount > 0 && x.RealAmount > 0).ToArray();
            }

            return new object[] { goods, packages };
        }

        /// <summary>
        /// Runs on the UI thread after loaddata_DoWork and rebinds both grids from scratch with the
        /// arrays from getdata.
        /// </summary>
        private void loaddata(object data)
        {
            object[] viewData = data as object[];
            this.dgv1.ClearAll();
            this.dgv2.ClearAll();

            // The array from getdata is cast to IList, which works because arrays implement it.
            this.dgv1.DataSource = (viewData[0] as IList<ConsignmentGood>).ToSortableBindingList();
            // Column styling has to follow the new DataSource, because binding recreates the
            // columns that it names.
            this.loadDgv1Columns();

            // Only Amount2 stays visible for editing; Weight2 and Size2 are still filled and read
            // by Evaluate and _Packing.
            this.dgv1.Columns["Weight2"].Visible = this.dgv1.Columns["Size2"].Visible = false;

            this.dgv2.DataSource = (viewData[1] as IList<ConsignmentBillPackage>).ToSortableBindingList();
            this.loadDgv2Columns();
        }

        /// <summary>
        /// Resets the package inputs and stores each dgv1 row's per-unit weight and size in the
        /// Weight2 and Size2 cell tags. loaddata_RunWorkerCompleted calls it after binding, so the
        /// tags match the new rows.
        /// </summary>
        private void ClearValues()
        {
            InputErrorMessage = null;
            this.packageNameTB.Text = "";
            this.WeightTB.Text = "0";
            this.SizeTB.Text = "0.0";
            this.AmountTB.Text = "0";
            this.packageRemarkTB.Text = "";

            foreach (DataGridViewRow row in dgv1.Rows)
            {
                // Per-unit weight is Weight / Amount; for example 30 kg over 4 pieces gives Per
                // 7.5, which Evaluate multiplies by the pack amount.
                row.Cells["Weight2"].Tag = new TempData() { Per = Convert.ToDecimal(dgv1["Weight", row.Index].Value) / Convert.ToInt32(dgv1["Amount", row.Index].Value) };
                row.Cells["Size2"].Tag = new TempData() { Per = Convert.ToDecimal(dgv1["Size", row.Index].Value) / Convert.ToInt32(dgv1["Amount", row.Index].Value) };
            }
        }

        /// <summary>
        /// When the form is hosted inside another form, that host is closed instead of only this
        /// form.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (ParentForm != null)
                ParentForm.Close();
            else
                Close();
        }

        /// <summary>
        /// Returns the IDs of rows whose Checked cell equals returnChecked; a null Checked value
        /// converts to false, so it counts as unchecked.
        /// </summary>
        private List<Guid> GetSelected(WD_DataGridView dgv, string IDClumnsName, bool returnChecked)
        {
            List<Guid> ids = new List<Guid>();
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (returnChecked)
                {
                    if (Convert.ToBoolean(row.Cells["Checked"].Value) == true)
                    {
                        // The ID cell is parsed with Guid.Parse, so every row needs a valid GUID
                        // there.
                        ids.Add(Guid.Parse(row.Cells[IDClumnsName].Value.ToString()));
                    }
                }
                else
                {
                    if (Convert.ToBoolean(row.Cells["Checked"].Value) == false)
                    {
                        ids.Add(Guid.Parse(row.Cells[IDClumnsName].Value.ToString()));
                    }
                }
            }
            return ids;
        }

        /// <summary>
        /// Adds up pack amount, weight and size over the checked dgv1 rows and, for unchecked rows,
        /// puts the full values back. With needRefreshTextBox true it writes the totals to the text
        /// boxes; with false it only checks what is already in them and sets InputErrorMessage.
        /// </summary>
        private void Evaluate(bool needRefreshTextBox, string EditingColumnName)
        {
            InputErrorMessage = null;
            decimal weight = 0;
            decimal size = 0;
            int amount = 0;

            foreach (DataGridViewRow row in this.dgv1.Rows)
            {
                // EditedFormattedValue is read because a checkbox click is not committed to Value
                // yet while the cell is still being edited.
                if ((bool)(row.Cells["Checked"].EditedFormattedValue) == true)
                {
                    DataGridViewCell editingCell = null;
                    if (EditingColumnName != null)
                    {
                        // Set for every checked row, not just the row that was edited, so a column
                        // edit recomputes that column for all checked rows.
                        editingCell = row.Cells[EditingColumnName];
                    }


                    if (EditingColumnName == "Amount2")
                    {
                        int val = row.Cells["Amount2"].EditedFormattedValue.Int();
                        int max = this.dgv1["Amount", editingCell.RowIndex].Value.Int();
                        // A zero or negative pack amount, or one above the row's Amount, is
                        // replaced with the full Amount; for example Amount 10 with 15 entered
                        // becomes 10.
                        if (val <= 0)
                        {
                            editingCell.Value = max;
                        }
                        if (val > max)
                        {
                            editingCell.Value = max;
                        }
                        TempData weightTempData = row.Cells["Weight2"].Tag as TempData;
                        weightTempData.Total = weightTempData.Per * editingCell.Value.Int();
                        TempData sizeTempData = row.Cells["Size2"].Tag as TempData;
                        sizeTempData.Total = sizeTempData.Per * editingCell.Value.Int();
                        // The pack weight is the amount times the per-unit tag, rounded to one
                        // decimal; for example 3 pieces at Per 7.5 gives 22.5.
                        row.Cells["Weight2"].Value = Math.Round((editingCell.Value.Int()) * weightTempData.Per, 1);
                        row.Cells["Size2"].Value = Math.Round((editingCell.Value.Int()) * sizeTempData.Per, 1);

                        amount += editingCell.Value.Int();
                        weight += Convert.ToDecimal(row.Cells["Weight2"].Value);
                        size += Convert.ToDecimal(row.Cells["Size2"].Value);
                    }
                    else if (EditingColumnName == "Weight2" || EditingColumnName == "Size2")
                    {
                        // A negative weight or size entry is turned positive before it is summed,
                        // so -5 becomes 5.
                        if (Convert.ToDecimal(editingCell.Value) < 0)
                        {
                            editingCell.Value = Math.Abs(Convert.ToDecimal(editingCell.Value));
                        }
                        if (EditingColumnName == "Weight2")
                        {
                            weight += Convert.ToDecimal(editingCell.Value);
                        }
                        if (EditingColumnName == "Size2")
                        {
                            size += Convert.ToDecimal(editingCell.Value);
                        }
                    }

                    // With no edited column, for example after a checkbox click, the stored values
                    // of each checked row are summed as they are.
                    if (EditingColumnName == null)
                    {
                        amount += Convert.ToInt32(row.Cells["Amount2"].Value);
                        weight += Convert.ToDecimal(row.Cells["Weight2"].Value);
                        size += Convert.ToDecimal(row.Cells["Size2"].Value);
                    }
                }
                else
                {
                    // An unchecked row gets its full Weight, Size and Amount back in the pack
                    // columns, so a row packs in full if it is checked again.
                    InitEditBox(false, row);
                }
            }
            InputErrorMessage = null;

            // Packing calls this after validationProvider1.Validate() has returned true; the first
            // failing check sets the message and ends the method.
            if (needRefreshTextBox == false)
            {
                if (decimal.Parse(WeightTB.Text) <= 0)
                {
                    InputErrorMessage = "重量必须大于0";
                    return;
                }
                decimal d;
                // Size may be left blank; only a number below zero is rejected.
                if (SizeTB.Text.Trim() != "" && decimal.TryParse(SizeTB.Text, out d) && decimal.Parse(SizeTB.Text) < 0)
                {
                    InputErrorMessage = "如果要输入体积，则必须输入非负的数字";
                    return;
                }
                if (int.Parse(AmountTB.Text) <= 0)
                {
                    InputErrorMessage = "货物件数不合法";
                    return;
                }
            }
            else
            {
                // Weight is shown with no decimals and size with one; for example a weight total
                // of 22.4 becomes "22".
                if (EditingColumnName == "Amount2")
                {
                    AmountTB.Text = amount.ToString();
                    WeightTB.Text = string.Format("{0:F0}", weight);
                    SizeTB.Text = string.Format("{0:F1}", size);
                }
                if (EditingColumnName == "Weight2")
                {
                    WeightTB.Text = string.Format("{0:F0}", weight);
                }
                if (EditingColumnName == "Size2")
                {
                    SizeTB.Text = string.Format("{0:F1}", size);
                }
                if (EditingColumnName == null)
                {
                    AmountTB.Text = amount.ToString();
                    WeightTB.Text = string.Format("{0:F0}", weight);
                    SizeTB.Text = string.Format("{0:F1}", size);
                }
            }
        }

        /// <summary>
        /// 检测网络
        /// </summary>
        bool detectNet()
        {
            // The result of NetWorkHelper.IsConnectedToInternet decides the outcome; on false the
            // user gets a message and the caller stops.
            if (NetWorkHelper.IsConnectedToInternet() == false)
            {
                this.message("当前网络连接状态不好,请检测网络连是否正常，然后重试!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Order of checks: network and permission, at least one checked good, the validators, then
        /// Evaluate's own checks. Only then does the background pack start.
        /// </summary>
        private void Packing(object sender, EventArgs e)
        {
            if (this.SizeTB.Text.Trim() == "")
                this.SizeTB.Text = "";

            if (detectNet() && this.ValidatePower(PackOperateType.Packing))
            {
                if (GetSelected(this.dgv1, "ID", true).Count > 0)
                {
                    if (validationProvider1.Validate())
                    {
                        // Checks the typed totals without overwriting them, so values the user
                        // changed by hand in the text boxes are kept for the package.
                        Evaluate(needRefreshTextBox: false, EditingColumnName: null);
                        if (InputErrorMessage != null)
                        {
                            error(); return;
                        }
                        this._Asynwork(PackOperateType.Packing);

                    }
                }
                else
                {
                    message("没有货物被选中");
                }
            }
        }

        /// <summary>
        /// Both buttons are disabled here; wdBackgroundWorker1_RunWorkerCompleted turns them back
        /// on.
        /// </summary>
        private void UnPacking(object sender, EventArgs e)
        {
            if (detectNet() && this.ValidatePower(PackOperateType.UnPacking))
            {
                if (GetSelected(this.dgv2, "ID", true).Count > 0)
                {
                    this.PackBT.Enabled = this.UnPackBT.Enabled = false;
                    this._Asynwork(PackOperateType.UnPacking);

                }
                else
                {
                    message("没有包被选中");
                }
            }
        }

        /// <summary>
        /// Only one pack or unpack can run at a time; a second request while the worker is busy
        /// gets a message and is dropped.
        /// </summary>
        private void _Asynwork(PackOperateType isPacking)
        {
            if (this.wdBackgroundWorker1.IsBusy)
            {
                MessageLanguage.ShowWorkerIsBusy();
                return;
            }

            // The operation type becomes e.Argument in wdBackgroundWorker1_DoWork, which casts it
            // back to choose _Packing or _UnPacking.
            this.wdBackgroundWorker1.RunWorkerAsync(isPacking);
        }

        private bool 没有打包拆包权限()
        {
            // Returns true when power.ValidatePermissionMenun reports no permission for
            // PermissionType.FrmPackagingbutton1.
            return power.ValidatePermissionMenun(PermissionType.FrmPackagingbutton1) == false;
        }

        /// <summary>
        /// Without permission both buttons are disabled. A Packing or UnPacking request then
        /// returns false, while PackOperateType.None (from Load) returns true.
        /// </summary>
        private bool ValidatePower(PackOperateType type)
        {
            string message = null;
            if (没有打包拆包权限())
            {
                PackBT.Enabled = UnPackBT.Enabled = false;
            }
            if (type == PackOperateType.Packing && 没有打包拆包权限())
            {
                message = "没有打包拆包权限";
                return false;
            }
            if (type == PackOperateType.UnPacking && 没有打包拆包权限())
            {
                message = "没有打包拆包权限";
                return false;
            }


            if (IsFormloading == false && message != null)
            {
                MessageBox.Show(message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs on the worker thread. It builds a new package from the text boxes and the checked
        /// goods, lists what stays unpacked per good, and sends both in one Packaging call.
        /// </summary>
        private bool _Packing()
        {
            SortableBindingList<ConsignmentGood> view = this.dgv1.DataSource as SortableBindingList<ConsignmentGood>;
            ConsignmentBillPackage package = new ConsignmentBillPackage();
            package.ID = Guid.NewGuid();
            package.Name = this.packageNameTB.Text;
            package.Weight = Decimal.Parse(this.WeightTB.Text);
            package.Size = package.Size = this.SizeTB.Text.Trim() == "" ? 0 : Decimal.Parse(this.SizeTB.Text);
            package.Amount = Int32.Parse(this.AmountTB.Text);
            package.Remark = packageRemarkTB.Text;
            package.CorporationID = corpID;
            package.UserID = AppContext.User.ID;
            package.UserName = AppContext.User.U_UserName;
            package.State = ConsignmentBillPackageStates.UnPackaging;
            package.Type = ConsignmentBillPackageTypes.Packaging;
            package.DelFlag = DelFlags.UnDelete;
            package.ConsignmentBillSN = SNCode.Text;
            package.RealName = AppContext.User.EmployeeName;
            package.AddTime = AppContext.CurrentTime;
            package.Goods = view.Where(x => GetSelected(this.dgv1, "ID", true).Contains(x.ID)).ToArray();
            package.UnitType = package.Goods[0].UnitType;
            // Unchecked goods go back in full, and checked goods keep whatever was not packed. A
            // fully packed checked good does not appear in RemainGoods.
            List<Guid> unchecked_ids = GetSelected(this.dgv1, "ID", false);
            List<ConsignmentGood> remainGoods = new List<ConsignmentGood>();
            foreach (ConsignmentGood item in view)
            {
                ConsignmentGood remainGood = new ConsignmentGood();
                remainGood.ID = item.ID;
                remainGood.ConsignmentBillSN = item.ConsignmentBillSN;
                remainGood.UserID = item.UserID;
                remainGood.CorporationID = item.CorporationID;
                remainGood.UserName = item.UserName;
                remainGood.RealName = item.RealName;
                remainGood.Name = item.Name;
                remainGood.AddTime = item.AddTime;
                remainGood.UnitType = item.UnitType;
                remainGood.DelFlag = item.DelFlag;
                remainGood.Weight = item.Weight - item.Weight2;
                remainGood.Size = item.Size - item.Size2;
                remainGood.Amount = item.Amount - item.Amount2;
                remainGood.InsuranceAmount = item.InsuranceAmount;
                ConsignmentGood goodNode = remainGood;

                // An unchecked good keeps its full amount, weight and size unchanged.
                if (unchecked_ids.Contains(item.ID))
                {
                    goodNode.Amount = item.Amount;
                    goodNode.Weight = item.Weight;
                    goodNode.Size = item.Size;
                    remainGoods.Add(goodNode);
                }
                if (item.Checked == true)
                {
                    // The remainder is proportional to the unpacked pieces; for example Amount 10,
                    // Weight 50 and Amount2 4 leave Amount 6 and Weight 50 - 50/10*4 = 30.
                    if (item.Amount2 < item.Amount)
                    {
                        goodNode.Amount = item.Amount - item.Amount2;
                        goodNode.Weight = item.Weight - item.Weight / item.Amount * item.Amount2;
                        goodNode.Size = item.Size - item.Size / item.Amount * item.Amount2;
                        remainGoods.Add(goodNode);
                    }
                }
            }
            package.RemainGoods = remainGoods.ToArray();
            // Result codes: 1 success, 0 server error, -1 bill state changed, -2 some good not in
            // stock; any other value returns false with no message.
            int result = wcf2.Packaging(SNCode.Text, corpID, package);
            if (result == 1)
            {
                return true;
            }
            else if (result == 0)
            {
                message("打包过程中发生错误");
                return false;
            }
            else if (result == -1)
            {
                message("托运单状态已改变了，因此无法打包");
                return false;
            }
            else if (result == -2)
            {
                message("某个货物未入库，因此无法打包!");
                return false;
            }
            return false;
        }

        /// <summary>
        /// Runs on the worker thread. After a yes/no confirmation it calls UnPackaging once per
        /// checked package.
        /// </summary>
        private bool _UnPacking()
        {
            string confirmText = "货物拆包后，所有未打包货物都将做未入库处理。是否确认拆包？";
            // The longer warning is kept only when the ConsignmentBill4d process is set up for
            // this corporation.
            if (ProcessSetwcf.ExistsProcess(AllProcesses.ConsignmentBill4d, corpID) == false) confirmText = "是否确认拆包？";
            if (MessageBox.Show(this, confirmText, "警告", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The loop stops at the first failure code; packages already handled earlier in
                // the loop are not reverted here.
                foreach (Guid id in GetSelected(dgv2, "ID", true))
                {
                    int result = wcf2.UnPackaging(id, corpID, SNCode.Text);
                    if (result == -1)
                    {
                        message("托运单状态已经被更改,不允许进行操作"); return false;
                    }
                    if (result == 0)
                    {
                        message("拆包过程中发生异常,可能和其他用户操作冲突,请稍后重试"); return false;
                    }
                    if (result == -2)
                    {
                        message("包不存在,可能已经被其他用户删除"); return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Locks the package inputs and both action buttons; the grids and the close button stay
        /// usable.
        /// </summary>
        private void Disable()
        {
            this.packageNameTB.Enabled = false;
            this.packageRemarkTB.Enabled = false;
            this.SizeTB.Enabled = false;
            this.AmountTB.Enabled = false;
            this.WeightTB.Enabled = false;
            this.PackBT.Enabled = false;
            this.UnPackBT.Enabled = false;
        }

        /// <summary>
        /// Starts loading the data, then disables editing when the permission check, the process
        /// setting or the bill's branch and state rules forbid packing here.
        /// </summary>
        private void FrmConsignmentToPackage_Load(object sender, EventArgs e)
        {
            if (detectNet())
            {
                IsFormloading = true;

                Control.CheckForIllegalCrossThreadCalls = false;
                // Puts the corporation name in front of the existing title text; each call adds it
                // again.
                this.TitleLabel.Text = this.TitleLabel.Text.Insert(0, AppContext.User.CorporationName);
                this.ClearValues();
                this.initDataGridViews();
                // The data loads in the background while the checks below run on the UI thread.
                this.wdBackgroundWorker2.Run();
                this.ValidatePower(PackOperateType.None);
                // Without the ConsignmentBill2b process set up for the corporation, packing and
                // unpacking are disabled.
                if (ProcessSetwcf.ExistsProcess(AllProcesses.ConsignmentBill2b, corpID) == false)
                {
                    Disable();
                }

                ConsignmentBill4D consignmentBill = wcf2.GetBySN(SNCode.Text, corpID);
                if (consignmentBill != null)
                {
                    // Packing is only allowed at the branch where the bill started, and only while
                    // the bill is Received or InStock.
                    if (consignmentBill.BranchInfoIDStart != consignmentBill.BranchInfoID)
                    {
                        Disable();
                        return;
                    }
                    if (consignmentBill.State != ConsignmentBillStates.Received && consignmentBill.State != ConsignmentBillStates.InStock)
                    {
                        Disable();
                        return;
                    }
                    // A user with a parent branch must match the bill's starting parent branch; if
                    // they also have a branch, it must match the bill's branch.
                    if (AppContext.User.ParentBranchID != null)
                    {
                        if (consignmentBill.ParentBranchInfoIDStart != AppContext.User.ParentBranchID.Value)
                        {
                            Disable();
                            return;
                        }
                        if (AppContext.User.BranchID != null)
                        {
                            if (AppContext.User.BranchID != consignmentBill.BranchInfoID)
                            {
                                Disable();
                                return;
                            }
                        }
                    }
                }
                else
                {
                    // A bill that cannot be found disables the whole form, not only the inputs.
                    this.Enabled = false;
                }
            }
        }
        
        /// <summary>
        /// Runs the whole Load sequence again, including the network check, the bill checks and the
        /// title prefix.
        /// </summary>
        private void reload()
        {
            this.FrmConsignmentToPackage_Load(null, null);
        }

        private void dgv1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits to Weight2, Size2 or Amount2 recompute totals; the name of the edited
            // column decides which branch of Evaluate runs.
            string column = this.dgv1.Columns[e.ColumnIndex].Name;
            if (this.EvaluateColumn.Contains(column))
            {
                this.Evaluate(true, column);
                if (InputErrorMessage != null)
                {
                    error();
                }
            }
        }

        /// <summary>
        /// Copies the full Weight, Size and Amount into Weight2, Size2 and Amount2. A null row list
        /// means all dgv1 rows; isChecked true limits it to checked rows, false to unchecked rows,
        /// and null to every row.
        /// </summary>
        private void InitEditBox(bool? isChecked = null, params DataGridViewRow[] row)
        {
            System.Collections.IList rows;
            if (row == null)
                rows = this.dgv1.Rows;
            else
                rows = row;
            foreach (DataGridViewRow r in rows)
            {

                bool check = Convert.ToBoolean(r.Cells["Checked"].EditedFormattedValue);
                if (isChecked != null)
                {
                    if ((bool)isChecked)
                    {
                        if (check == false)
                        {
                            continue;
                        }
                    }
                    else
                    {
                        if (check == true)
                        {
                            continue;
                        }
                    }
                }

                r.Cells["Weight2"].Value = r.Cells["Weight"].Value;
                r.Cells["Size2"].Value = r.Cells["Size"].Value;
                r.Cells["Amount2"].Value = r.Cells["Amount"].Value;
            }
        }


        /// <summary>
        /// Clicking a checkbox recomputes all totals so the text boxes follow the checked rows.
        /// </summary>
        private void dgv1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv1.Columns[e.ColumnIndex].Name == "Checked")
            {
                Evaluate(true, null);
            }
        }

        private void dgv1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv1.Columns[e.ColumnIndex].Name == "Checked")
            {
                Evaluate(true, null);
            }
        }

        /// <summary>
        /// Runs on the worker thread, and its bool result decides whether the completion handler
        /// reloads the grids.
        /// </summary>
        private void wdBackgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            IsFormloading = false;
            // Both buttons stay disabled while the operation runs, so it cannot be started twice.
            this.PackBT.Enabled = this.UnPackBT.Enabled = false;
            // A user with both a parent branch and a non-empty branch gets the bill fetched again.
            // If its starting branch no longer equals its branch, the operation is refused with
            // result false.
            if (TaldaNia.LeasedLine.WinForm.Business.AppContext.User.ParentBranchID != null
                && TaldaNia.LeasedLine.WinForm.Business.AppContext.User.BranchID != null
                && TaldaNia.LeasedLine.WinForm.Business.AppContext.User.BranchID.Value != Guid.Empty)
            {
                ConsignmentBill4D consignmentBill = wcf2.GetBySN(SNCode.Text, this.corpID);
                if (consignmentBill.BranchInfoIDStart != consignmentBill.BranchInfoID)
                {
                    e.Result = false;
                    message("当前托运单的状态已被其他用户更改了,因此您无法进行打包拆包操作");
                    return;
                }
            }

            if ((PackOperateType)e.Argument == PackOperateType.Packing)
            {
                e.Result = _Packing();
            }
            else
            {
                e.Result = _UnPacking();
            }

        }

        /// <summary>
        /// Shows whatever Evaluate last left in InputErrorMessage.
        /// </summary>
        private void error()
        {
            this.message(InputErrorMessage);
        }

        private void message(string key)
        {
            MessageBox.Show(key);
        }

        /// <summary>
        /// Runs when a typed value cannot be stored in a dgv1 cell. It works out a fallback from
        /// the base column, whose name is the edited column's name without its last character
        /// (Weight2 to Weight), and puts it back for bad input.
        /// </summary>
        private void dgv1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            DataGridViewCell cell = this.dgv1[e.ColumnIndex, e.RowIndex];
            string val = cell.EditedFormattedValue.ToString();
            string columnName = this.dgv1.Columns[e.ColumnIndex].Name;
            object original = this.dgv1[columnName.Substring(0, columnName.Length - 1), e.RowIndex].Value;
            if (columnName == "Amount2")
            {
                original = this.dgv1["Amount", e.RowIndex].Value.Int();
            }
            else
            {
                // Fallback for weight or size is base / Amount * Amount2; for example Weight 50,
                // Amount 10 and Amount2 4 give 20.
                original = Convert.ToDecimal(this.dgv1[columnName.Substring(0, columnName.Length - 1), e.RowIndex].Value) / this.dgv1["Amount", e.RowIndex].Value.Int() * this.dgv1["Amount2", e.RowIndex].Value.Int();
            }

            decimal d;
            if (!decimal.TryParse(val, out d))
            {
                cell.Value = original;
            }
            else
            {
                // Amount2 must also be a whole number in int range; input such as "2.5" shows a
                // message and puts back the full Amount.
                if (columnName == "Amount2")
                {
                    int v = 0;
                    if (!int.TryParse(val, out v))
                    {
                        MessageBox.Show("输入的数字范围不正确");
                        cell.Value = original;
                    }
                }
                else
                {
                    // A weight or size above the fallback, after Convert.ToInt32 rounds it, is
                    // replaced by the fallback; with fallback 20, typing 25 gives 20.
                    if (Convert.ToDecimal(val) > Convert.ToInt32(original))
                    {
                        cell.Value = original;
                    }
                }
            }
            // Leaves the event uncanceled after any value has been put back.
            e.Cancel = false;
        }

        private void loaddata_DoWork(object sender, DoWorkEventArgs e)
        {
            // Service calls run here off the UI thread; the grids are only touched in
            // loaddata_RunWorkerCompleted.
            e.Result = getdata();
        }

        private void loaddata_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            loaddata(e.Result);
            // ClearValues must follow loaddata so the per-unit tags go onto the newly bound rows.
            this.ClearValues();
        }

        /// <summary>
        /// Turns the buttons back on after either operation; on success it reloads both grids.
        /// </summary>
        private void wdBackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.PackBT.Enabled = this.UnPackBT.Enabled = true;
            bool s = (bool)e.Result;
            if (s == true)
            {
                this.wdBackgroundWorker2.Run();
            }
        }

        /// <summary>
        /// Shows a hand cursor over the link-like Name and Print cells; header cells are skipped.
        /// </summary>
        private void dgv2_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                string columnName = dgv2.Columns[e.ColumnIndex].Name;
                if (columnName == "Name" || columnName == "Print")
                    dgv2.Cursor = Cursors.Hand;
            }
        }

        private void dgv2_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                string columnName = dgv2.Columns[e.ColumnIndex].Name;
                if (columnName == "Name" || columnName == "Print")
                    dgv2.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Shows package names as blue underlined links and fills every Print cell with underlined
        /// print text.
        /// </summary>
        private void dgv2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string columnName = dgv2.Columns[e.ColumnIndex].Name;
            if (columnName == "Name")
            {
                e.CellStyle.ForeColor = Color.Blue;
                e.CellStyle.Font = new Font(e.CellStyle.Font.FontFamily, 8.5f, FontStyle.Underline);
            }
            if (columnName == "Print")
            {
                e.Value = "打印";
                e.CellStyle.Font = new Font(e.CellStyle.Font.FontFamily, 8.5f, FontStyle.Underline);
            }
        }

        /// <summary>
        /// The print row has the package fields plus numbered column sets for at most two goods;
        /// goods after the second are not added.
        /// </summary>
        private void dgv2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            string columnName = dgv2.Columns[e.ColumnIndex].Name;
            if (columnName == "Print")
            {
                Guid guid = Guid.Parse(dgv2["ID", e.RowIndex].Value.ToString());
                ConsignmentBillPackage cbp = dgv2.Rows[e.RowIndex].DataBoundItem as ConsignmentBillPackage;
                IList<PackageGood> packageGoods = wcf2.GetPackagesGoodsByPackageID(guid);
                DataTable dt = new DataTable();
                dt.Columns.AddRange(
                          new DataColumn[] { 
                            new DataColumn("PackageName",typeof(string)),
                            new DataColumn("PackageWeight", typeof(string)),
                            new DataColumn("PackageSize",typeof(string)),
                            new DataColumn("PackageAmount",typeof(string)),
                            new DataColumn("PackageRemark",typeof(string)),
                            new DataColumn("PackageSN",typeof(string)),
                          });
                for (int i = 1; i <= 2; i++)
                {
                    dt.Columns.AddRange(
                           new DataColumn[]{
                            new DataColumn("序号"+i,typeof(string)),
                            new DataColumn("货物名称"+i,typeof(string)), 
                            new DataColumn("包装"+i,typeof(string)),                           
                            new DataColumn("数量/件"+i,typeof(string)),
                            new DataColumn("重量/kg"+i, typeof(string)),                     
                            new DataColumn("体积/m3"+i,typeof(string)),
                            });
                }
                DataRow row = dt.NewRow();
                for (int i = 1; i <= 2; i++)
                {
                    if (i == 1)
                    {
                        // Reads the first good, so a package with no goods would fail here.
                        PackageGood pgTemp = packageGoods[0];
                        row["PackageName"] = cbp.Name;
                        row["PackageWeight"] = string.Format("{0:F0}", cbp.Weight);
                        row["PackageSize"] = string.Format("{0:F1}", cbp.Size);
                        row["PackageAmount"] = cbp.Amount.ToString();
                        row["PackageRemark"] = cbp.Remark;
                        row["PackageSN"] = cbp.SN;
                    }
                    // The slot is filled only if that good exists, so a package with one good
                    // leaves the second slot's columns empty.
                    if (i <= 2 && i <= packageGoods.Count)
                    {
                        PackageGood pg = packageGoods[i - 1];
                        row["序号" + i] = i.ToString();
                        row["货物名称" + i] = pg.Name;
                        row["包装" + i] = pg.UnitType;
                        row["数量/件" + i] = pg.Amount.ToString();
                        row["重量/kg" + i] = string.Format("{0:F0}", pg.Weight);
                        row["体积/m3" + i] = string.Format("{0:F1}", pg.Size);
                    }

                }
                dt.Rows.Add(row);
                // The one-row table goes to the print dialog using the ConsignmentBillPackageInfo
                // template type.
                FrmPrintDialog f = new FrmPrintDialog(dt, TypeCodeEnum.ConsignmentBillPackageInfo);
                f.ShowDialog();
            }
        }

        private void dgv1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string columnName = dgv1.Columns[e.ColumnIndex].Name;
            if (columnName == "Weight2" || columnName == "Size2")
            {
                // Stores the per-unit base value as text with one decimal; for example Weight 50
                // over Amount 4 gives "12.5".
                this.dgv1[columnName, e.RowIndex].Tag = string.Format("{0:f1}", Convert.ToDecimal(dgv1[columnName.Substring(0, columnName.Length - 1), e.RowIndex].Value) / Convert.ToInt32(dgv1["Amount", e.RowIndex].Value));
            }

        }

        /// <summary>
        /// Clicking a package name opens its goods list in a modal window, keyed by the row's ID.
        /// </summary>
        private void dgv2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            string columnName = dgv2.Columns[e.ColumnIndex].Name;
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (columnName == "Name")
                {
                    FrmPackageList f = new FrmPackageList(Guid.Parse(dgv2["ID", e.RowIndex].Value.ToString()));
                    f.ShowDialog();
                }
            }
        }

        private void dgv1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0)
                return;
            // Reads the column name after rejecting the row-header column, where the index is
            // negative.
            string columnName = dgv1.Columns[e.ColumnIndex].Name;
        }

        private void dgv1_SelectionChanged(object sender, EventArgs e)
        {

        }
    }
}
