/*
 * Shows an account recharge form that fills in the company account and its formatted balance when
 * it loads, then offers two tabs that each take a whole-number amount. Each tab's Next button
 * checks the amount with isPositiveInt and against the server's minimum recharge. It then passes a
 * bank code, the amount and a numeric recharge type to GoRechargeWeb. GoRechargeWeb builds a query
 * string from the current user's details and opens it in IEXPLORE.EXE against the cached main
 * website address. The bank tab reads its bank from a page in the embedded browser, while the
 * other tab sends a fixed code.
 */
namespace TaldaNia.LeasedLine.WinForm.Finance
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Windows.Forms;
    using TaldaNia.LeasedLine.Ent;
    using TaldaNia.LeasedLine.IBll;
    using TaldaNia.LeasedLine.WinForm.Business;
    using AppContext = TaldaNia.LeasedLine.WinForm.Business.AppContext;
    using TaldaNia.LeasedLine.WinForm.BusinessGate;
    using TaldaNia.LeasedLine.WinForm.Controls;
    using TaldaNia.LeasedLine.WinForm.UIBase;

    /// <summary>
    /// InitializeComponent creates every control field. The two service proxies come from field
    /// initializers instead, so they exist before the constructor body runs.
    /// </summary>
    public class FrmAccountRecharge : FormBase
    {
        private ButtonX btnNext_wy;
        private ButtonX btnNext_zfb;
        private IContainer components;
        /// <summary>
        /// One proxy per form instance, reused by the Load handler on every open of this form.
        /// </summary>
        private IUserAccountBll usercountproxies = WCFServiceProxies.Build<IUserAccountBll>();
        private Label label1;
        private Label label10;
        private Label label12;
        private Label label2;
        private Label label25;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        /// <summary>
        /// Both Next handlers read the minimum recharge through this proxy on each click.
        /// </summary>
        private ISystemSettingBll systemsetting = WCFServiceProxies.Build<ISystemSettingBll>();
        private TabPage tabChinabank;
        private TabControl tabPrepaidPhoneWay;
        private TabPage tabPayPal;
        private UnderLineTextBox txtMoney;
        private TextBox txtRechargeMoney_wy;
        private TextBox txtRechargeMoney_zfb;
        private UnderLineTextBox txtRechargeAccount;
        private WebBrowser wbInternetBanking;
        private ImageList imageList1;

        public FrmAccountRecharge()
        {
            // This call must come first, because wbInternetBanking is created inside
            // InitializeComponent and setting its Url earlier would dereference null.
            this.InitializeComponent();
            // The bank-picker page is loaded from the Html folder next to the executable.
            this.wbInternetBanking.Url = new Uri(AppDomain.CurrentDomain.BaseDirectory + "Html/AccountRecharge.html", UriKind.Absolute);
        }

        /// <summary>
        /// ShowDialog blocks this form until the FrmFundAccount dialog is closed.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            new FrmFundAccount().ShowDialog();
        }

        private void btnNext_wy_Click(object sender, EventArgs e)
        {
            // The embedded page keeps the chosen bank in this element's value, and an empty value
            // means no bank has been picked yet.
            string attribute = this.wbInternetBanking.Document.GetElementById("sp_selectbank").GetAttribute("value");
            if (attribute == "")
            {
                MessageBox.Show("请选择一个银行充值！");
                return;
            }
            // isPositiveInt would also reject an empty string, but this check gives the user a
            // separate message for a missing amount.
            if (this.txtRechargeMoney_wy.Text == "")
            {
                MessageBox.Show("充值金额不能为空！");
                return;
            }
            SystemSetting setting = this.systemsetting.GetSystemSetting();
            // The pattern check runs first, so Convert.ToDecimal only ever sees a plain digit
            // string. The minimum is fetched on every click, so a changed setting applies without
            // reopening the form.
            if (!isPositiveInt(this.txtRechargeMoney_wy.Text) || (Convert.ToDecimal(this.txtRechargeMoney_wy.Text) < setting.Minimumrecharge))
            {
                // The minimum is shown with two decimals, so a minimum of 50 reads "50.00" in the
                // message.
                MessageBox.Show("充值金额必须为大于" + string.Format("{0:N2}", setting.Minimumrecharge) + "的整数！");
                return;
            }
            decimal num = Convert.ToDecimal(this.txtRechargeMoney_wy.Text);
            // The enum is converted to its underlying integer, because GoRechargeWeb puts
            // rechargetype into the query as a number.
            int rechargetype = Convert.ToInt32(RechargeMethods.PayPal);
            this.GoRechargeWeb(attribute, num, rechargetype);
        }

        private void btnNext_zfb_Click(object sender, EventArgs e)
        {
            if (this.txtRechargeMoney_zfb.Text == "")
            {
                MessageBox.Show("充值金额不能为空！");
                return;
            }
            SystemSetting setting = this.systemsetting.GetSystemSetting();
            if (!isPositiveInt(this.txtRechargeMoney_zfb.Text) || (Convert.ToDecimal(this.txtRechargeMoney_zfb.Text) < setting.Minimumrecharge))
            {
                MessageBox.Show("充值金额必须为大于" + string.Format("{0:N2}", setting.Minimumrecharge) + "的整数！");
                return;
            }
            decimal num = Convert.ToDecimal(this.txtRechargeMoney_zfb.Text);
            // The payment URL always carries a selectbank parameter, so this path sends a fixed
            // code even though the user picks no bank.
            string selectbank = "ABC";
            int rechargetype = Convert.ToInt32(RechargeMethods.CloggingGroup);
            this.GoRechargeWeb(selectbank, num, rechargetype);
        }

        /// <summary>
        /// imageList1 was created with this.components as its container. Disposing components
        /// therefore releases the tab images before the base class disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FrmAccountRecharge_Load(object sender, EventArgs e)
        {
            // The account name is set outside the try, so it still shows when the balance call
            // fails.
            this.txtRechargeAccount.Text = AppContext.User.CorporationAccount;
            // N2 shows two decimals with grouping, e.g. 1234.5 becomes "1,234.50" under a culture
            // that uses comma groups.
            try
            {
                // If the service call throws, txtMoney keeps the empty text the designer left it
                // with, and only the network error is shown.
                this.txtMoney.Text = string.Format("{0:N2}", this.usercountproxies.GetUserAccountByCorporationID(AppContext.User.CorporationID).Balance);
            }
            catch (Exception)
            {
                MessageLanguage.ShowNetworkError();
            }
        }

        /// <summary>
        /// Text fields are UTF-8 URL-encoded because names may hold Chinese characters or '&amp;'.
        /// Numeric IDs are sent as they are. An amount typed as "+100" reaches the query as
        /// "total_fee=100".
        /// </summary>
        public void GoRechargeWeb(string selectbank, decimal totalmoney, int rechargetype)
        {
            string str = AppContext.User.ID.ToString();
            string corporationAccount = HttpUtility.UrlEncode(AppContext.User.CorporationAccount, Encoding.GetEncoding("utf-8"));
            string str3 = HttpUtility.UrlEncode(AppContext.User.CorporationName, Encoding.GetEncoding("utf-8"));
            string str4 = HttpUtility.UrlEncode(AppContext.User.EmployeeName, Encoding.GetEncoding("utf-8"));
            string str5 = HttpUtility.UrlEncode(AppContext.User.U_UserName, Encoding.GetEncoding("utf-8"));
            string str6 = AppContext.User.CorporationID.ToString();
            // The bank code is encoded like the other text fields, so any code a page supplies
            // cannot break the query.
            string bank = HttpUtility.UrlEncode(selectbank, Encoding.GetEncoding("utf-8"));
            // Amounts reach this method only after the whole-number check, so
            // totalmoney.ToString() prints no decimal separator: Convert.ToDecimal("100") gives
            // 100m, which prints as "100" under any culture.
            ServerInfo info = Cache.ServerInfoCache[ServerType.MainWebSite];
            // The query is appended with '?', so ServerIP must be a base URL that carries no query
            // of its own.
            Process.Start("IEXPLORE.EXE", info.ServerIP + "?userid=" + str + "&selectbank=" + bank + "&total_fee=" + totalmoney.ToString() + "&Account=" + corporationAccount + "&CorporationName=" + str3 + "&RealName=" + str4 + "&UserName=" + str5 + "&CorporationID=" + str6 + "&rechargetype=" + rechargetype.ToString());
        }

        public static bool isPositiveInt(string txt)
        {
            // Accepts an optional leading plus and digits with no leading zero: "+100" and "100"
            // pass, while "0100", "100.5" and "-5" fail.
            bool flag = Regex.IsMatch(txt, @"^\+?[1-9][0-9]*$");
            return flag;
        }

        /// <summary>
        /// Layout is suspended while the controls are built and resumed at the end. The tabs pick
        /// their icons by matching their ImageKey to the key names set on imageList1. The two Next
        /// buttons and the Load handler are wired up here, so renaming a handler means changing it
        /// here too.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmAccountRecharge));
            this.txtRechargeMoney_wy = new TextBox();
            this.txtRechargeMoney_zfb = new TextBox();
            this.panel2 = new Panel();
            this.tabPrepaidPhoneWay = new TabControl();
            this.tabChinabank = new TabPage();
            this.panel4 = new Panel();
            this.label6 = new Label();
            this.btnNext_wy = new ButtonX();
            this.label10 = new Label();
            this.label25 = new Label();
            this.panel3 = new Panel();
            this.wbInternetBanking = new WebBrowser();
            this.tabPayPal = new TabPage();
            this.label7 = new Label();
            this.btnNext_zfb = new ButtonX();
            this.label12 = new Label();
            this.label5 = new Label();
            this.imageList1 = new ImageList(this.components);
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.txtMoney = new UnderLineTextBox();
            this.label4 = new Label();
            this.txtRechargeAccount = new UnderLineTextBox();
            this.panel2.SuspendLayout();
            this.tabPrepaidPhoneWay.SuspendLayout();
            this.tabChinabank.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPayPal.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            this.txtRechargeMoney_wy.Anchor = AnchorStyles.Left;
            this.txtRechargeMoney_wy.Location = new Point(87, 8);
            this.txtRechargeMoney_wy.Name = "txtRechargeMoney_wy";
            this.txtRechargeMoney_wy.Size = new Size(111, 21);
            this.txtRechargeMoney_wy.TabIndex = 1;

            this.txtRechargeMoney_zfb.Anchor = AnchorStyles.Left;
            this.txtRechargeMoney_zfb.Location = new Point(304, 52);
            this.txtRechargeMoney_zfb.Name = "txtRechargeMoney_zfb";
            this.txtRechargeMoney_zfb.Size = new Size(119, 21);
            this.txtRechargeMoney_zfb.TabIndex = 1;

            this.panel2.Controls.Add(this.tabPrepaidPhoneWay);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 43);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(674, 425);
            this.panel2.TabIndex = 6;

            this.tabPrepaidPhoneWay.Controls.Add(this.tabChinabank);
            this.tabPrepaidPhoneWay.Controls.Add(this.tabPayPal);
            this.tabPrepaidPhoneWay.Dock = DockStyle.Fill;
            this.tabPrepaidPhoneWay.ImageList = this.imageList1;
            this.tabPrepaidPhoneWay.ItemSize = new Size(72, 21);
            this.tabPrepaidPhoneWay.Location = new Point(0, 0);
            this.tabPrepaidPhoneWay.Name = "tabPrepaidPhoneWay";
            this.tabPrepaidPhoneWay.SelectedIndex = 0;
            this.tabPrepaidPhoneWay.Size = new Size(674, 425);
            this.tabPrepaidPhoneWay.TabIndex = 6;

            this.tabChinabank.Controls.Add(this.panel4);
            this.tabChinabank.Controls.Add(this.panel3);
            this.tabChinabank.ImageKey = "网银充值.png";
            this.tabChinabank.Location = new Point(4, 25);
            this.tabChinabank.Name = "tabChinabank";
            this.tabChinabank.Padding = new Padding(3);
            this.tabChinabank.Size = new Size(666, 396);
            this.tabChinabank.TabIndex = 0;
            this.tabChinabank.Text = "网银充值";
            this.tabChinabank.UseVisualStyleBackColor = true;

            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.btnNext_wy);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Controls.Add(this.label25);
            this.panel4.Controls.Add(this.txtRechargeMoney_wy);
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Location = new Point(3, 353);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(660, 40);
            this.panel4.TabIndex = 5;

            this.label6.AutoSize = true;
            this.label6.ForeColor = Color.Red;
            this.label6.Location = new Point(70, 11);
            this.label6.Name = "label6";
            this.label6.Size = new Size(11, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "*";

            this.btnNext_wy.Anchor = AnchorStyles.Left;
            this.btnNext_wy.BackColor = Color.FromArgb(214, 226, 237);
            this.btnNext_wy.FlatAppearance.BorderColor = Color.FromArgb(118, 149, 177);
            this.btnNext_wy.FlatAppearance.MouseDownBackColor = Color.FromArgb(118, 149, 177);
            this.btnNext_wy.FlatAppearance.MouseOverBackColor = Color.FromArgb(229, 237, 245);
            this.btnNext_wy.FlatStyle = FlatStyle.Flat;
            this.btnNext_wy.Location = new Point(227, 6);
            this.btnNext_wy.Name = "btnNext_wy";
            this.btnNext_wy.Size = new Size(75, 23);
            this.btnNext_wy.TabIndex = 2;
            this.btnNext_wy.Text = "下一步";
            this.btnNext_wy.UseVisualStyleBackColor = false;
            this.btnNext_wy.Click += new EventHandler(this.btnNext_wy_Click);

            this.label10.Anchor = AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Location = new Point(6, 11);
            this.label10.Name = "label10";
            this.label10.Size = new Size(65, 12);
            this.label10.TabIndex = 1;
            this.label10.Text = "充值金额：";

            this.label25.Anchor = AnchorStyles.Left;
            this.label25.AutoSize = true;
            this.label25.Location = new Point(204, 11);
            this.label25.Name = "label25";
            this.label25.Size = new Size(17, 12);
            this.label25.TabIndex = 5;
            this.label25.Text = "元";

            this.panel3.Controls.Add(this.wbInternetBanking);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(660, 390);
            this.panel3.TabIndex = 6;

            this.wbInternetBanking.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.wbInternetBanking.Location = new Point(0, 0);
            this.wbInternetBanking.MinimumSize = new Size(20, 20);
            this.wbInternetBanking.Name = "wbInternetBanking";
            this.wbInternetBanking.ScrollBarsEnabled = false;
            this.wbInternetBanking.Size = new Size(670, 344);
            this.wbInternetBanking.TabIndex = 4;

            this.tabPayPal.Controls.Add(this.label7);
            this.tabPayPal.Controls.Add(this.btnNext_zfb);
            this.tabPayPal.Controls.Add(this.label12);
            this.tabPayPal.Controls.Add(this.txtRechargeMoney_zfb);
            this.tabPayPal.Controls.Add(this.label5);
            this.tabPayPal.ImageKey = "支付宝充值.png";
            this.tabPayPal.Location = new Point(4, 25);
            this.tabPayPal.Name = "tabPayPal";
            this.tabPayPal.Padding = new Padding(3);
            this.tabPayPal.Size = new Size(666, 396);
            this.tabPayPal.TabIndex = 1;
            this.tabPayPal.Text = "支付宝充值";
            this.tabPayPal.UseVisualStyleBackColor = true;

            this.label7.AutoSize = true;
            this.label7.ForeColor = Color.Red;
            this.label7.Location = new Point(288, 55);
            this.label7.Name = "label7";
            this.label7.Size = new Size(11, 12);
            this.label7.TabIndex = 7;
            this.label7.Text = "*";

            this.btnNext_zfb.Anchor = AnchorStyles.Left;
            this.btnNext_zfb.BackColor = Color.FromArgb(214, 226, 237);
            this.btnNext_zfb.FlatAppearance.BorderColor = Color.FromArgb(118, 149, 177);
            this.btnNext_zfb.FlatAppearance.MouseDownBackColor = Color.FromArgb(118, 149, 177);
            this.btnNext_zfb.FlatAppearance.MouseOverBackColor = Color.FromArgb(229, 237, 245);
            this.btnNext_zfb.FlatStyle = FlatStyle.Flat;
            this.btnNext_zfb.Location = new Point(298, 96);
            this.btnNext_zfb.Name = "btnNext_zfb";
            this.btnNext_zfb.Size = new Size(75, 23);
            this.btnNext_zfb.TabIndex = 2;
            this.btnNext_zfb.Text = "下一步";
            this.btnNext_zfb.UseVisualStyleBackColor = false;
            this.btnNext_zfb.Click += new EventHandler(this.btnNext_zfb_Click);

            this.label12.Anchor = AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.Location = new Point(430, 56);
            this.label12.Name = "label12";
            this.label12.Size = new Size(17, 12);
            this.label12.TabIndex = 4;
            this.label12.Text = "元";

            this.label5.Anchor = AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(227, 56);
            this.label5.Name = "label5";
            this.label5.Size = new Size(65, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "充值金额：";

            this.imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "支付宝充值.png");
            this.imageList1.Images.SetKeyName(1, "网银充值.png");
            this.imageList1.Images.SetKeyName(2, "线下充值.png");

            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtMoney);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtRechargeAccount);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(674, 43);
            this.panel1.TabIndex = 6;

            this.label1.Anchor = AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(165, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "充值账户：";

            this.label2.Anchor = AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(5, 19);
            this.label2.Name = "label2";
            this.label2.Size = new Size(89, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "请选择充值方式";

            this.label3.AutoSize = true;
            this.label3.Location = new Point(630, 19);
            this.label3.Name = "label3";
            this.label3.Size = new Size(17, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "元";

            this.txtMoney.Anchor = AnchorStyles.Left;
            this.txtMoney.BackColor = SystemColors.Control;
            this.txtMoney.BorderStyle = BorderStyle.None;
            this.txtMoney.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            this.txtMoney.ForeColor = Color.Maroon;
            this.txtMoney.Location = new Point(518, 18);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.ReadOnly = true;
            this.txtMoney.Size = new Size(109, 14);
            this.txtMoney.TabIndex = 3;

            this.label4.Anchor = AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(449, 19);
            this.label4.Name = "label4";
            this.label4.Size = new Size(65, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "账户余额：";

            this.txtRechargeAccount.Anchor = AnchorStyles.Left;
            this.txtRechargeAccount.BackColor = SystemColors.Control;
            this.txtRechargeAccount.BorderStyle = BorderStyle.None;
            this.txtRechargeAccount.Location = new Point(233, 18);
            this.txtRechargeAccount.Name = "txtRechargeAccount";
            this.txtRechargeAccount.ReadOnly = true;
            this.txtRechargeAccount.Size = new Size(164, 14);
            this.txtRechargeAccount.TabIndex = 5;
            this.txtRechargeAccount.Text = "样例企业";

            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(674, 468);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAccountRecharge";
            this.Text = "账户充值";
            this.Load += new EventHandler(this.FrmAccountRecharge_Load);
            this.panel2.ResumeLayout(false);
            this.tabPrepaidPhoneWay.ResumeLayout(false);
            this.tabChinabank.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.tabPayPal.ResumeLayout(false);
            this.tabPayPal.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
