/*
 * Lists one transport-side client's contacts in a grid and edits them through four text boxes
 * below it, calling the IContactBll service for every read and write. The client ID passed to the
 * constructor limits every query and is stamped on every new contact. On load the add, edit and
 * delete buttons are checked against permissions and the grid is bound. Selecting a row copies its
 * fields into the boxes, and Fill copies the boxes back into a Contact. Every add, edit or delete
 * passes the service's integer result to ShowResult, which rebinds the grid on success.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;

namespace TaldaNia.LeasedLine.WinForm.TrafficCapacity
{
    /// <summary>
    /// 运输方联系人：列表下方填写联系人资料，新增、修改、删除
    /// </summary>
    public partial class TransLinkManList : FormBase
    {
        /// <summary>
        /// 运输方编号
        /// </summary>
        private Guid clientInfoID;

        /// <summary>
        /// Reached only through the public constructor's this() call, so every instance carries a
        /// client ID.
        /// </summary>
        private TransLinkManList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 运输方联系人
        /// </summary>
        /// <param name="clientInfoID">运输方编号</param>
        public TransLinkManList(Guid clientInfoID)
            : this()
        {
            this.clientInfoID = clientInfoID;
        }

        private void TransLinkManList_Load(object sender, EventArgs e)
        {
            List<Button> buttonList = new List<Button>();
            buttonList.Add(this.btnAdd);
            buttonList.Add(this.btnEdit);
            buttonList.Add(this.btnDetele);
            ICheckPermissions checkPermissions = new CheckPermissions();
            // Permissions for the three buttons are looked up by the form's Name, and this happens
            // before the grid is first bound.
            checkPermissions.ValidatePermission(buttonList, this.Name);
            bind();
        }

        /// <summary>
        /// 绑定运输方的联系人
        /// </summary>
        private void bind()
        {
            IList<Contact> contacts = WCFServiceProxies.Build<IContactBll>().GetContactsByclientInfoIDAndType(ContactTypes.Transportation, this.clientInfoID);
            // SortableBindingList lets the rows be sorted by column header. The style list that
            // follows names six Contact properties, each with its header text, its order, and an
            // optional alignment or date format.
            dgvList.DataSource = new SortableBindingList<Contact>(contacts);
            dgvList.u_GridColumnsStyleList = new List<GridColumnsStyleModel>
            {
                new GridColumnsStyleModel { OldName = "Name", NewName = "联系人", Order = 1, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft },
                new GridColumnsStyleModel { OldName = "Tel", NewName = "电话号码", Order = 2 },
                new GridColumnsStyleModel { OldName = "Mobile", NewName = "手机号码", Order = 3 },
                new GridColumnsStyleModel { OldName = "Address", NewName = "联系地址", Order = 4, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft },
                new GridColumnsStyleModel { OldName = "RealName", NewName = "登记人", Order = 5 },
                new GridColumnsStyleModel { OldName = "AddTime", NewName = "登记日期", Order = 6, FormatString = "{0:yyyy-MM-dd}" }
            };
        }

        /// <summary>
        /// 选中的联系人资料填入下方
        /// </summary>
        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            Contact contact = SelectedContact();
            // When no Contact row is selected, the boxes keep their previous text, so a following
            // add reuses it.
            if (contact != null)
            {
                txtName.Text = contact.Name;
                txtTel.Text = contact.Tel;
                txtMobile.Text = contact.Mobile;
                txtAddress.Text = contact.Address;
            }
        }

        private Contact SelectedContact()
        {
            // Uses the first selected row. The as cast gives null when nothing is selected or the
            // row isn't bound to a Contact, and callers treat null as no selection.
            return dgvList.SelectedRows.Count > 0 ? dgvList.SelectedRows[0].DataBoundItem as Contact : null;
        }

        private void Fill(Contact contact)
        {
            // Only these four fields come from the form, and each is trimmed, so input made only
            // of spaces is saved as an empty string.
            contact.Name = txtName.Text.Trim();
            contact.Tel = txtTel.Text.Trim();
            contact.Mobile = txtMobile.Text.Trim();
            contact.Address = txtAddress.Text.Trim();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!validationProvider1.Validate())
            {
                return;
            }
            Contact contact = new Contact();
            // Owner, contact type, registering user and time are set here and never come from the
            // boxes. Fill runs last and adds only the four edited fields.
            contact.clientInfoID = this.clientInfoID;
            contact.ContactType = ContactTypes.Transportation;
            contact.CorporationID = AppContext.User.CorporationID;
            contact.UserID = AppContext.User.ID;
            contact.UserName = AppContext.User.U_UserName;
            contact.RealName = AppContext.User.EmployeeName;
            contact.AddTime = AppContext.CurrentTime;
            Fill(contact);
            ShowResult(WCFServiceProxies.Build<IContactBll>().AddContact(contact));
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Contact selected = SelectedContact();
            if (selected == null)
            {
                MessageLanguage.ShowError("Consignor_FrmConsignorInfo_NoRowsToEdit");
                return;
            }
            if (!validationProvider1.Validate())
            {
                return;
            }
            // 以服务中的记录为准，只替换下方填写的资料
            Contact contact = WCFServiceProxies.Build<IContactBll>().GetContactDetailByID(selected.ID);
            // A null result means the record was removed after the grid was bound, so the grid is
            // rebound to drop the stale row.
            if (contact == null)
            {
                MessageLanguage.ShowError("Consignor_FrmConsignorEdit_NotExistSuchOne");
                bind();
                return;
            }
            Fill(contact);
            ShowResult(WCFServiceProxies.Build<IContactBll>().SetContactByID(contact));
        }

        private void btnDetele_Click(object sender, EventArgs e)
        {
            Contact selected = SelectedContact();
            if (selected == null)
            {
                MessageLanguage.ShowError("Consignor_FrmConsignorInfo_NoRowsToDel");
                return;
            }
            // Only after the user confirms is the service asked to set the delete flag on the
            // selected ID.
            if (MessageLanguage.ShowDeleteConfirm() == DialogResult.Yes)
            {
                ShowResult(WCFServiceProxies.Build<IContactBll>().SetContactDelFlagByID(DelFlags.Deleted, selected.ID));
            }
        }

        /// <summary>
        /// 服务返回1为成功并刷新列表，其余提示错误
        /// </summary>
        private void ShowResult(int result)
        {
            // Example: 1 rebinds the grid. -2 shows the not-found message and still rebinds so the
            // stale row goes away. Any other value, such as 0, only shows the failure message and
            // leaves the grid unchanged.
            if (result == 1)
            {
                bind();
            }
            else if (result == -2)
            {
                MessageLanguage.ShowError("Consignor_FrmConsignorEdit_NotExistSuchOne");
                bind();
            }
            else
            {
                MessageLanguage.ShowError("Consignor_FrmConsignorEdit_EditFailed");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
