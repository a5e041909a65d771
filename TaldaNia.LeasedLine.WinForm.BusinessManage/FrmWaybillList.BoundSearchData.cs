/*
 * Rebuilds the search filter sources from a list of consignment bills. Shippers and receivers are
 * deduplicated into lists shown by the grid-popup text boxes, and start and end parent branches
 * are deduplicated into lists whose entries fill the two combo boxes. A null list returns early,
 * leaving every filter as it was.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.BusinessManage.Stowage;
using TaldaNia.LeasedLine.WinForm.Controls.WDComoboBox;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    public partial class FrmWaybillList: FormBase
    {  
        /// <summary>
        /// 绑定搜索的数据
        /// </summary>
        /// <param name="listConsignmentBill4D"></param>
        private void BoundSearchData(IList<ConsignmentBill4D> listConsignmentBill4D)
        {

            // The early return comes before any clearing, so the previous filter contents stay in
            // place.
            if (listConsignmentBill4D == null)
            {
                return;
            }

            //清空下拉框的值
            shipperInfoList.Clear();
            receiverInfoList.Clear();
            startparentbranchInfoList.Clear();
            endparentbranchInfoList.Clear();

            // This runs right after the clear, so a blank entry with an empty Guid always sits at
            // index 0, ahead of the real branches.
            startparentbranchInfoList.Insert(0, new ConsignmentBill4D { ParentBranchInfoNameStart = string.Empty, ParentBranchInfoIDStart = Guid.Empty });
            endparentbranchInfoList.Insert(0, new ConsignmentBill4D { ParentBranchInfoNameEnd = string.Empty, ParentBranchInfoIDEnd = Guid.Empty });


            cboParentEndStation.Items.Clear();
            cboParentStartStation.Items.Clear();

            // The views are detached while their backing lists are rebuilt, then reassigned below.
            txtShipper.u_ViewData = null;
            txtReceiver.u_ViewData = null;

            ///将客户绑定到客户名称的数据列表中去
            shipperInfoList.AddRange(listConsignmentBill4D.Select(b => b.Shipper).ToList().Distinct(new ClientInfoPersonDataRowComparer()).ToList());
            // LINQ Distinct keeps the first occurrence in input order. For example, three bills
            // where two share a shipper yield two shipper entries.
            receiverInfoList.AddRange(listConsignmentBill4D.Select(b => b.Receiver).ToList().Distinct(new ClientInfoPersonDataRowComparer()).ToList());
            //将站点绑定到起始站的数据列表中去重复数据去掉
            startparentbranchInfoList.AddRange(listConsignmentBill4D.Distinct(new ParentBranchInfoStartPersonDataRowComparer()).ToList());
            // Whole bill objects are deduplicated by their end-branch fields, so each kept bill
            // stands for one end branch.
            endparentbranchInfoList.AddRange(listConsignmentBill4D.Distinct(new ParentBranchInfoEndPersonDataRowComparer()).ToList());
            txtShipper.u_ViewData = shipperInfoList;
            // Both boxes get the same column layout and a 400 by 300 popup size.
            txtShipper.u_ListNameAndOrder = SetDataGridViewColumn.SetShipperOrReceiver_TextBox();
            txtShipper.u_DataGridViewHeight = 400;
            txtShipper.u_DataGridViewWidth = 300;

            txtReceiver.u_ViewData = receiverInfoList;
            txtReceiver.u_ListNameAndOrder = SetDataGridViewColumn.SetShipperOrReceiver_TextBox();
            txtReceiver.u_DataGridViewHeight = 400;
            txtReceiver.u_DataGridViewWidth = 300;

            //将站点绑定到起始站下拉框中
            ListItem item;
            // Index 0 is the blank placeholder, so the combo's first item is an empty choice.
            for (int i = 0; i < startparentbranchInfoList.Count; i++)
            {
                item = new ListItem(startparentbranchInfoList[i].ParentBranchInfoNameStart, startparentbranchInfoList[i].ParentBranchInfoIDStart);
                cboParentStartStation.Items.Add(item);
            }

            //将站点绑定到终点站下拉框中
            ListItem item1;
            // The end combo gets the same blank first item as the start combo.
            for (int i = 0; i < endparentbranchInfoList.Count; i++)
            {
                item1 = new ListItem(endparentbranchInfoList[i].ParentBranchInfoNameEnd, endparentbranchInfoList[i].ParentBranchInfoIDEnd);
                cboParentEndStation.Items.Add(item1);
            }

        }

    }
}
