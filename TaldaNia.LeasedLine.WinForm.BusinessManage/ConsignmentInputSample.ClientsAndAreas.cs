/*
 * Builds the HTML pick tables and the cascading province, city and county selectors for the
 * shipper and receiver sides of a consignment entry form shown in a hosted HTML document, and
 * handles the toolbar's add and edit actions. Area selection runs from a focus handler, which
 * shows a dialog of recent and full area lists, to a click handler, which calls change to load the
 * next level's list into shared fields and prefill the next input. setShipperArea and
 * setReceiverArea drive the same chain from a stored code. The cached city and county lists are
 * read by the focus handlers, so change must fill them before a city or county dialog can appear.
 * Editing loads the bill on a background worker before the form switches to modify mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Business.Eitity;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.WinForm.BusinessGate;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls.DataGridView;
using TaldaNia.LeasedLine.WinForm.Print;
using TaldaNia.LeasedLine.WinForm.DataAdapter;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 发货单录入
    /// </summary>
    public partial class ConsignmentInputSample : FormBase
    {        
        /// <summary>
        /// 创建表格（发货单联系人）
        /// </summary> 
        private string createClientTable(IList<ClientInfo> list, bool flag = true)
        {
            // A null or empty list gives an empty string rather than a table, so callers get no
            // markup to show.
            if (list == null || list.Count <= 0) return "";
            // The list becomes a DataTable, and the HeadName values below name the ClientInfo
            // columns taken from it.
            System.Data.DataTable dt = CollectionHelper.GetDateTable(list.ToList());
            List<tableEnt> arr = new List<tableEnt>();
            // flag picks the side through tdId: true binds each column to the shipper contact
            // inputs, false to the receiver ones.
            arr.Add(new tableEnt { HeadName = "Name", HeadText = "公司名称", tdId = flag ? htmlEnt.ShipperContactCorp.Id : htmlEnt.ReceiverContactCorp.Id });
            arr.Add(new tableEnt { HeadName = "Mobile", HeadText = "手机号码", tdId = flag ? htmlEnt.ShipperContactMobile.Id : htmlEnt.ReceiverContactMobile.Id });
            arr.Add(new tableEnt { HeadName = "LinkMan", HeadText = "联系人", tdId = flag ? htmlEnt.ShipperContactName.Id : htmlEnt.ReceiverContactName.Id });
            // Address and ID are hidden columns, but they still carry a target input id for the
            // chosen side, like the visible columns.
            arr.Add(new tableEnt { HeadName = "Address", HeadText = "街道地址", tdId = flag ? htmlEnt.ShipperContactAddress.Id : htmlEnt.ReceiverContactAddress.Id, isNotShow = true });

            arr.Add(new tableEnt { HeadName = "ID", HeadText = "ID", tdId = flag ? htmlEnt.shipperContactID.Id : htmlEnt.receiverContactID.Id, isNotShow = true });
            // HelpCode is the only column marked as the search key; it is hidden, and its tdId is
            // a fixed name rather than a form input.
            arr.Add(new tableEnt { HeadName = "HelpCode", HeadText = "助记码", tdId = "HelpCode", isSeachMark = true, isNotShow = true });
            // The table is sized 320 by 300; the last argument is true here, while the common-info
            // table passes false.
            return HtmlDataGridViewShow.showTable(dt, arr, 320, 300, true);
        }

        /// <summary>
        /// 创建表格（发货单联系人）
        /// </summary> 
        private string createClientDefaultContactTable(IList<ClientInfo> list, bool flag = true)
        {
            // Follows the same empty-input rule as createClientTable.
            if (list == null || list.Count <= 0) return "";

            // Entries without a LinkMan are dropped first; if none remain, the table is still
            // built from the empty list, unlike the early return above.
            list = list.Where(x => !string.IsNullOrEmpty(x.LinkMan)).ToList();
            System.Data.DataTable dt = CollectionHelper.GetDateTable(list.ToList());
            List<tableEnt> arr = new List<tableEnt>();
            // Only contact name and mobile are shown, bound to shipper or receiver inputs by flag,
            // so this table never carries corporation, address or ID.
            arr.Add(new tableEnt { HeadName = "LinkMan", HeadText = "联系人", tdId = flag ? htmlEnt.ShipperContactName.Id : htmlEnt.ReceiverContactName.Id });
            arr.Add(new tableEnt { HeadName = "Mobile", HeadText = "手机号码", tdId = flag ? htmlEnt.ShipperContactMobile.Id : htmlEnt.ReceiverContactMobile.Id });

            return HtmlDataGridViewShow.showTable(dt, arr, 320, 300, true);
        }

        /// <summary>
        /// 常用品名单位备注
        /// </summary>        
        private void createCommonInfoTable(System.Data.DataTable dt, string id, int width)
        {
            // A null or empty table sends nothing to the page, so whatever that tab showed before
            // stays.
            if (dt == null || dt.Rows.Count <= 0) return;
            List<tableEnt> arr = new List<tableEnt>();
            // There is one Name column; id is used both as the cell target and as the tab id
            // passed to the page script.
            arr.Add(new tableEnt { HeadName = "Name", tdId = id });
            // The page's showTabContent script receives the tab id and the table markup, which is
            // 140 high and width wide.
            htmlDoc.InvokeScript("showTabContent", new object[] { id, HtmlDataGridViewShow.showTable(dt, arr, width, 140, false) });
        }

        /// <summary>
        /// 将区域名代码赋值到input
        /// </summary> 
        public void setArea(string areacode, HtmlElement htmHiddleElement, HtmlElement htmControlElement)
        {
            // Matching is by each option's value attribute, but the hidden input receives the
            // option's visible text.
            HtmlElementCollection htmOptions = htmControlElement.GetElementsByTagName("option");
            if (htmOptions == null) return;

            // Only the first option whose value equals areacode is selected, and then the loop
            // stops. With no match, nothing is selected and the hidden input is left unchanged.
            for (int i = 0; i < htmOptions.Count; i++)
            {
                if (HtmlHelp.getValue(htmOptions[i], "value") == areacode)
                {
                    htmOptions[i].SetAttribute("selected", "selected");

                    // If an empty areacode matches an option with an empty value, the hidden input
                    // is cleared rather than given that option's text.
                    if (!areacode.IsNullOrEmpty()) HtmlHelp.setValue(htmHiddleElement, htmOptions[i].InnerText, "value");
                    else HtmlHelp.setValue(htmHiddleElement, string.Empty, "value");
                    break;
                }
            }

            if (htmControlElement != htmlEnt.shipperCounty || htmControlElement != htmlEnt.receivercounty)
                htmControlElement.RaiseEvent("onchange");
        }

        /// <summary>
        /// 根据区域编码显示编码
        /// </summary>       
        public void setShipperArea(string code, int level)
        {
            // A null or empty code does nothing, and so does a level outside 1 to 3.
            if (code.IsNullOrEmpty()) return;
            switch (level)
            {
                case 1:
                    {
                        // Only the first row of the lookup is used. Each level writes its code
                        // input, its name input and shipperAreacode.
                        var dt = areaService.GetAreasInfoBycountCode(code, 1);
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            HtmlHelp.setValue(htmlEnt.sProvince, dt.Rows[0]["AreaCode"].ToString(), "value");
                            HtmlHelp.setValue(htmlEnt.shipperProvince, dt.Rows[0]["AreaName"].ToString(), "value");

                            HtmlHelp.setValue(htmlEnt.shipperAreacode, dt.Rows[0]["AreaCode"].ToString(), "value");
                            
                            // Handing the province code to change with next level 2 loads the city
                            // list and prefills a city. Through change's own recursion it also
                            // prepares the county level, so one call fills the whole chain below.
                            change(dt.Rows[0]["AreaCode"].ToString(), htmlEnt.shipperCity, htmlEnt.shipperAreacode, htmlEnt.sCity, 2, 1);
                        }
                        break;
                    }
                case 2:
                    {
                        var dt = areaService.GetAreasInfoBycountCode(code, 2);
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            HtmlHelp.setValue(htmlEnt.sCity, dt.Rows[0]["AreaCode"].ToString(), "value");
                            HtmlHelp.setValue(htmlEnt.shipperCity, dt.Rows[0]["AreaName"].ToString(), "value");

                            HtmlHelp.setValue(htmlEnt.shipperAreacode, dt.Rows[0]["AreaCode"].ToString(), "value");

                            // Level 2 starts the cascade one step lower and prepares only the
                            // county list for the city found.
                            change(dt.Rows[0]["AreaCode"].ToString(), htmlEnt.shipperCounty, htmlEnt.shipperAreacode, htmlEnt.sCounty, 3, 1);
                        }
                        break;
                    }
                case 3:
                    {
                        var dt = areaService.GetAreasInfoBycountCode(code, 3);
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            HtmlHelp.setValue(htmlEnt.sCounty, dt.Rows[0]["AreaCode"].ToString(), "value");
                            HtmlHelp.setValue(htmlEnt.shipperCounty, dt.Rows[0]["AreaName"].ToString(), "value");
                            // Level 3 has no level below it, so no change call follows.
                            HtmlHelp.setValue(htmlEnt.shipperAreacode, dt.Rows[0]["AreaCode"].ToString(), "value");
                        }
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// 根据区域编码显示编码
        /// </summary>       
        public void setReceiverArea(string code, int level)
        {
            // Unlike setShipperArea, levels 1 and 2 here never write receiverAreacode directly. It
            // is set by change only when the chosen city has no counties, or by level 3 below.
            if (code.IsNullOrEmpty()) return;
            switch (level)
            {
                case 1:
                    {
                        var dt = areaService.GetAreasInfoBycountCode(code, 1);
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            HtmlHelp.setValue(htmlEnt.rProvince, dt.Rows[0]["AreaCode"].ToString(), "value");
                            HtmlHelp.setValue(htmlEnt.receiverProvince, dt.Rows[0]["AreaName"].ToString(), "value");
                            // As with the shipper side, this fills the city input and then,
                            // through change's recursion, prepares the receiver county level.
                            change(dt.Rows[0]["AreaCode"].ToString(), htmlEnt.receiverCity, htmlEnt.receiverAreacode, htmlEnt.rCity, 2, 2);
                        }
                        break;
                    }
                case 2:
                    {
                        var dt = areaService.GetAreasInfoBycountCode(code, 2);
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            HtmlHelp.setValue(htmlEnt.rCity, dt.Rows[0]["AreaCode"].ToString(), "value");
                            HtmlHelp.setValue(htmlEnt.receiverCity, dt.Rows[0]["AreaName"].ToString(), "value");
                            // Prepares only the county list for the found city; an empty county
                            // list makes change write the city code as the area code.
                            change(dt.Rows[0]["AreaCode"].ToString(), htmlEnt.receivercounty, htmlEnt.receiverAreacode, htmlEnt.rCounty, 3, 2);
                        }
                        break;
                    }
                case 3:
                    {
                        var dt = areaService.GetAreasInfoBycountCode(code, 3);
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            HtmlHelp.setValue(htmlEnt.rCounty, dt.Rows[0]["AreaCode"].ToString(), "value");
                            HtmlHelp.setValue(htmlEnt.receivercounty, dt.Rows[0]["AreaName"].ToString(), "value");
                            HtmlHelp.setValue(htmlEnt.receiverAreacode, dt.Rows[0]["AreaCode"].ToString(), "value");
                        }
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// 加载下一级区域（1：发货方，2：收货方）
        /// </summary>
        private void change(string code, HtmlElement nextElement, HtmlElement nextAreaElemntCode, HtmlElement nextElementcCode, int nextLevel, int shipperOrReceive)
        {
            // A shipperOrReceive value of 1 writes the shipper cache fields and 2 the receiver
            // ones; any other value does nothing.
            switch (shipperOrReceive)
            {
                case 1:
                    // An empty code clears both cached lists for that side, so the city and county
                    // dialogs stay closed until a new code arrives.
                    if (code.IsNullOrEmpty())
                    {
                        m_listShipperCityArea = null;
                        m_listShipperCountryArea = null;
                        return;
                    }
                    if (nextLevel == 2)
                    {
                        // Cities are loaded for the given province code before the recent list is
                        // built.
                        m_listShipperCityArea = areaService.GetCity(code, true);
                        if (m_LatesUsedArealist != null)
                        {
                            // Recent city entries are those whose code has exactly four digits
                            // once trailing zeros are trimmed, newest first by add_Time, ten at
                            // most. For example, "320500" trims to "3205" and counts as a city,
                            // while "320000" trims to "32" and is skipped.
                            m_lastListShipperCityArea = m_LatesUsedArealist.Where(r => r.Code.TrimEnd('0').Length == 4).OrderByDescending(r => r.add_Time).Take(10).ToList();
                            // Only cities of this province are kept. For "320500", the first two
                            // digits plus "0000" give "320000", which must equal code. If
                            // m_LatesUsedArealist is null, this step is skipped and the field
                            // keeps its earlier value.
                            m_lastListShipperCityArea.RemoveAll(r => r.Code.Substring(0, 2) + "0000" != code);
                        }

                        // The most recent matching city wins over the first city of the full list,
                        // and code then becomes that city's code. If both lists are empty, code
                        // stays the province code.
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
                        // The county step always targets the shipper county inputs, whatever
                        // nextElement was passed in.
                        change(code, htmlEnt.shipperCounty, htmlEnt.shipperAreacode, htmlEnt.sCounty, 3, 1);
                    }
                    if (nextLevel == 3)
                    {
                        // Counties are loaded for code, which is either the city chosen above or a
                        // code passed in directly.
                        m_listShipperCountryArea = areaService.GetCounty(code, true);
                        // When counties exist, the county input is only cleared so the user can
                        // pick one; the area code inputs are left untouched.
                        if (m_listShipperCountryArea != null && m_listShipperCountryArea.Count > 0)
                        {
                            HtmlHelp.setValue(nextElement, "", "value");
                            return;
                        }
                        // With no counties, the list is nulled so the county dialog won't open,
                        // and both the county code input and the area code input take this code,
                        // which makes the city the final area.
                        m_listShipperCountryArea = null;
                        HtmlHelp.setValue(nextElement, "", "value");
                        HtmlHelp.setValue(nextElementcCode, code, "value");
                        HtmlHelp.setValue(nextAreaElemntCode, code, "value");
                    }
                    break;
                // Mirrors case 1, using the receiver cache fields and inputs.
                case 2:
                    if (code.IsNullOrEmpty())
                    {
                        m_listReceiveCityArea = null;
                        m_listReceiveCountryArea = null;
                        return;
                    }
                    if (nextLevel == 2)
                    {
                        m_listReceiveCityArea = areaService.GetCity(code, true);
                        if (m_LatesUsedArealist != null)
                        {
                            m_lastListReceiveCityArea = m_LatesUsedArealist.Where(r => r.Code.TrimEnd('0').Length == 4).OrderByDescending(r => r.add_Time).Take(10).ToList();
                            m_lastListReceiveCityArea.RemoveAll(r => r.Code.Substring(0, 2) + "0000" != code);
                        }

                        if (m_lastListReceiveCityArea != null && m_lastListReceiveCityArea.Count > 0)
                        {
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
                        // The county step always targets the receiver county inputs, whatever
                        // nextElement was passed in.
                        change(code, htmlEnt.receivercounty, htmlEnt.receiverAreacode, htmlEnt.rCounty, 3, 2);
                    }
                    if (nextLevel == 3)
                    {
                        m_listReceiveCountryArea = areaService.GetCounty(code, true);
                        if (m_listReceiveCountryArea != null && m_listReceiveCountryArea.Count > 0)
                        {
                            HtmlHelp.setValue(nextElement, "", "value");
                            return;
                        }
                        m_listReceiveCountryArea = null;
                        HtmlHelp.setValue(nextElement, "", "value");
                        HtmlHelp.setValue(nextElementcCode, code, "value");
                        HtmlHelp.setValue(nextAreaElemntCode, code, "value");
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 当某一个HTMLInput控件获取焦点的时候，显示快速地区对话框
        /// </summary>
        private void receiver_GotFocus(object sender, HtmlElementEventArgs e)
        {
            // sender is cast to HtmlElement, and the handler dispatches on its Name attribute, not
            // its Id.
            HtmlElement tempElement = sender as HtmlElement;

            switch (tempElement.Name)
            {
                case "receiverProvince":
                    // The province dialog always opens, built at level 1 from the recent and full
                    // province lists.
                    string tempHtml = areaService.GetAreaHtmlDialog(m_lastListProArea, m_listProArea, 1);
                    // The page script receives the focused input id, the dialog markup, the form
                    // width, and the names of the area code input and the level code input it
                    // should fill.
                    htmlDoc.InvokeScript("showAreaSet", new object[] { tempElement.Id, tempHtml, this.Width,"receiverAreacode","rProvince" });
                    // Once the dialog markup is in the page, every anchor named boxAreaName gets
                    // htreceiver_Click, so picking one runs the cascade.
                    HtmlElementCollection htmAs = htmlDoc.GetElementsByTagName("A");
                    foreach (HtmlElement element in htmAs)
                    {                        
                        if (element.Name == "boxAreaName")
                            element.Click += new HtmlElementEventHandler(htreceiver_Click);
                    }
                    break;
                case "receiverCity":
                    // The city dialog opens only after change has filled the city list for a
                    // province; the anchor wiring below runs either way.
                    if (m_listReceiveCityArea != null)
                    {
                        tempHtml = areaService.GetAreaHtmlDialog(m_lastListReceiveCityArea, m_listReceiveCityArea, 2);
                        htmlDoc.InvokeScript("showAreaSet", new object[] { tempElement.Id, tempHtml, this.Width,"receiverAreacode","rCity" });
                    }

                    HtmlElementCollection htmAs1 = htmlDoc.GetElementsByTagName("A");
                    foreach (HtmlElement element in htmAs1)
                    {
                        if (element.Name == "boxAreaName")
                            element.Click += new HtmlElementEventHandler(htreceiver_Click);
                    }
                    break;
                case "receivercounty":
                    if (m_listReceiveCountryArea != null)
                    {
                        // Counties have no recent list, so null is passed in its place, and no
                        // click handler is attached at this level.
                        tempHtml = areaService.GetAreaHtmlDialog(null, m_listReceiveCountryArea, 3);
                        htmlDoc.InvokeScript("showAreaSet", new object[] { tempElement.Id, tempHtml, this.Width,"receiverAreacode","rCounty"});
                    }
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// 根据submenu点击事件获取区域编码
        /// </summary>
        private void htreceiver_Click(object sender, HtmlElementEventArgs e)
        {
            // The clicked anchor's Id carries the area code.
            HtmlElement tempElement = sender as HtmlElement;
            // Trailing zeros are trimmed to find the level: two digits left means a province, four
            // means a city. Lengths 1 and 3 get one zero back, because a zero belonging to the
            // code was trimmed too. For example, "100000" trims to "1" and is padded to "10", a
            // province; "110100" trims to "1101", a city.
            string tempId = tempElement.Id.TrimEnd('0');

            if (tempId.Length == 1 || tempId.Length == 3)
            {
                tempId = tempId + "0";
            }

            if (tempId.Length == 2)
            {
                // A province click loads and prefills cities and then counties. A city click loads
                // counties, and any other length, such as a full county code, also goes to the
                // county step.
                change(tempElement.Id, htmlEnt.receiverCity, htmlEnt.receiverAreacode, htmlEnt.rCity, 2, 2);
            }
            else if (tempId.Length == 4)
            {
                change(tempElement.Id, htmlEnt.receivercounty, htmlEnt.receiverAreacode, htmlEnt.rCounty, 3, 2);
            }
            else
            {
                change(tempElement.Id, htmlEnt.receivercounty, htmlEnt.receiverAreacode, htmlEnt.rCounty, 3, 2);
            }

            // This runs after change, so receiverAreacode ends up holding the clicked code even
            // where change wrote the city code there.
            HtmlHelp.setValue(htmlEnt.receiverAreacode, tempElement.Id, "value");
        }

        /// <summary>
        /// 当某一个HTMLInput控件获取焦点的时候，显示快速地区对话框
        /// </summary>      
        private void shipper_GotFocus(object sender, HtmlElementEventArgs e)
        {
            // Follows the same flow as receiver_GotFocus, but for the shipper inputs and
            // htshipper_Click.
            HtmlElement tempElement = sender as HtmlElement;
            switch (tempElement.Name)
            {
                case "shipperProvince":
                     string tempHtml = areaService.GetAreaHtmlDialog(m_lastListProArea, m_listProArea, 1);
                    htmlDoc.InvokeScript("showAreaSet", new object[] { tempElement.Id, tempHtml, this.Width,"shipperAreacode","sProvince" });
                    HtmlElementCollection htmAs = htmlDoc.GetElementsByTagName("A");
                    foreach (HtmlElement element in htmAs)
                    {
                        if (element.Name == "boxAreaName")
                            element.Click += new HtmlElementEventHandler(htshipper_Click);
                    }
                    break;
                case "shipperCity":
                    // The city dialog needs a city list that change has already loaded for the
                    // chosen province.
                    if (m_listShipperCityArea != null)
                    {
                        tempHtml = areaService.GetAreaHtmlDialog(m_lastListShipperCityArea, m_listShipperCityArea, 2);
                        htmlDoc.InvokeScript("showAreaSet", new object[] { tempElement.Id, tempHtml, this.Width, "shipperAreacode", "sCity" });
                    }

                    HtmlElementCollection htmAs1 = htmlDoc.GetElementsByTagName("A");
                    foreach (HtmlElement element in htmAs1)
                    {
                        if (element.Name == "boxAreaName")
                            element.Click += new HtmlElementEventHandler(htshipper_Click);
                    }
                    break;
                case "shipperCounty":
                    if (m_listShipperCountryArea != null)
                    {
                        // As on the receiver side, counties pass null for the recent list and get
                        // no click wiring.
                        tempHtml = areaService.GetAreaHtmlDialog(null, m_listShipperCountryArea, 3);
                        htmlDoc.InvokeScript("showAreaSet", new object[] { tempElement.Id, tempHtml, this.Width,"shipperAreacode","sCounty" });
                    }

                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// 根据submenu点击事件获取区域编码
        /// </summary>
        private void htshipper_Click(object sender, HtmlElementEventArgs e)
        {
            HtmlElement tempElement = sender as HtmlElement;
            // Uses the same trailing-zero level rule as htreceiver_Click.
            string tempId = tempElement.Id.TrimEnd('0');

            if (tempId.Length == 1 || tempId.Length == 3)
            {
                tempId = tempId + "0";
            }

            if (tempId.Length == 2)
            {
                // A province click loads cities and counties, while every other length goes to the
                // county step.
                change(tempElement.Id, htmlEnt.shipperCity, htmlEnt.shipperAreacode, htmlEnt.sCity, 2, 1);
            }
            else if (tempId.Length == 4)
            {
                change(tempElement.Id, htmlEnt.shipperCounty, htmlEnt.shipperAreacode, htmlEnt.sCounty, 3, 1);
            }
            else
            {
                change(tempElement.Id, htmlEnt.shipperCounty, htmlEnt.shipperAreacode, htmlEnt.sCounty, 3, 1);
            }
            // This is written after change, so the clicked code is the final shipper area code.
            HtmlHelp.setValue(htmlEnt.shipperAreacode, tempElement.Id, "value");
        }

        /// <summary>
        /// 保存区域设置到本地
        /// </summary>
        private void SaveAreaToLacal()
        {
            //成交地
            if (HtmlHelp.getValue(htmlEnt.receiverProvince, "value").Length > 0)
            {
                // Each province or city whose name input is non-empty is stored with its code and
                // the current time; counties are not stored. add_Time is the field that change
                // orders recent entries by.
                AreaModel md = new AreaModel();
                md.Name = HtmlHelp.getValue(htmlEnt.receiverProvince, "value");
                // The code is taken from the level code input rProvince, not from
                // receiverAreacode.
                md.Code = HtmlHelp.getValue(htmlEnt.rProvince, "value");
                md.add_Time = AppContext.CurrentTime;
                areaService.AddLatestUserInfo(md);
            }
            if (HtmlHelp.getValue(htmlEnt.receiverCity, "value").Length > 0)
            {
                AreaModel md = new AreaModel();
                md.Name = HtmlHelp.getValue(htmlEnt.receiverCity, "value");
                md.Code = HtmlHelp.getValue(htmlEnt.rCity, "value");
                md.add_Time = AppContext.CurrentTime;
                areaService.AddLatestUserInfo(md);
            }

            //发往地
            if (HtmlHelp.getValue(htmlEnt.shipperProvince, "value").Length > 0)
            {
                AreaModel md = new AreaModel();
                md.Name = HtmlHelp.getValue(htmlEnt.shipperProvince, "value");
                md.Code = HtmlHelp.getValue(htmlEnt.sProvince, "value");
                md.add_Time = AppContext.CurrentTime;
                areaService.AddLatestUserInfo(md);
            }
            if (HtmlHelp.getValue(htmlEnt.shipperCity, "value").Length > 0)
            {
                AreaModel md = new AreaModel();
                md.Name = HtmlHelp.getValue(htmlEnt.shipperCity, "value");
                md.Code = HtmlHelp.getValue(htmlEnt.sCity, "value");
                md.add_Time = AppContext.CurrentTime;
                areaService.AddLatestUserInfo(md);
            }
        }

        /// <summary>
        /// 保存常用信息到本地
        /// </summary>
        private void SaveCommonInfoToLacal()
        {
            // If no bill has been built, nothing is saved.
            if (newConsignmentbill == null) return;
            // Goods must hold at least two entries here, because indexes 0 and 1 are read without
            // a check. Each non-empty goods name, unit and the delivery remark is stored under its
            // CommonInfoType for the user's corporation.
            if (!string.IsNullOrEmpty(newConsignmentbill.Goods[0].Name)) commoninfoService.AddCommonInfo(newConsignmentbill.Goods[0].Name, (int)CommonInfoType.品名, AppContext.User.CorporationID);
            if (!string.IsNullOrEmpty(newConsignmentbill.Goods[1].Name)) commoninfoService.AddCommonInfo(newConsignmentbill.Goods[1].Name, (int)CommonInfoType.品名, AppContext.User.CorporationID);
            if (!string.IsNullOrEmpty(newConsignmentbill.Goods[0].UnitType)) commoninfoService.AddCommonInfo(newConsignmentbill.Goods[0].UnitType, (int)CommonInfoType.单位, AppContext.User.CorporationID);
            if (!string.IsNullOrEmpty(newConsignmentbill.Goods[1].UnitType)) commoninfoService.AddCommonInfo(newConsignmentbill.Goods[1].UnitType, (int)CommonInfoType.单位, AppContext.User.CorporationID);
            if (!string.IsNullOrEmpty(newConsignmentbill.DeliveryRemark)) commoninfoService.AddCommonInfo(newConsignmentbill.DeliveryRemark, (int)CommonInfoType.备注, AppContext.User.CorporationID);
        }

        //--------------------------------
        //---##### 2, toolbar button event
        /// <summary>
        /// 新增
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.BackColor = Color.White;

            // Sets the button states for add mode: AddPermissions decides the third and fourth
            // flags, and the rest are off.
            this.SetButtonEnable(false, false, this.AddPermissions, this.AddPermissions, false);

            this.setNotReadOnly();


            // Clearing the cached lists keeps the city and county dialogs closed until a new
            // province is picked.
            m_listShipperCityArea = null;
            m_listShipperCountryArea = null;
            m_listReceiveCityArea = null;
            m_listReceiveCountryArea = null;

            searchConsignmentbill4D = null;
            // The page's reset element is clicked first, and the defaults below are written after
            // it.
            htmlEnt.reset.InvokeMember("click");
            htmlEnt.TotalCN.InnerText = "零元整";//【总计大写】
            // An empty CurSN means no saved bill is loaded, and the label shows a placeholder
            // until the system assigns a number.
            CurSN = string.Empty;
            lblSN.Text = "----系统生成----";//发货单号
            dtpTime.Text = AppContext.CurrentTime.ToShortDateString();//开单日期
            HtmlHelp.setValue(htmlEnt.userName, AppContext.User.EmployeeName, "value");

            // Both branch combos become enabled but limited to their list items, so no free text
            // can be typed.
            cboParentbranchInfoIDStart.Enabled = true;
            cboParentbranchInfoIDStart.DropDownStyle = ComboBoxStyle.DropDownList;

            cboParentBranchInfoIDEnd.Enabled = true;
            cboParentBranchInfoIDEnd.DropDownStyle = ComboBoxStyle.DropDownList;

            HtmlHelp.setValue(htmlEnt.Urgent, "", "disabled");
            IsModifyCostInformation = true;

            // The mode is set before basic information is loaded, which is called with an empty
            // string.
            CurOperationModel = OperationMode.新增;
            this.LoadBindBasicInformation(string.Empty);
        }

        /// <summary>
        /// 编辑
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.BackColor = Color.White;

            // Any earlier search result is dropped before the bill is reloaded by CurSN.
            searchConsignmentbill4D = null;

            // Only one load runs at a time; a click while the worker is busy shows a message
            // instead.
            if (!wdBWEditConsignmentInfo.IsBusy)
            {
                wdBWEditConsignmentInfo.RunWorkerAsync();
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        private void wdBWEditConsignmentInfo_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Runs on the worker thread and fetches the bill by CurSN for the user's
                // corporation.
                e.Result = consignmentbillService.GetBySN(CurSN, AppContext.User.CorporationID);

                // If a stowage bill exists for ConsignMentID, ExitsStowageNumber is set to 1;
                // nothing here sets it back.
                if (stowageBillService.GetLastStowageBill(ConsignMentID, AppContext.User.CorporationID) != null)
                    ExitsStowageNumber = 1;
            }
            catch (Exception)
            {
                // Any failure is turned into the cancel flag, which RunWorkerCompleted sees as
                // Cancelled.
                e.Cancel = true;
            }
        }

        private void wdBWEditConsignmentInfo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cancelled must be checked before Result is read, because Result throws on a
            // cancelled run.
            if (e.Cancelled)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }

            // If no bill exists for this number, an error is shown and the form is left as it is.
            if (e.Result == null)
            {
                MessageLanguage.ShowError("BusinessManage_FrmGoodsTranckInfo_Error");
                return;
            }

            ConsignmentBill4D consmentInfo = e.Result as ConsignmentBill4D;
            // The loaded bill is kept even if one of the checks below rejects it.
            this.consignmentbill4D = consmentInfo;

            // A disabled bill is refused and the form is shaded pink, so it never enters modify
            // mode.
            if (consmentInfo.DelFlag == DelFlags.Disable)
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_ModifyDel");
                this.BackColor = Color.FromArgb(255, 178, 181);
                return;
            }
            else
            {
                this.BackColor = Color.White;
                // A user with a ParentBranchID may edit only bills whose start branch is that
                // branch; a null ParentBranchID skips the check.
                if (AppContext.User.ParentBranchID != null && AppContext.User.ParentBranchID != consmentInfo.ParentBranchInfoIDStart)
                {
                    MessageLanguage.ShowError("BusinessManage_FrmWaybillList_NoCurBranch");
                    return;
                }

                // The form switches to modify mode and loads its data only after both checks pass.
                CurOperationModel = OperationMode.修改;
                this.FilteredLoadBasicInformation();
                return;
            }
        }
    }
}
