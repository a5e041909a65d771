/*
 * Embeds child forms inside the pages of a tab control so each tab shows one full-page form. On
 * load, the first page gets an activation form. Each later tab change disposes whatever the
 * selected page holds and builds a fresh form, chosen by the page's Name. The Selecting handler
 * runs before that change. Unless AppContext.IsHaveExchange() returns true, it blocks three of the
 * pages and shows an error box.
 */
using System;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.ExchangeManage
{
    /// <summary>
    /// 交换代码tabpage
    /// </summary>
    public partial class FrmExchangeCodeTabpage : FormBase
    {
        public FrmExchangeCodeTabpage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the first page with the activation form so the page shown first is not empty;
        /// other pages get their forms only from the SelectedIndexChanged handler.
        /// </summary>
        private void FrmExchangeCodeTabpage_Load(object sender, EventArgs e)
        {
            //添加第一个子窗体
            FrmExchangeActivation m_form = new FrmExchangeActivation();
            // A Form must stop being top-level before it can be added to another control's
            // Controls.
            m_form.TopLevel = false;
            m_form.Visible = true;
            m_form.Dock = DockStyle.Fill;
            // With no tab pages the form is still created and shown, but it is attached to
            // nothing.
            if (tabControlList.TabPages.Count != 0)
            {
                tabControlList.TabPages[0].Controls.Add(m_form);
            }

            m_form.Show();
        }

        private void tabControlList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each selection builds a new child form, so a tab keeps no state between visits.
            for (int i = tabControlList.TabPages[tabControlList.SelectedIndex].Controls.Count - 1; i >= 0; i--)
            {
                // Counts down because disposing a child removes it from the page's Controls
                // collection, which would shift the indices under a forward loop.
                tabControlList.TabPages[tabControlList.SelectedIndex].Controls[i].Dispose();
            }
            // Dispose releases the old forms; Clear then guarantees the page is empty before the
            // new form is added.
            tabControlList.TabPages[tabControlList.SelectedIndex].Controls.Clear();          
            // Case strings must match the designer's tab Name values; an unmatched name leaves the
            // page empty.
            switch (tabControlList.SelectedTab.Name)
            {
                case "tabPageExchangeCodeAcivation":
                    // Every case repeats the load pattern: leave top-level, dock to fill, add to
                    // the page looked up by the same name as the case, then show.
                    FrmExchangeActivation frmActivation = new FrmExchangeActivation();
                    frmActivation.TopLevel = false;
                    frmActivation.Visible = true;
                    frmActivation.Dock = DockStyle.Fill;
                    tabControlList.TabPages["tabPageExchangeCodeAcivation"].Controls.Add(frmActivation);
                    frmActivation.Show();
                    break;
                case "tabPageExchangeCodeSearch":
                    FrmExchangeCodeSearch frmCodeSearch = new FrmExchangeCodeSearch();
                    frmCodeSearch.TopLevel = false;
                    frmCodeSearch.Visible = true;
                    frmCodeSearch.Dock = DockStyle.Fill;
                    tabControlList.TabPages["tabPageExchangeCodeSearch"].Controls.Add(frmCodeSearch);
                    frmCodeSearch.Show();
                    break;
                case "tabPageFirewalls":
                    FrmFirewalls frmFirewalls = new FrmFirewalls();
                    frmFirewalls.TopLevel = false;
                    frmFirewalls.Visible = true;
                    frmFirewalls.Dock = DockStyle.Fill;
                    tabControlList.TabPages["tabPageFirewalls"].Controls.Add(frmFirewalls);
                    frmFirewalls.Show();
                    break;

                case "tabPageFriends":
                    FrmFriends frmFriends = new FrmFriends();
                    frmFriends.TopLevel = false;
                    frmFriends.Visible = true;
                    frmFriends.Dock = DockStyle.Fill;
                    tabControlList.TabPages["tabPageFriends"].Controls.Add(frmFriends);
                    frmFriends.Show();
                    break;

            }
        }

        private void tabControlList_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Selecting fires before SelectedIndexChanged, so cancelling here means the locked
            // forms are never built; the activation tab stays open so activation is always
            // reachable.
            if (e.TabPage.Name == "tabPageExchangeCodeSearch" || e.TabPage.Name == "tabPageFirewalls" || e.TabPage.Name == "tabPageFriends")
            {
                // Only the three names above are checked, so any other page, including activation,
                // is never blocked.
                if (!AppContext.IsHaveExchange())
                {

                    // Cancelling keeps the previous tab selected, so its child form stays as it
                    // was and no new form is built.
                    e.Cancel = true;
                    MessageBox.Show("您还没有激活!无法进行操作！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
        }
    }
}
