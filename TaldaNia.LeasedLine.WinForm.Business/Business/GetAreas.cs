/*
 * Looks up province, city and county records in a local SQLite AreaInfo table and returns them as
 * DataTables, AreaModel lists, names or HTML. A record's level (1 province, 2 city, 3 county) and
 * its a_AreaParentID link each area to the one above it. Most lookups start with GetAreasByCode,
 * which matches by code prefix, and then climb or descend the hierarchy through parent IDs with
 * GetArea or child queries. Data-access failures are logged and turned into null results instead
 * of being rethrown. A separate LatestUseArea table keeps recently chosen areas, and their time
 * format lets them be read back newest first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using TaldaNia.LeasedLine.WinForm.BusinessGate;
using TaldaNia.LeasedLine.WinForm.Business.Eitity;
using System.Data.SQLite;
using TaldaNia.LeasedLine.Common.Log;

namespace TaldaNia.LeasedLine.WinForm.Business
{
    /// <summary>
    /// 地区业务(省市县逻辑)
    /// </summary>
    public class GetAreas : IGetAreas
    {
        /// <summary>
        /// Builds the three-level code set from a county code by zero-padding its prefixes. For
        /// example, "110105" gives city "110100" and province "110000". No database lookup is done.
        /// A code shorter than four characters makes Substring throw, and a null code throws as
        /// well.
        /// </summary>
        public TaldaNia.LeasedLine.WinForm.Business.Eitity.AreaEntity GetAreaInfoByCode(string areaCode) {

            return new TaldaNia.LeasedLine.WinForm.Business.Eitity.AreaEntity { CityAreaCode = areaCode.Substring(0, 4) + "00", CountyAreaCode = areaCode, ProvinceAreaCode = areaCode.Substring(0, 2) + "0000" };

        }

        /// <summary>
        /// Returns every row at the given level when areaCode is null or empty. Otherwise it
        /// returns rows at that level whose code starts with areaCode; for example "11" with level
        /// 2 matches "110100". The level is an int, so it is formatted into the SQL, while the code
        /// prefix goes in as a parameter with "%" appended. On an exception it logs and returns
        /// null, so callers must handle both null and an empty table.
        /// </summary>
        public DataTable GetAreasByCode(string areaCode, int areaLevel)
        {
            
            string sql = string.Empty;
            SQLiteParameter[] parameters = new SQLiteParameter[0];
            if (string.IsNullOrEmpty(areaCode))
            {
                sql = string.Format("select * from AreaInfo where a_AreaLevel={0}", areaLevel);
            }
            else
            {
                sql = string.Format("select * from AreaInfo where a_AreaLevel={0}  and a_AreaCode like @areaCode", areaLevel);
                parameters = new SQLiteParameter[] { new SQLiteParameter("@areaCode", areaCode + "%") };
            }
            try
            {
                DataTable dt = SqliteDB.GetDB("AreaInfo").ExecuteDataTable(sql, parameters);
                return dt;
            }
            catch (Exception ex)
            {

                LoggingService.Error("GetAreasByCode", ex);
                return null;
            }
        }
       
        /// <summary>
        /// 根据编码和级别 返回地区数据，返回model集合
        /// </summary>
        /// <param name="areaCode"></param>
        /// <param name="areaLevel"></param>
        /// <returns></returns>
        public List<AreaModel> GetAreasByCode(string areaCode, int areaLevel,bool  b)
        {

            string sql = string.Empty;
            SQLiteParameter[] parameters = new SQLiteParameter[0];
            if (string.IsNullOrEmpty(areaCode))
            {
                sql = string.Format("select * from AreaInfo where a_AreaLevel={0}", areaLevel);
            }
            else
            {
                sql = string.Format("select * from AreaInfo where a_AreaLevel={0}  and a_AreaCode like @areaCode", areaLevel);
                parameters = new SQLiteParameter[] { new SQLiteParameter("@areaCode", areaCode + "%") };
            }
            try
            {
                DataTable dt = SqliteDB.GetDB("AreaInfo").ExecuteDataTable(sql, parameters);
                if (null==dt||dt.Rows.Count==0)
                {
                    return null;
                }
                List<AreaModel> list = new List<AreaModel>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    AreaModel model = new AreaModel();
                    model.Code = dt.Rows[i]["a_AreaCode"].ToString();
                    model.Name = dt.Rows[i]["a_AreaName"].ToString();
                    list.Add(model);
                }
                return list;
            }
            catch (Exception ex)
            {

                LoggingService.Error("GetAreasByCode", ex);
                return null;
            }
        }
        /// <summary>
        /// 通过code 查询下级的地区，如果类型是1 则查询2的数据
        /// </summary>
        /// <param name="proCode"></param>
        /// <returns></returns>
        public DataTable GetCity(string proCode)
        {
            // The parent is found in two steps: a level-1 prefix search on proCode, then a child
            // query on the first matching row's a_AreaID. If the prefix matches more than one
            // province, only the first row's children are returned.
            try
            {
                DataTable dt = GetAreasByCode(proCode, 1);
                if (null == dt || dt.Rows.Count == 0)
                {
                    // No province matches, so null is returned. When a province exists but has no
                    // cities, the child query's table is returned as-is and may be empty.
                    return null;
                }
                DataTable list= SqliteDB.GetDB("AreaInfo").ExecuteDataTable("select * from AreaInfo where a_AreaLevel=2  and a_areaparentID = @parentID", new SQLiteParameter[] { new SQLiteParameter("@parentID", dt.Rows[0]["a_AreaID"].ToString()) });
                return list;

            }
            catch (Exception ex)
            {
                LoggingService.Error("GetAreasByCode", ex);
                return null;
            }

        }

        public List<AreaModel> GetCity(string proCode, bool b)
        {
            try
            {
                // Same two-step walk as GetCity, but the level-2 children become AreaModel
                // objects. Null stands for "no province", "no cities" and "query failed" alike.
                DataTable dt = GetAreasByCode(proCode, 1);
                if (null == dt || dt.Rows.Count == 0)
                {
                    return null;
                }
                DataTable datatable = SqliteDB.GetDB("AreaInfo").ExecuteDataTable("select * from AreaInfo where a_AreaLevel=2  and a_areaparentID = @parentID", new SQLiteParameter[] { new SQLiteParameter("@parentID", dt.Rows[0]["a_AreaID"].ToString()) });
                if (null == datatable || datatable.Rows.Count == 0)
                {
                    return null;
                }
                List<AreaModel> list = new List<AreaModel>();
                for (int i = 0; i < datatable.Rows.Count; i++)
                {
                    AreaModel model = new AreaModel();
                    model.Code = datatable.Rows[i]["a_AreaCode"].ToString();
                    model.Name = datatable.Rows[i]["a_AreaName"].ToString();
                    list.Add(model);
                }
                return list;
            }
            catch (Exception ex)
            {
                LoggingService.Error("GetCity", ex);
                return null;
            }
        

        }

        /// <summary>
        /// 通过市的code 查询下级的地区
        /// </summary>
        /// <param name="cityCode"></param>
        /// <returns></returns>
        public DataTable GetCounty(string cityCode)
        {
            try
            {
                // Mirrors GetCity one level down. A level-2 prefix search finds the city, and the
                // first row's a_AreaID selects its level-3 children.
                DataTable dt = GetAreasByCode(cityCode, 2);
                if (null == dt || dt.Rows.Count == 0)
                {
                    // A missing city gives null. A city without counties gives the child query's
                    // result, which can be an empty table.
                    return null;
                }

                DataTable list = SqliteDB.GetDB("AreaInfo").ExecuteDataTable("select * from AreaInfo where a_AreaLevel=3  and a_areaparentID = @parentID", new SQLiteParameter[] { new SQLiteParameter("@parentID", dt.Rows[0]["a_AreaID"].ToString()) });
                return list;
            }
            catch (Exception ex)
            {
                LoggingService.Error("GetAreasByCode", ex);
                return null;
            }
        }

        public List<AreaModel> GetCounty(string cityCode, bool b)
        {
            try
            {
                // Same as GetCounty but returns AreaModel objects. It returns null both for no
                // match and for an empty county list.
                DataTable dt = GetAreasByCode(cityCode, 2);
                if (null == dt || dt.Rows.Count == 0)
                {
                    return null;
                }

                DataTable datatable = SqliteDB.GetDB("AreaInfo").ExecuteDataTable("select * from AreaInfo where a_AreaLevel=3  and a_areaparentID = @parentID", new SQLiteParameter[] { new SQLiteParameter("@parentID", dt.Rows[0]["a_AreaID"].ToString()) });
                if (null == datatable || datatable.Rows.Count == 0)
                {
                    return null;
                }
                List<AreaModel> list = new List<AreaModel>();
                for (int i = 0; i < datatable.Rows.Count; i++)
                {
                    AreaModel model = new AreaModel();
                    model.Code = datatable.Rows[i]["a_AreaCode"].ToString();
                    model.Name = datatable.Rows[i]["a_AreaName"].ToString();
                    list.Add(model);
                }
                return list;
            }
            catch (Exception ex)
            {
                LoggingService.Error("GetCounty", ex);
                return null;
            }

        }

        /// <summary>
        /// 通过code 获取名称
        /// </summary>
        /// <param name="areaCode"></param>
        /// <param name="areaLevel"></param>
        /// <returns></returns>
        public string GetAreasName(string areaCode,int areaLevel)
        {
            // Prefix matching means a short code can match several areas, and only the first row's
            // name is taken. It returns an empty string when nothing matches or the lookup failed.
            DataTable dt = GetAreasByCode(areaCode, areaLevel);
            if (null != dt && dt.Rows.Count > 0) {

                return dt.Rows[0]["a_AreaName"].ToString();
            }
            return "";
        }

        /// <summary>
        /// 通过 code 获取三级地区信息
        /// </summary>
        /// <param name="areaCode"></param>
        /// <param name="areaLevel"></param>
        /// <returns></returns>
        public DataTable GetAreasInfoBycountCode(string areaCode, int areaLevel)
        {
            try
            {
                // Result table with one row at most. AreaCode is an int column, so each string
                // code assigned below is converted on assignment. A code that cannot be parsed
                // throws and ends in the catch, which returns null.
                DataTable allArea = new DataTable();
                allArea.Columns.Add("AreaName", typeof(string));
                allArea.Columns.Add("AreaID", typeof(string));
                allArea.Columns.Add("AreaLevel", typeof(int));
                allArea.Columns.Add("AreaCode", typeof(int));
                // areaLevel picks which ancestor to return, not the level of the input code. Any
                // level other than 1, 2 or 3 returns the empty table.
                switch (areaLevel)
                {
                    case 1:
                        // Level 1 wants the province. The code is tried as a county first; failing
                        // that as a city, and only then as a province, so the deepest match
                        // decides how many parent hops are needed.
                        DataTable countyArea = GetAreasByCode(areaCode, 3);
                        if (null == countyArea || countyArea.Rows.Count <= 0)
                        {
                            //说明区为空，继续查询市
                            DataTable cityArea = GetAreasByCode(areaCode, 2);
                            if (null != cityArea && cityArea.Rows.Count > 0)
                            {

                                // For a city, a_AreaParentID is the province's a_AreaID, so one
                                // GetArea hop reaches the province row.
                                string proCode = cityArea.Rows[0]["a_AreaParentID"].ToString();
                                DataTable proArea = GetArea(proCode);
                                if (null != proArea && proArea.Rows.Count > 0)
                                {
                                    DataRow row = allArea.NewRow();
                                    row["AreaName"] = proArea.Rows[0]["a_AreaName"].ToString();
                                    row["AreaID"] = proArea.Rows[0]["a_AreaID"].ToString();
                                    row["AreaLevel"] = Convert.ToInt32(proArea.Rows[0]["a_AreaLevel"].ToString());
                                    row["AreaCode"] = proArea.Rows[0]["a_AreaCode"].ToString();
                                    allArea.Rows.Add(row);
                                }

                            }
                            else
                            {      //说明为省级
                               // Neither a county nor a city matched, so the code is looked up
                               // directly at province level by prefix.
                               DataTable pr = GetAreasByCode(areaCode, 1);
                               if (null != pr && pr.Rows.Count > 0)
                               {
                                   DataRow row = allArea.NewRow();
                                   row["AreaName"] = pr.Rows[0]["a_AreaName"].ToString();
                                   row["AreaID"] = pr.Rows[0]["a_AreaID"].ToString();
                                   row["AreaLevel"] = Convert.ToInt32(pr.Rows[0]["a_AreaLevel"].ToString());
                                   row["AreaCode"] = pr.Rows[0]["a_AreaCode"].ToString();
                                   allArea.Rows.Add(row);
                               }
                                    
                            
                            }

                        }
                        else
                        {
                            // County matched, so the province is two hops up: county to city, then
                            // city to province, both through a_AreaParentID. If either hop finds
                            // nothing, the table stays empty.
                            string cityAreaCode = countyArea.Rows[0]["a_AreaParentID"].ToString();
                            DataTable cityArea = GetArea(cityAreaCode);
                            if(null!=cityArea && cityArea.Rows.Count>0){

                                string proCode = cityArea.Rows[0]["a_AreaParentID"].ToString();
                                DataTable proArea =GetArea(proCode);
                             if (null != proArea && proArea.Rows.Count > 0)
                             {
                                 DataRow row = allArea.NewRow();
                                 row["AreaName"] = proArea.Rows[0]["a_AreaName"].ToString();
                                 row["AreaID"] = proArea.Rows[0]["a_AreaID"].ToString();
                                 row["AreaLevel"] = Convert.ToInt32(proArea.Rows[0]["a_AreaLevel"].ToString());
                                 row["AreaCode"] = proArea.Rows[0]["a_AreaCode"].ToString();
                                 allArea.Rows.Add(row);
                             }
                            }
                        
                        }

                        break;

                    // Level 2 wants the city. A county match climbs one hop to its parent;
                    // otherwise the code is looked up as a city by prefix. A province-only code
                    // yields no row.
                    case 2:

                        //先查区信息
                        DataTable countyArea2 = GetAreasByCode(areaCode, 3);
                        //区是空的
                        if (null == countyArea2|| countyArea2.Rows.Count <= 0)
                        {
                            //无区，往下查
                            DataTable cityArea = GetAreasByCode(areaCode, 2);
                            if (null != cityArea && cityArea.Rows.Count > 0) {
                                DataRow row = allArea.NewRow();
                                row["AreaName"] = cityArea.Rows[0]["a_AreaName"].ToString();
                                row["AreaID"] = cityArea.Rows[0]["a_AreaID"].ToString();
                                row["AreaLevel"] = Convert.ToInt32(cityArea.Rows[0]["a_AreaLevel"].ToString());
                                row["AreaCode"] = cityArea.Rows[0]["a_AreaCode"].ToString();
                                allArea.Rows.Add(row);
                            
                            }

                        }
                        else
                        {
                            //有区，区留下，继续往上查
                            string cityAreaCode = countyArea2.Rows[0]["a_AreaParentID"].ToString();
                            DataTable cityArea = GetArea(cityAreaCode);
                            if (null != cityArea && cityArea.Rows.Count > 0)
                            {
                                DataRow row = allArea.NewRow();
                                row["AreaName"] = cityArea.Rows[0]["a_AreaName"].ToString();
                                row["AreaID"] = cityArea.Rows[0]["a_AreaID"].ToString();
                                row["AreaLevel"] = Convert.ToInt32(cityArea.Rows[0]["a_AreaLevel"].ToString());
                                row["AreaCode"] = cityArea.Rows[0]["a_AreaCode"].ToString();
                                allArea.Rows.Add(row);
                            } 

                        }
                        break;
                    // Level 3 only accepts a direct county match and never climbs. A city or
                    // province code yields an empty table.
                    case 3:

                        //财政区
                        DataTable countyArea3 = GetAreasByCode(areaCode, 3);
                        if (null != countyArea3 && countyArea3.Rows.Count > 0) {
                            DataRow row = allArea.NewRow();
                            row["AreaName"] = countyArea3.Rows[0]["a_AreaName"].ToString();
                            row["AreaID"] = countyArea3.Rows[0]["a_AreaID"].ToString();
                            row["AreaLevel"] = Convert.ToInt32(countyArea3.Rows[0]["a_AreaLevel"].ToString());
                            row["AreaCode"] = countyArea3.Rows[0]["a_AreaCode"].ToString();
                            allArea.Rows.Add(row);
                        }

                        break;
                
                }
                
                
                // A table with zero rows means no area was found for the requested level; null is
                // returned only when an exception occurred.
                return allArea;
            }
            catch (Exception ex)
            {
                LoggingService.Error("GetAreas", ex);
                return null;
            }
        }
        /// <summary>
        /// 根据传过来的list获取不同html的div
        /// </summary>
        /// <param name="common"></param>
        /// <param name="more"></param>
        /// <param name="leave"></param>
        /// <returns></returns>
        public string GetAreaHtmlDialog(List<AreaModel> common, List<AreaModel> more, int leave) {

            //把more集合 中与common集合重复的数据清除
            more = null == more ? null : more.Distinct(new AreaComparer()).ToList();
            if (null != common && null != more)
            {
                // Uses index loops, not foreach, because more is changed while it is scanned. The
                // break right after Remove keeps k from running past the shortened list.
                for (int i = 0; i < common.Count; i++)
                {
                    for (int k = 0; k < more.Count; k++)
                    {
                        if (common[i].Name == more[k].Name)
                        {
                            more.Remove(more[k]);
                            break;
                        }
                    }
                }
            }

            string title = "";
            // leave selects the dialog title. Any value other than 1, 2 or 3 leaves the title
            // empty.
            if (leave == 1)
            {
                title = "请选择省份";
            }
            else if (leave == 2)
            {
                title = "请选择城市";
            }
            else if(leave==3)
            {
                title = "请选择地区";
            }
            string divhtmlCommon = "";
          
            if (null != common && common.Count>0)
            {

                foreach (AreaModel md in common)
                { 
                  
                    // Each item carries the area code as its id and the full name as its title.
                    // Names longer than three characters are cut to three plus ".."; for example
                    // "广西壮族自治区" shows as "广西壮..", while "北京市" is shown whole.
                    divhtmlCommon += "<li><a href='#' name='boxAreaName'"+" " +"id='" + md.Code + "'"+" title=" + md.Name + ">" +(md.Name.Length>3? md.Name.Substring(0,3)+"..":md.Name)+ "</a></li>";
                }
                // The "更多" link is only emitted after a non-empty common list, so a dialog built
                // only from more has no toggle.
                divhtmlCommon += "<li><a href='#' class='more'>更多</a></li>"; 
            } 
            string divhtmlmore = "";
            if (null != more && more.Count>0)
            {
                //说明有common集合，所以more需要加样式
                string classStr = string.IsNullOrEmpty(divhtmlCommon) ? "" : "class='hidden'"; 
                    foreach (AreaModel md in more)
                    {
                        divhtmlmore += "<li><a href='#' name='boxAreaName'" +" "+"id='" + md.Code + "'" +" " +classStr +" title=" + md.Name + ">" + (md.Name.Length > 3 ? md.Name.Substring(0, 3) + ".." : md.Name) + "</a></li>";
                    }
                
            }
 
   
                        // Wraps the common and more items in one list inside the dialog frame. The
                        // close image's id frameboxClose and the list id frameboxPro are the hooks
                        // the page uses.
                        string divall = @"<div class='framebox'> 
              <h1><span><a href='#' ><img src='style/img/close.gif' id='frameboxClose' /></a></span>"+title+@"</h1>
            <div class='citylist'>
              <ul id='frameboxPro'>
               "+divhtmlCommon + divhtmlmore+@"
                <div class='c'></div>
              </ul>
            </div> ";
            //加上清空按钮
            if (leave == 3)
            {
                // The level-3 dialog is rebuilt with an extra red "清空" link (id clearCountry) in
                // the header. Both layouts must be kept in step when the markup changes.
                divall = @"<div class='framebox'> 
              <h1><span><a href='#' ><img src='style/img/close.gif' id='frameboxClose' /></a></span>
                  <span><a href='#' name='clearCountry'  id='clearCountry' class='more' style='color:red'>清空</a></span>" + title + @"</h1>
            <div class='citylist'>
              <ul id='frameboxPro'>
               " + divhtmlCommon + divhtmlmore + @"
                <div class='c'></div>
              </ul>
            </div> ";
 
            }
            return divall;
   
        }

        #region 最新使用地区
        /// <summary>
        /// Works as an upsert keyed on Code. A new code inserts a row, and an existing code only
        /// has its AddTime refreshed, so each code is listed once in the recent list. The return
        /// value is ExecuteNonQuery's affected-row count.
        /// </summary>
        public int AddLatestUserInfo(AreaModel areamodel) {
            IDataReader reader = SqliteDB.GetDB("LatestUseArea").ExecuteReader("SELECT * FROM LatestUseArea where Code=@code", new SQLiteParameter[] { new SQLiteParameter("@code", areamodel.Code) });
            int result = 0;
            // The reader is closed before the write in both branches, so the SELECT is finished
            // before the same database is used for the INSERT or UPDATE.
            if (!reader.Read())
            {
                reader.Close();
                // AddTime is stored as "yyyy-MM-dd HH:mm:ss" text. This fixed-width format makes
                // string ordering match time ordering, which GetLatesUseArea relies on when it
                // sorts by AddTime desc.
                result = SqliteDB.GetDB("LatestUseArea").ExecuteNonQuery("INSERT into LatestUseArea(Name,Code,AddTime) VALUES(@name,@code,@addTime) ", new SQLiteParameter[] { new SQLiteParameter("@name", areamodel.Name ?? string.Empty), new SQLiteParameter("@code", areamodel.Code ?? string.Empty), new SQLiteParameter("@addTime", areamodel.add_Time.ToString("yyyy-MM-dd HH:mm:ss")) });
            }
            else {
                reader.Close();
                result = SqliteDB.GetDB("LatestUseArea").ExecuteNonQuery("update LatestUseArea set AddTime=@addTime where Code=@code", new SQLiteParameter[] { new SQLiteParameter("@addTime", areamodel.add_Time.ToString("yyyy-MM-dd HH:mm:ss")), new SQLiteParameter("@code", areamodel.Code ?? string.Empty) });
            }
            reader.Close();
            return result;
        }

        /// <summary>
        /// Reads every recent entry, newest first by the text ordering of AddTime. It returns null,
        /// not an empty list, when the table has no rows, and allocates the list only when the
        /// first row arrives.
        /// </summary>
        public List<AreaModel> GetLatesUseArea() {
            List<AreaModel> allModel=null;
            IDataReader reader = SqliteDB.GetDB("LatestUseArea").ExecuteReader("SELECT * FROM LatestUseArea order by AddTime desc", new SQLiteParameter[0]);
            while (reader.Read())
            {
                if (null == allModel)
                {
                    allModel = new List<AreaModel>();
                }
                // Convert.ToDateTime parses the stored AddTime text back into a DateTime. Name and
                // Code go through Convert.ToString, so a DB null becomes an empty string rather
                // than throwing.
                allModel.Add(new AreaModel { Name = Convert.ToString(reader["Name"]), Code = Convert.ToString(reader["Code"]), add_Time = Convert.ToDateTime(reader["AddTime"]) });
            }
            reader.Close();
            return allModel;
        
        }
        #endregion

        /// <summary>
        /// 根据一个code 逆推出改地区的上级地区，最多三级：本级地区+二级地区+一级地区
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public DataTable GetAreaInfoBackstepping(string code) {
            // Up to three rows in the order county, city, province. Unlike
            // GetAreasInfoBycountCode, this method returns the whole chain instead of a single
            // ancestor.
            DataTable allArea = new DataTable();
            allArea.Columns.Add("AreaName", typeof(string));
            allArea.Columns.Add("AreaID", typeof(string));
            allArea.Columns.Add("AreaLevel", typeof(int));
            allArea.Columns.Add("AreaCode", typeof(int));
            try
            {
                // Only a code that matches a county starts the chain. For a city or province code
                // this returns an empty table rather than a shorter chain.
                DataTable countyArea = GetAreasByCode(code, 3);
                if (null != countyArea && countyArea.Rows.Count > 0)
                {
                    DataRow row = allArea.NewRow();
                    row["AreaName"] = countyArea.Rows[0]["a_AreaName"].ToString();
                    row["AreaID"] = countyArea.Rows[0]["a_AreaID"].ToString();
                    row["AreaLevel"] = Convert.ToInt32(countyArea.Rows[0]["a_AreaLevel"].ToString());
                    row["AreaCode"] = countyArea.Rows[0]["a_AreaCode"].ToString();
                    allArea.Rows.Add(row);

                    // The county's a_AreaParentID holds the city's a_AreaID, not its code, so the
                    // parent is fetched with GetArea's exact ID match instead of a prefix search.
                    string cityAreaCode = countyArea.Rows[0]["a_AreaParentID"].ToString();
                    DataTable cityArea = GetArea(cityAreaCode);
                    if (null != cityArea && cityArea.Rows.Count > 0)
                    {
                        DataRow row2 = allArea.NewRow();
                        row2["AreaName"] = cityArea.Rows[0]["a_AreaName"].ToString();
                        row2["AreaID"] = cityArea.Rows[0]["a_AreaID"].ToString();
                        row2["AreaLevel"] = Convert.ToInt32(cityArea.Rows[0]["a_AreaLevel"].ToString());
                        row2["AreaCode"] = cityArea.Rows[0]["a_AreaCode"].ToString();
                        allArea.Rows.Add(row2);

                        string proAreaCode = cityArea.Rows[0]["a_AreaParentID"].ToString();
                        DataTable proArea = GetArea(proAreaCode);
                        if (null != proArea && proArea.Rows.Count > 0)
                        {
                            DataRow row3 = allArea.NewRow();
                            row3["AreaName"] = proArea.Rows[0]["a_AreaName"].ToString();
                            row3["AreaID"] = proArea.Rows[0]["a_AreaID"].ToString();
                            row3["AreaLevel"] = Convert.ToInt32(proArea.Rows[0]["a_AreaLevel"].ToString());
                            row3["AreaCode"] = proArea.Rows[0]["a_AreaCode"].ToString();
                            allArea.Rows.Add(row3);
                        }
                    }
                 
                }
            }
            catch (Exception ex)
            {

                // After an exception the method still returns allArea, so the caller may get a
                // partial chain, such as the county row only, and no error signal.
                LoggingService.Error("public DataTable GetAreaInfoBackstepping(string code)通过code逆推出该地区的上级数据", ex);
            }
         
          
 
            return allArea;
 

        }

        /// <summary>
        /// 通过id 去查询上级数据
        /// </summary>
        /// <param name="areaid"></param>
        /// <returns></returns>
        public static DataTable GetArea(string areaid)
        {

            // Exact match on a_AreaID, used to climb one level through a child's a_AreaParentID.
            // Being static, it needs no instance and shares the same AreaInfo database as the
            // instance queries.
            string sql = "select * from AreaInfo where a_AreaID=@areaID";
            try
            {
                DataTable dt = SqliteDB.GetDB("AreaInfo").ExecuteDataTable(sql, new SQLiteParameter[] { new SQLiteParameter("@areaID", areaid) });
                
                return dt;
            }
            catch (Exception ex)
            {

                LoggingService.Error(" private DataTable GetArea(string areaID)获取上级数据", ex);
                return null;
            }
        }

        /// <summary>
        /// 通过一个code。返回该地区省市区的名称  用于 统筹地区存储的时候
        /// </summary>
        /// <param name="areacode"></param>
        /// <returns></returns>
        public ProCityCountyNameModel GetProCityCountyNameByOneAreaCode(string areacode) {
            // Unlike GetAreasByCode, an empty code here returns null immediately instead of
            // listing a whole level.
            if (string.IsNullOrEmpty(areacode)) {

                return null;
            }
            try
            {
                ProCityCountyNameModel model = null;
                // Uses an exact a_AreaCode match, not a prefix, so "11" does not stand in for
                // "110000".
                DataTable dt = SqliteDB.GetDB("AreaInfo").ExecuteDataTable("select * from AreaInfo where a_AreaCode=@areaCode", new SQLiteParameter[] { new SQLiteParameter("@areaCode", areacode) });
                if (null!=dt &&dt.Rows.Count>0) {

                    model = new ProCityCountyNameModel();
                    int leave = Convert.ToInt32(dt.Rows[0]["a_AreaLevel"]);
                    model.areaLeave = leave;
                    model.areacode = areacode;
                    // The row's level picks the source columns. At level 1 the area's own name is
                    // the province; at level 2 the province comes from a_Province; at level 3 both
                    // province and city come from a_Province and a_City. Lower names are left
                    // empty. Any other level reads all three names from a_Province, a_City and
                    // a_County.
                    if (leave == 1)
                    {
                        model.proName = dt.Rows[0]["a_AreaName"].ToString();
                        model.cityName = "";
                        model.countyName = "";
                    }
                    else if (leave == 2)
                    {

                        model.proName = dt.Rows[0]["a_Province"].ToString();
                        model.cityName = dt.Rows[0]["a_AreaName"].ToString();
                        model.countyName = "";
                    }
                    else if (leave == 3)
                    {

                        model.proName = dt.Rows[0]["a_Province"].ToString();
                        model.cityName = dt.Rows[0]["a_City"].ToString();
                        model.countyName = dt.Rows[0]["a_AreaName"].ToString();
                    }
                    else {

                        model.proName = dt.Rows[0]["a_Province"].ToString();
                        model.cityName = dt.Rows[0]["a_City"].ToString();
                        model.countyName = dt.Rows[0]["a_County"].ToString();
                    }

                }
                // model stays null when no row matches. Null is also returned after a logged
                // exception, so callers cannot tell those cases apart.
                return model;

            }
            catch (Exception ex)
            {

                LoggingService.Error(" private DataTable GetProCityCountyNameByOneAreaCode(string areacode)获取数据", ex);

            }
            return null;
        
        
        }
 
    }

        /// <summary>
        /// Treats two AreaModel objects as equal when their Name strings are equal, whatever their
        /// Code. That is why GetAreaHtmlDialog's Distinct keeps only the first of several areas
        /// that share a name.
        /// </summary>
        public class AreaComparer : IEqualityComparer<TaldaNia.LeasedLine.WinForm.Business.Eitity.AreaModel>
        {
            public bool Equals(TaldaNia.LeasedLine.WinForm.Business.Eitity.AreaModel x, TaldaNia.LeasedLine.WinForm.Business.Eitity.AreaModel y)
            {
                // Uses ordinal, case-sensitive string equality. A null Name on x throws, and
                // Equals must stay consistent with GetHashCode below for Distinct to group
                // correctly.
                return x.Name.Equals(y.Name);
            }

            public int GetHashCode(TaldaNia.LeasedLine.WinForm.Business.Eitity.AreaModel obj)
            {
                // Hashing only Name matches Equals, so objects that compare equal always land in
                // the same bucket.
                return obj.Name.GetHashCode();
            }
         }
         #region 微信 列表
        /// <summary>
        /// Plain property holder with no behavior. Its values are set and read by code outside this
        /// class.
        /// </summary>
        public class RecentAndGroup 
            {
                /// <summary>
                /// 主键
                /// </summary>
                public Guid ID { get; set;}
                /// <summary>
                /// 和GO里  UserEntity的BelongFor相同
                /// </summary>
                public RecentAndGroupTypes Type { get; set; }
                public String Name { get; set; }
                /// <summary>
                /// 以逗号, 拼接 主要用在 getUserGuidsByTempPerson_new 中
                /// </summary>
                public String GroupIDs { get; set; }
                public DateTime LastActivityTime { get; set; }
                public IsShowFlags IsShow { get; set; }
                /// <summary>
                /// 父ID
                /// </summary>
                public Guid BelowID { get; set; }
            }
        #endregion 
}
