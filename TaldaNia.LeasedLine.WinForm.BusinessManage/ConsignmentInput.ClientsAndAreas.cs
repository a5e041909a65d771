/*
 * Part of the consignment entry form that works with an embedded HTML page: it builds HTML
 * pick-list tables of clients and common entries, and it keeps the shipper and receiver province,
 * city and county fields in step through the area service. setShipperArea and setReceiverArea fill
 * a level from a code, and the focus and click handlers open an area dialog in the page. All of
 * them route through change, which loads the next level's list into form fields and defaults the
 * city from recently used areas. The cached city and county lists and the recently used list are
 * shared by change and the dialogs, so btnAdd_Click clears them. The same part saves recent areas
 * and common goods text, and starts the background lookup behind editing a bill.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using System.Data;
using TaldaNia.LeasedLine.WinForm.BusinessGate;
using TaldaNia.LeasedLine.Common.Log;
using TaldaNia.LeasedLine.WinForm.Business.Eitity;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.WinForm.Controls.DataGridView;
using Newtonsoft.Json;
using TaldaNia.LeasedLine.WinForm.Print;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.Finance;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage {
	[PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
	public partial class ConsignmentInput : FormBase {
        #region 创建客户表格

        /// <summary>
        /// Builds the client pick-list HTML as a string, returning an empty string for a null or
        /// empty list. flag picks which form fields each column is tied to: true uses the shipper
        /// element ids and false uses the receiver ones.
        /// </summary>
        private string createClientTable(IList<ClientInfo> list, bool flag = true) {
            if (list == null || list.Count <= 0) {
                return "";
            }
            // The client objects become a DataTable so that showTable can read columns by the
            // property names given in HeadName below.
            System.Data.DataTable data = CollectionHelper.GetDateTable(list.ToList());
            List<tableEnt> tableList = new List<tableEnt>();

            // Each tableEnt maps a DataTable column (HeadName) to a header caption and to the id
            // of a page element (tdId). The same column set is used for both shipper and receiver,
            // and only the target ids differ.
            tableList.Add(new tableEnt
            {
                HeadName = "Name",
                HeadText = "公司名称",
                tdId = flag ? htmlEnt.ShipperContactCorp.Id : htmlEnt.ReceiverContactCorp.Id
            });

            tableList.Add(new tableEnt
            {
                HeadName = "Mobile",
                HeadText = "手机号码",
                tdId = flag ? htmlEnt.ShipperContactMobile.Id : htmlEnt.ReceiverContactMobile.Id
            });

            tableList.Add(new tableEnt
            {
                HeadName = "LinkMan",
                HeadText = "联系人",
                tdId = flag ? htmlEnt.ShipperContactName.Id : htmlEnt.ReceiverContactName.Id
            });

            tableList.Add(new tableEnt
            {
                HeadName = "Tel",
                HeadText = "电话号码",
                tdId = flag ? htmlEnt.ShipperContactTel.Id : htmlEnt.ReceiverContactTel.Id
            });

            // Address, ID, HelpCode and Areacode are marked isNotShow. They still go into the
            // table, so a picked row can carry them to their target fields.
            tableList.Add(new tableEnt
            {
                HeadName = "Address",
                HeadText = "街道地址",
                tdId = flag ? htmlEnt.ShipperContactAddress.Id : htmlEnt.ReceiverContactAddress.Id,
                isNotShow = true
            });

            tableList.Add(new tableEnt
            {
                HeadName = "ID",
                HeadText = "ID",
                tdId = flag ? htmlEnt.shipperContactID.Id : htmlEnt.receiverContactID.Id,
                isNotShow = true
            });

            // HelpCode is the one column flagged isSeachMark, and its tdId is the plain string
            // "HelpCode" rather than a form element id, so it is the same for both sides.
            tableList.Add(new tableEnt
            {
                HeadName = "HelpCode",
                HeadText = "助记码",
                tdId = "HelpCode",
                isSeachMark = true,
                isNotShow = true
            });

            tableList.Add(new tableEnt
            {
                HeadName = "Areacode",
                HeadText = "地区编号",
                tdId = flag ? htmlEnt.shipperAreacode.Id : htmlEnt.receiverAreacode.Id,
                isNotShow = true
            });

            // The table is rendered 320 wide and 300 high. The final true matches the other client
            // table, while createCommonInfoTable passes false.
            return HtmlDataGridViewShow.showTable(data, tableList, 320, 300, true);
        }

        /// <summary>
        /// Builds a smaller contact-only pick list from the same ClientInfo objects. It shows only
        /// the contact name, mobile and telephone columns, mapped by flag to the shipper or
        /// receiver fields.
        /// </summary>
        private string createClientDefaultContactTable(IList<ClientInfo> list, bool flag = true) {
            if (list == null || list.Count <= 0) {
                return "";
            }
            // Clients with no LinkMan are dropped first. If every entry lacks one, the empty list
            // still goes on to GetDateTable and showTable, because the empty check above runs
            // before this filter.
            list = list.Where(x => !string.IsNullOrEmpty(x.LinkMan)).ToList();
            System.Data.DataTable data = CollectionHelper.GetDateTable(list.ToList());
            List<tableEnt> tableList = new List<tableEnt>();

            tableList.Add(new tableEnt
            {
                HeadName = "LinkMan",
                HeadText = "联系人",
                tdId = flag ? htmlEnt.ShipperContactName.Id : htmlEnt.ReceiverContactName.Id
            });

            tableList.Add(new tableEnt
            {
                HeadName = "Mobile",
                HeadText = "手机号码",
                tdId = flag ? htmlEnt.ShipperContactMobile.Id : htmlEnt.ReceiverContactMobile.Id
            });

            tableList.Add(new tableEnt
            {
                HeadName = "Tel",
                HeadText = "电话号码",
                tdId = flag ? htmlEnt.ShipperContactTel.Id : htmlEnt.ReceiverContactTel.Id
            });

            return HtmlDataGridViewShow.showTable(data, tableList, 320, 300, true);
        }

        //加载表数据
        private void createCommonInfoTable(System.Data.DataTable dt, string id, int width) {
            // An empty or null table leaves the page untouched, so any earlier content under that
            // id stays in place.
            if (dt == null || dt.Rows.Count <= 0) {
                return;
            }
            // Common-info tables have one Name column. The same id is both the column's target
            // element and the tab passed to the page's showTabContent script, which receives the
            // rendered HTML at the given width and a height of 140.
            List<tableEnt> tableList = new List<tableEnt>();
            tableList.Add(new tableEnt
            {
                HeadName = "Name",
                tdId = id
            });
            htmlDoc.InvokeScript("showTabContent", new object[] { id, HtmlDataGridViewShow.showTable(dt, tableList, width, 140, false) });
        }

        #endregion

        #region 处理地区选择框

        /// <summary>
        /// Selects the option of a select element whose value equals areacode, and copies that
        /// option's visible text into the hidden element. It stops at the first match. If nothing
        /// matches, no option is selected and the hidden element keeps its value.
        /// </summary>
        public void setArea(string areacode, HtmlElement htmHiddleElement, HtmlElement htmControlElement) {
            // Options are read through HtmlHelp.getValue, so the comparison is on the value
            // attribute as a string, and an empty areacode matches an option whose value is empty.
            HtmlElementCollection options = htmControlElement.GetElementsByTagName("option");
            if (options == null) {
                return;
            }
            for (int i = 0; i < options.Count; i++) {
                if (HtmlHelp.getValue(options[i], "value") == areacode) {
                    options[i].SetAttribute("selected", "selected");
                    // A match on an empty code clears the hidden element instead of copying the
                    // text of the blank option.
                    if (!areacode.IsNullOrEmpty()) {
                        HtmlHelp.setValue(htmHiddleElement, options[i].InnerText, "value");
                    }
                    else {
                        HtmlHelp.setValue(htmHiddleElement, string.Empty, "value");
                    }
                    break;//如果已经满足条件，则改变值
                }
            }
            if (htmControlElement != htmlEnt.shipperCounty || htmControlElement != htmlEnt.receivercounty) {
                htmControlElement.RaiseEvent("onchange");
            }
        }

        /// <summary>
        /// Fills the shipper area fields for one level from an area code. Level 1 is the province,
        /// 2 the city and 3 the county. A null or empty code, or any other level, changes nothing.
        /// </summary>
        public void setShipperArea(string code, int level) {
            if (code.IsNullOrEmpty()) {
                return;
            }
            switch (level) {
                case 1:
                    //加载市级数据
                    System.Data.DataTable dtpro = areaService.GetAreasInfoBycountCode(code, 1);
                    if (dtpro != null && dtpro.Rows.Count > 0) {
                        // The code goes into the hidden sProvince field and into shipperAreacode,
                        // and the name goes into the visible shipperProvince box. change then
                        // loads the province's cities and, through its own recursion, the county
                        // level as well.
                        HtmlHelp.setValue(htmlEnt.sProvince, dtpro.Rows[0]["AreaCode"].ToString(), "value");
                        HtmlHelp.setValue(htmlEnt.shipperProvince, dtpro.Rows[0]["AreaName"].ToString(), "value");
                        HtmlHelp.setValue(htmlEnt.shipperAreacode, dtpro.Rows[0]["AreaCode"].ToString(), "value");
                        change(dtpro.Rows[0]["AreaCode"].ToString(), htmlEnt.shipperCity, htmlEnt.shipperAreacode, htmlEnt.sCity, 2, 1);
                    }
                    break;
                case 2:
                    //加载无区级数据
                    System.Data.DataTable dtcity = areaService.GetAreasInfoBycountCode(code, 2);
                    if (dtcity != null && dtcity.Rows.Count > 0) {
                        HtmlHelp.setValue(htmlEnt.sCity, dtcity.Rows[0]["AreaCode"].ToString(), "value");
                        HtmlHelp.setValue(htmlEnt.shipperCity, dtcity.Rows[0]["AreaName"].ToString(), "value");
                        HtmlHelp.setValue(htmlEnt.shipperAreacode, dtcity.Rows[0]["AreaCode"].ToString(), "value");
                        change(dtcity.Rows[0]["AreaCode"].ToString(), htmlEnt.shipperCounty, htmlEnt.shipperAreacode, htmlEnt.sCounty, 3, 1);
                    }
                    break;
                case 3:
                    // Counties are the last level, so nothing cascades. The county code also
                    // becomes the shipper's overall area code.
                    System.Data.DataTable dtCountuy = areaService.GetAreasInfoBycountCode(code, 3);
                    if (dtCountuy != null && dtCountuy.Rows.Count > 0) {
                        HtmlHelp.setValue(htmlEnt.sCounty, dtCountuy.Rows[0]["AreaCode"].ToString(), "value");
                        HtmlHelp.setValue(htmlEnt.shipperCounty, dtCountuy.Rows[0]["AreaName"].ToString(), "value");
                        HtmlHelp.setValue(htmlEnt.shipperAreacode, dtCountuy.Rows[0]["AreaCode"].ToString(), "value");
                    }
                    break;
            }
        }

        /// <summary>
        /// Receiver counterpart of setShipperArea with the same levels and lookups. At levels 1 and
        /// 2 it does not write receiverAreacode directly; only change, or level 3, sets it for the
        /// receiver.
        /// </summary>
        public void setReceiverArea(string code, int level) {
            if (code.IsNullOrEmpty()) {
                return;
            }
            switch (level) {
                case 1:
                    //加载市级数据
                    System.Data.DataTable dtpro = areaService.GetAreasInfoBycountCode(code, 1);
                    if (dtpro != null && dtpro.Rows.Count > 0) {
                        HtmlHelp.setValue(htmlEnt.rProvince, dtpro.Rows[0]["AreaCode"].ToString(), "value");
                        HtmlHelp.setValue(htmlEnt.receiverProvince, dtpro.Rows[0]["AreaName"].ToString(), "value");
                        change(dtpro.Rows[0]["AreaCode"].ToString(), htmlEnt.receiverCity, htmlEnt.receiverAreacode, htmlEnt.rCity, 2, 2);
                    }
                    break;
                case 2:
                    //加载无区级数据
                    System.Data.DataTable dtcity = areaService.GetAreasInfoBycountCode(code, 2);
                    if (dtcity != null && dtcity.Rows.Count > 0) {
                        HtmlHelp.setValue(htmlEnt.rCity, dtcity.Rows[0]["AreaCode"].ToString(), "value");
                        HtmlHelp.setValue(htmlEnt.receiverCity, dtcity.Rows[0]["AreaName"].ToString(), "value");
                        change(dtcity.Rows[0]["AreaCode"].ToString(), htmlEnt.receivercounty, htmlEnt.receiverAreacode, htmlEnt.rCounty, 3, 2);
                    }
                    break;
                case 3:
                    System.Data.DataTable dtCountuy = areaService.GetAreasInfoBycountCode(code, 3);
                    if (dtCountuy != null && dtCountuy.Rows.Count > 0) {
                        HtmlHelp.setValue(htmlEnt.rCounty, dtCountuy.Rows[0]["AreaCode"].ToString(), "value");
                        HtmlHelp.setValue(htmlEnt.receivercounty, dtCountuy.Rows[0]["AreaName"].ToString(), "value");
                        HtmlHelp.setValue(htmlEnt.receiverAreacode, dtCountuy.Rows[0]["AreaCode"].ToString(), "value");
                    }
                    break;
            }
        }

        /// <summary>
        /// 根据选择地区编号 自动查询此编号下所有地区信息。
        /// </summary>
        /// <param name="code">地区编号</param>
        /// <param name="nextElement">下个选择的htmlelment对象</param>
        /// <param name="nextLevel">加载下个地区所在的级别</param>
        /// <param name="shipperOrReceive">1发件，2收件</param>
        private void change(string code, HtmlElement nextElement, HtmlElement nextAreaElemntCode, HtmlElement nextElementcCode, int nextLevel, int shipperOrReceive)
        {
            // Shared loop index for the filtering loops below.
            int i = 0;
            switch (shipperOrReceive)
            {
                case 1:
                    //代表发货人
                    if (string.IsNullOrEmpty(code))
                    {
                        m_listShipperCityArea = null;
                        m_listShipperCountryArea = null;
                    }
                    else
                    {
                        if (nextLevel == 2)
                        {
                            // The full city list for the province is cached in
                            // m_listShipperCityArea. shipper_GotFocus uses it later to build the
                            // city dialog.
                            m_listShipperCityArea = areaService.GetCity(code, true);
                            // If m_LatesUsedArealist is null, m_lastListShipperCityArea is not
                            // rebuilt and keeps whatever it held from an earlier call.
                            if (m_LatesUsedArealist != null)
                            {
                                // From the recently used areas it keeps the city-level codes,
                                // newest first, up to ten. A code counts as a city when its
                                // trailing zeros trimmed leave four digits: 320100 trims to 3201.
                                m_lastListShipperCityArea = (from r in m_LatesUsedArealist
                                                             where r.Code.TrimEnd('0').Length == 4
                                                             orderby r.add_Time descending
                                                             select r).Take(10).ToList();

                                // Drops recent cities outside the chosen province by comparing the
                                // two-digit prefix plus 0000 with code. For example, 320100 gives
                                // 320000 and is kept only when code is 320000. The i-- re-checks
                                // the index after Remove shifts the next item into it.
                                for (i = 0; i < m_lastListShipperCityArea.Count; i++)
                                {
                                    if (m_lastListShipperCityArea[i].Code.Substring(0, 2) + "0000" != code)
                                    {
                                        m_lastListShipperCityArea.Remove(m_lastListShipperCityArea[i]);
                                        i--;
                                    }
                                }
                            }
                            // Default city choice: the most recently used matching city wins,
                            // otherwise the first city in the service's list. code is replaced by
                            // the chosen city's code so the county step below loads that city's
                            // counties.
                            if (m_lastListShipperCityArea != null && m_lastListShipperCityArea.Count > 0)
                            {
                                HtmlHelp.setValue(nextElement, m_lastListShipperCityArea[0].Name, "value");
                                HtmlHelp.setValue(nextElementcCode, m_lastListShipperCityArea[0].Code, "value");
                                code = m_lastListShipperCityArea[0].Code;
                            }
                            else if (m_listShipperCityArea != null && m_listShipperCityArea.Count > 0)
                            {
                                HtmlHelp.setValue(nextElement, m_listShipperCityArea[0].Name, "value");
                                HtmlHelp.setValue(nextElementcCode, m_listShipperCityArea[0].Code, "value");
                                code = m_listShipperCityArea[0].Code;
                            }
                            // Recursive step to level 3 for the shipper. If no city was found,
                            // code is still the province code, and counties are looked up for it.
                            change(code, htmlEnt.shipperCounty, htmlEnt.shipperAreacode, htmlEnt.sCounty, 3, 1);
                        }
                        // This check is separate from the level 2 branch. A call made with level 2
                        // reaches level 3 only through the recursive call above, not by falling
                        // through here.
                        if (nextLevel == 3)
                        {
                            // When counties exist, the county box is cleared so the user picks
                            // one, and the area code is left alone.
                            m_listShipperCountryArea = areaService.GetCounty(code, true);
                            if (m_listShipperCountryArea != null && m_listShipperCountryArea.Count > 0)
                            {
                                HtmlHelp.setValue(nextElement, "", "value");
                            }
                            else
                            {
                                // With no counties the city is the finest level. Its code is
                                // written to both the county code field and the overall area code,
                                // and the county list is set to null so the county dialog is not
                                // shown.
                                m_listShipperCountryArea = null;
                                HtmlHelp.setValue(nextElement, "", "value");
                                HtmlHelp.setValue(nextElementcCode, code, "value");
                                HtmlHelp.setValue(nextAreaElemntCode, code, "value");
                            }
                        }
                    }
                    break;
                case 2:
                    //代表收件人
                    if (string.IsNullOrEmpty(code))
                    {
                        m_listReceiveCityArea = null;
                        m_listReceiveCountryArea = null;
                    }
                    else
                    {
                        if (nextLevel == 2)
                        {
                            m_listReceiveCityArea = areaService.GetCity(code, true);
                            if (m_LatesUsedArealist != null)
                            {
                                m_lastListReceiveCityArea = (from r in m_LatesUsedArealist
                                                             where r.Code.TrimEnd('0').Length == 4
                                                             orderby r.add_Time descending
                                                             select r).Take(10).ToList();

                                for (i = 0; i < m_lastListReceiveCityArea.Count; i++)
                                {
                                    if (m_lastListReceiveCityArea[i].Code.Substring(0, 2) + "0000" != code)
                                    {
                                        m_lastListReceiveCityArea.Remove(m_lastListReceiveCityArea[i]);
                                        i--;
                                    }
                                }
                            }
                            if (m_lastListReceiveCityArea != null && m_lastListReceiveCityArea.Count > 0)
                            {
                                //从经常使用的地区中选择市
                                HtmlHelp.setValue(nextElement, m_lastListReceiveCityArea[0].Name, "value");
                                HtmlHelp.setValue(nextElementcCode, m_lastListReceiveCityArea[0].Code, "value");
                                code = m_lastListReceiveCityArea[0].Code;
                            }
                            else if (m_listReceiveCityArea != null && m_listReceiveCityArea.Count > 0)
                            {
                                HtmlHelp.setValue(nextElement, m_listReceiveCityArea[0].Name, "value");
                                HtmlHelp.setValue(nextElementcCode, m_listReceiveCityArea[0].Code, "value");
                                code = m_listReceiveCityArea[0].Code;

                            }
                            change(code, htmlEnt.receivercounty, htmlEnt.receiverAreacode, htmlEnt.rCounty, 3, 2);
                        }
                        if (nextLevel == 3)
                        {
                            m_listReceiveCountryArea = areaService.GetCounty(code, true);
                            if (m_listReceiveCountryArea != null && m_listReceiveCountryArea.Count > 0)
                            {
                                HtmlHelp.setValue(nextElement, "", "value");
                            }
                            else
                            {
                                m_listReceiveCountryArea = null;
                                HtmlHelp.setValue(nextElement, "", "value");
                                HtmlHelp.setValue(nextElementcCode, code, "value");
                                HtmlHelp.setValue(nextAreaElemntCode, code, "value");
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 处理jquer对应dialog操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void receiver_GotFocus(object sender, HtmlElementEventArgs e) {
            // Focus handler for the receiver area boxes, switching on the element's name
            // attribute. It renders the matching level's dialog HTML and hands it to the page's
            // showAreaSet script along with the element id, the form width, the name of the area
            // code field and the name of the level's hidden code field.
            HtmlElement ele = sender as HtmlElement;
            switch (ele.Name) {
                case "receiverProvince":
                    // The province dialog is built from the recent provinces and the full province
                    // list at level 1, and is always shown.
                    string strProv = areaService.GetAreaHtmlDialog(m_lastListProArea, m_listProArea, 1);
                    htmlDoc.InvokeScript("showAreaSet", new object[] { ele.Id, strProv, this.Width, "receiverAreacode", "rProvince" });
                    // After the dialog is injected, every anchor named boxAreaName in the document
                    // is wired to htreceiver_Click. Each focus runs this again over all such
                    // anchors.
                    HtmlElementCollection strDivProv = htmlDoc.GetElementsByTagName("A");
                    foreach (HtmlElement item in strDivProv) {
                        if (item.Name == "boxAreaName") {
                            item.Click += new HtmlElementEventHandler(htreceiver_Click);
                        }
                    }
                    break;
                case "receiverCity":
                    // The city dialog is shown only after change has loaded a city list. The
                    // anchor wiring below runs either way.
                    if (m_listReceiveCityArea != null) {
                        string strCity = areaService.GetAreaHtmlDialog(m_lastListReceiveCityArea, m_listReceiveCityArea, 2);
                        htmlDoc.InvokeScript("showAreaSet", new object[] { ele.Id, strCity, this.Width, "receiverAreacode", "rCity" });
                    }
                    HtmlElementCollection strDivCity = htmlDoc.GetElementsByTagName("A");
                    foreach (HtmlElement item in strDivCity) {
                        if (item.Name == "boxAreaName") {
                            item.Click += new HtmlElementEventHandler(htreceiver_Click);
                        }
                    }
                    break;
                case "receivercounty":
                    // The county dialog passes no recent list, and this branch attaches no click
                    // handlers to its anchors.
                    if (m_listReceiveCountryArea != null) {
                        string strCounty = areaService.GetAreaHtmlDialog(null, m_listReceiveCountryArea, 3);
                        htmlDoc.InvokeScript("showAreaSet", new object[] { ele.Id, strCounty, this.Width, "receiverAreacode", "rCounty" });
                    }
                    break;
            }

        }

        /// <summary>
        /// Handles a click on an area link in the receiver dialog. The link's id is the area code,
        /// and the level to load next comes from how many digits remain after the trailing zeros
        /// are trimmed.
        /// </summary>
        private void htreceiver_Click(object sender, HtmlElementEventArgs e) {
            HtmlElement ele = sender as HtmlElement;
            // An odd digit count is padded by one zero so that 1 becomes 2 and 3 becomes 4. For
            // example, 100000 trims to 1 and becomes 10 (province), and 101000 trims to 101 and
            // becomes 1010 (city).
            string code = ele.Id.TrimEnd('0');
            if (code.Length == 1 || code.Length == 3) {
                code += "0";
            }
            // Two digits means a province was clicked, so its cities are loaded at level 2. The
            // code passed on is the untrimmed id.
            if (code.Length == 2) {
                change(ele.Id, htmlEnt.receiverCity, htmlEnt.receiverAreacode, htmlEnt.rCity, 2, 2);
            }
            else if (code.Length == 4) {
                change(ele.Id, htmlEnt.receivercounty, htmlEnt.receiverAreacode, htmlEnt.rCounty, 3, 2);
            }
            else {
                change(ele.Id, htmlEnt.receivercounty, htmlEnt.receiverAreacode, htmlEnt.rCounty, 3, 2);
            }
            // The clicked code is written last, so it replaces any area code that change stored
            // when the next level had no entries.
            HtmlHelp.setValue(htmlEnt.receiverAreacode, ele.Id, "value");
        }

        /// <summary>
        /// Shipper counterpart of receiver_GotFocus. It uses the shipper caches and field names,
        /// and wires dialog anchors to htshipper_Click.
        /// </summary>
        private void shipper_GotFocus(object sender, HtmlElementEventArgs e) {
            HtmlElement ele = sender as HtmlElement;
            switch (ele.Name) {
                case "shipperProvince":
                    string strProv = areaService.GetAreaHtmlDialog(m_lastListProArea, m_listProArea, 1);
                    htmlDoc.InvokeScript("showAreaSet", new object[] { ele.Id, strProv, this.Width, "shipperAreacode", "sProvince" });
                    HtmlElementCollection strDivProv = htmlDoc.GetElementsByTagName("A");
                    foreach (HtmlElement item in strDivProv) {
                        if (item.Name == "boxAreaName") {
                            item.Click += new HtmlElementEventHandler(htshipper_Click);
                        }
                    }
                    break;
                case "shipperCity":
                    if (m_listShipperCityArea != null) {
                        string strCity = areaService.GetAreaHtmlDialog(m_lastListShipperCityArea, m_listShipperCityArea, 2);
                        htmlDoc.InvokeScript("showAreaSet", new object[] { ele.Id, strCity, this.Width, "shipperAreacode", "sCity" });
                    }
                    HtmlElementCollection strDivCity = htmlDoc.GetElementsByTagName("A");
                    foreach (HtmlElement item in strDivCity) {
                        if (item.Name == "boxAreaName") {
                            item.Click += new HtmlElementEventHandler(htshipper_Click);
                        }
                    }
                    break;
                case "shipperCounty":
                    if (m_listShipperCountryArea != null) {
                        string strCounty = areaService.GetAreaHtmlDialog(null, m_listShipperCountryArea, 3);
                        htmlDoc.InvokeScript("showAreaSet", new object[] { ele.Id, strCounty, this.Width, "shipperAreacode", "sCounty" });
                    }
                    break;
            }
        }

        /// <summary>
        /// Shipper counterpart of htreceiver_Click, with the same digit-count rules, writing into
        /// the shipper city, county and area code fields.
        /// </summary>
        private void htshipper_Click(object sender, HtmlElementEventArgs e) {
            HtmlElement ele = sender as HtmlElement;
            string code = ele.Id.TrimEnd('0');
            if (code.Length == 1 || code.Length == 3) {
                code += "0";
            }

            if (code.Length == 2) {
                change(ele.Id, htmlEnt.shipperCity, htmlEnt.shipperAreacode, htmlEnt.sCity, 2, 1);
            }
            else if (code.Length == 4) {
                change(ele.Id, htmlEnt.shipperCounty, htmlEnt.shipperAreacode, htmlEnt.sCounty, 3, 1);
            }
            else {
                change(ele.Id, htmlEnt.shipperCounty, htmlEnt.shipperAreacode, htmlEnt.sCounty, 3, 1);
            }
            HtmlHelp.setValue(htmlEnt.shipperAreacode, ele.Id, "value");
        }

        /// <summary>
        /// 保存地区信息到本地
        /// </summary>
        private void SaveAreaToLacal() {
            // Saves each filled province and city, receiver first and then shipper, to the
            // recently used area list with its code from the hidden field and the current time.
            // County values are not saved here. The add_Time written here is what change sorts by
            // when it suggests recent cities.
            if (HtmlHelp.getValue(htmlEnt.receiverProvince, "value").Length > 0) {
                AreaModel ah = new AreaModel();
                ah.Name = HtmlHelp.getValue(htmlEnt.receiverProvince, "value");
                ah.Code = HtmlHelp.getValue(htmlEnt.rProvince, "value");
                ah.add_Time = AppContext.CurrentTime;
                this.areaService.AddLatestUserInfo(ah);
            }
            if (HtmlHelp.getValue(htmlEnt.receiverCity, "value").Length > 0) {
                AreaModel ah = new AreaModel();
                ah.Name = HtmlHelp.getValue(htmlEnt.receiverCity, "value");
                ah.Code = HtmlHelp.getValue(htmlEnt.rCity, "value");
                ah.add_Time = AppContext.CurrentTime;
                this.areaService.AddLatestUserInfo(ah);
            }
            if (HtmlHelp.getValue(htmlEnt.shipperProvince, "value").Length > 0) {
                AreaModel ah = new AreaModel();
                ah.Name = HtmlHelp.getValue(htmlEnt.shipperProvince, "value");
                ah.Code = HtmlHelp.getValue(htmlEnt.sProvince, "value");
                ah.add_Time = AppContext.CurrentTime;
                this.areaService.AddLatestUserInfo(ah);
            }
            if (HtmlHelp.getValue(htmlEnt.shipperCity, "value").Length > 0) {
                AreaModel ah = new AreaModel();
                ah.Name = HtmlHelp.getValue(htmlEnt.shipperCity, "value");
                ah.Code = HtmlHelp.getValue(htmlEnt.sCity, "value");
                ah.add_Time = AppContext.CurrentTime;
                this.areaService.AddLatestUserInfo(ah);
            }
        }

        /// <summary>
        /// 保存数据到本地
        /// </summary>
        private void SaveCommonInfoToLacal() {
            // Records text entered on the current bill as corporation-scoped common entries. With
            // no bill nothing is saved.
            if (newConsignmentbill == null) {
                return;
            }
            //增加常用的名称与单位
            if (newConsignmentbill.Goods[0].Name.IsNullOrEmpty() == false) {
                commoninfoService.AddCommonInfo(
                    newConsignmentbill.Goods[0].Name,
                    (int)CommonInfoType.物品名称,
                    AppContext.User.CorporationID);

            }
            if (newConsignmentbill.Goods[1].Name.IsNullOrEmpty() == false) {
                commoninfoService.AddCommonInfo(
                    newConsignmentbill.Goods[1].Name,
                    (int)CommonInfoType.物品名称,
                    AppContext.User.CorporationID);
            }
            if (newConsignmentbill.Goods[0].UnitType.IsNullOrEmpty() == false) {
                commoninfoService.AddCommonInfo(
                    newConsignmentbill.Goods[0].UnitType,
                    (int)CommonInfoType.物品单位,
                    AppContext.User.CorporationID);

            }
            if (newConsignmentbill.Goods[1].UnitType.IsNullOrEmpty() == false) {
                commoninfoService.AddCommonInfo(
                newConsignmentbill.Goods[1].UnitType,
                (int)CommonInfoType.物品单位,
                AppContext.User.CorporationID);
            }
            // The delivery remark is stored under the label-remark type, separate from goods names
            // and units.
            if (newConsignmentbill.DeliveryRemark.IsNullOrEmpty() == false) {

                commoninfoService.AddCommonInfo(
                    newConsignmentbill.DeliveryRemark,
                    (int)CommonInfoType.标签备注,
                    AppContext.User.CorporationID);
            }
        }

        #endregion

        #region 控制按钮操作
        /// <summary>
        /// Puts the form into a blank new-bill state. The order matters: caches are cleared before
        /// the HTML reset and the onchange events, so area handlers start from empty city and
        /// county lists.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e) {
            //清除当前单据的信息 准备添加新的信息
            this.BackColor = Color.White;
            SetButtonEnable(false, false, AddPermissions, AddPermissions, false);
            setNotReadOnly();
            // Cached city and county lists are dropped, so their dialogs stay empty until a
            // province is chosen again.
            m_listShipperCityArea = null;
            m_listShipperCountryArea = null;
            m_listReceiveCityArea = null;
            m_listReceiveCountryArea = null;
            searchConsignmentbill4D = null;
            // Clicking the page's reset element clears the HTML form fields. The values set after
            // this are the defaults for a new bill.
            this.htmlEnt.reset.InvokeMember("click");
            this.htmlEnt.TotalCN.InnerText = "零元整";
            // An empty serial number and the placeholder label stand for a bill not yet saved. The
            // serial is assigned when the bill is saved.
            this.CurSN = string.Empty;
            this.lblSN.Text = "----系统生成----";
            dtpTime.Text = AppContext.CurrentTime.ToShortDateString();
            HtmlHelp.setValue(htmlEnt.userName, AppContext.User.EmployeeName, "value");
            // Both branch combo boxes are enabled and limited to choosing from their lists.
            this.cboParentbranchInfoIDStart.Enabled = true;
            this.cboParentbranchInfoIDStart.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboParentBranchInfoIDEnd.Enabled = true;
            this.cboParentBranchInfoIDEnd.DropDownStyle = ComboBoxStyle.DropDownList;
            HtmlHelp.setValue(htmlEnt.Urgent, "", "disabled");
            // Raising onchange on the emptied province and city boxes lets any listeners on the
            // page react to the cleared values.
            htmlEnt.shipperProvince.RaiseEvent("onchange");
            htmlEnt.shipperCity.RaiseEvent("onchange");
            htmlEnt.receiverProvince.RaiseEvent("onchange");
            htmlEnt.receiverCity.RaiseEvent("onchange");
            this.IsModifyCostInformation = true;
            // The form switches to new-bill mode before the basic information is reloaded with an
            // empty key.
            this.CurOperationModel = OperationMode.新增;
            this.LoadBindBasicInformation(string.Empty);
        }

        /// <summary>
        /// Starts loading the current bill for editing on a background worker. If the worker is
        /// still running, it shows a busy message instead, since calling RunWorkerAsync on a busy
        /// BackgroundWorker throws.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e) {
            this.BackColor = Color.White;
            searchConsignmentbill4D = null;
            if (wdBWEditConsignmentInfo.IsBusy) {
                MessageLanguage.ShowWorkerIsBusy();
                return;
            }
            wdBWEditConsignmentInfo.RunWorkerAsync();
        }
        #region 修改单据的查询
        /// <summary>
        /// Runs on the worker thread. It looks up the bill by CurSN for the user's corporation and
        /// returns it through e.Result. When the stowage service finds a stowage bill for
        /// ConsignMentID, it sets ExitsStowageNumber to 1; this method never sets it back to 0.
        /// </summary>
        private void wdBWEditConsignmentInfo_DoWork(object sender, DoWorkEventArgs e) {
            try {
                e.Result = consignmentbillService.GetBySN(this.CurSN, AppContext.User.CorporationID);
                //查询此单是否为派，如果是的话就不能修改
                if (stowageBillService.GetLastStowageBill(ConsignMentID, AppContext.User.CorporationID) != null) {
                    ExitsStowageNumber = 1;
                }
            }
            catch (Exception ex) {
                // On failure the error is logged and e.Cancel is set. The completed handler then
                // sees Cancelled as true, and reading Result there would throw, so it must check
                // Cancelled first.
                LoggingService.Error(ex);
                e.Cancel = true;
                return;
            }
        }
        #endregion

        #endregion
    }
}
