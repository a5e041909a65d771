/*
 * Keeps "recent" and "talk group" entries in a local SQLite table named RecentAndGroup, opened
 * through SqliteDB.GetDB. Every statement identifies a row by the pair rg_ID and rg_BelowID, so
 * the same ID can appear once under each BelowID. AddRecentAndGroup first counts matching rows
 * and, on a match, hands off to UpdateLastActivityTime instead of inserting. The other methods
 * change the show flag, delete a row, or read the rows for one BelowID with the newest first.
 * Every method catches all exceptions and returns 0, or null for the list read.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Business
{
    /// <summary>
    /// 最近使用和群业务类
    /// </summary>
    public static class IMRecentAndGroup
    {
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="rg"></param>
        /// <returns></returns>
        public static int AddRecentAndGroup(RecentAndGroup rg)
        {
            try
            {
                // A zero Type or IsShow is rejected without touching the database. It returns 0,
                // the same value as a failure, so callers cannot tell the two apart.
                if (rg.Type == 0 || rg.IsShow == 0)
                {
                    return 0;
                }
                //检查数据中是否存在相同的数据，如果存在，则只单独更新LastActivityTime；
                var param = "SELECT COUNT(*) FROM RecentAndGroup WHERE rg_ID=@rg_ID AND rg_BelowID=@rg_BelowID";
                var sqlParams = new SQLiteParameter[] { 
                    new SQLiteParameter { ParameterName = "rg_ID", Value = rg.ID }, 
                    new SQLiteParameter { ParameterName = "rg_BelowID", Value = rg.BelowID } 
                };
                // The duplicate check uses the same rg_ID + rg_BelowID pair as the update and
                // delete statements. An insert happens only when the count is 0.
                var exist = SqliteDB.GetDB("RecentAndGroup").ExecuteScalar<int>(param, sqlParams);
                if (exist > 0)
                {
                    // For an existing row, only its time changes. It is stamped with
                    // AppContext.CurrentTime, not rg.LastActivityTime, and Name, GroupIDs and the
                    // show flag stay as they were. The method returns -1 whatever the update
                    // returned.
                    UpdateLastActivityTime(rg);
                    return -1;//这里返回-1，是因为会执行添加操作到群中
                }

                var sql = "INSERT INTO RecentAndGroup(rg_ID,rg_Type,rg_Name,rg_GroupIDs,rg_LastActivityTime,rg_ShowFlag,rg_BelowID) " +
                    "VALUES(@rg_ID,@rg_Type,@rg_Name,@rg_GroupIDs,@rg_LastActivityTime,@rg_ShowFlag,@rg_BelowID)";
                var par = new SQLiteParameter[]{
					new SQLiteParameter{ParameterName="rg_ID",Value=rg.ID},
					new SQLiteParameter{ParameterName="rg_Type",Value=(int)rg.Type},
					new SQLiteParameter{ParameterName="rg_Name",Value=rg.Name},
					new SQLiteParameter{ParameterName="rg_GroupIDs",Value=rg.GroupIDs},
					new SQLiteParameter{ParameterName="rg_LastActivityTime",Value=rg.LastActivityTime},
					new SQLiteParameter{ParameterName="rg_ShowFlag",Value=(int)rg.IsShow},
                    new SQLiteParameter{ParameterName="rg_BelowID",Value=rg.BelowID}};
                // Returns the affected-row count from ExecuteNonQuery. Unlike the update path,
                // this stores rg.LastActivityTime exactly as the caller supplied it.
                return SqliteDB.GetDB("RecentAndGroup").ExecuteNonQuery(sql, par);
            }
            catch
            {
                // Any exception, from the query or from reading rg, gives 0.
                return 0;
            }
        }

        /// <summary>
        /// 更新活动时间
        /// </summary>
        /// <param name="rg"></param>
        /// <returns></returns>
        public static int UpdateLastActivityTime(RecentAndGroup rg)
        {
            try
            {
                // Returns 0 when no row matches the pair, and also when an exception is caught.
                var sql = "UPDATE RecentAndGroup SET rg_LastActivityTime=@rg_LastActivityTime WHERE rg_ID=@rg_ID AND rg_BelowID=@rg_BelowID";
                var par = new SQLiteParameter[]{
                    new SQLiteParameter{ParameterName="rg_ID",Value=rg.ID},
					new SQLiteParameter{ParameterName="rg_LastActivityTime",Value=AppContext.CurrentTime},
                    new SQLiteParameter{ParameterName="rg_BelowID",Value=rg.BelowID}};
                return SqliteDB.GetDB("RecentAndGroup").ExecuteNonQuery(sql, par);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 设置本人上线对应的最近和群是否可见
        /// </summary>
        /// <param name="rg"></param>
        /// <returns></returns>
        public static int SetRecentAndGroupVisible(RecentAndGroup rg)
        {
            try
            {
                // Changes only rg_ShowFlag to the value in rg.IsShow; the activity time is left
                // untouched.
                var sql = "UPDATE RecentAndGroup SET rg_ShowFlag=@rg_ShowFlag WHERE rg_ID=@rg_ID AND rg_BelowID=@rg_BelowID";
                var par = new SQLiteParameter[]{
                    new SQLiteParameter{ParameterName="rg_ID",Value=rg.ID},
					new SQLiteParameter{ParameterName="rg_ShowFlag",Value=(int)rg.IsShow},
                    new SQLiteParameter{ParameterName="rg_BelowID",Value=rg.BelowID}};
                return SqliteDB.GetDB("RecentAndGroup").ExecuteNonQuery(sql, par);
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        ///  删除最近使用和群数据
        /// </summary>
        /// <param name="rg"></param>
        /// <returns></returns>
        public static int DeleteRecentAndGroup(RecentAndGroup rg)
        {
            try
            {
                // Removes only the row for this BelowID; rows with the same rg_ID under other
                // BelowIDs remain.
                var sql = "DELETE FROM RecentAndGroup WHERE rg_ID=@rg_ID AND rg_BelowID=@rg_BelowID";
                var par = new SQLiteParameter[]{
                    new SQLiteParameter{ParameterName="rg_ID",Value=rg.ID},
                    new SQLiteParameter{ParameterName="rg_BelowID",Value=rg.BelowID}};
                return SqliteDB.GetDB("RecentAndGroup").ExecuteNonQuery(sql, par);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 本地数据中获取 最近使用和群数据
        /// </summary>
        /// <param name="rg"></param>
        /// <returns></returns>
        public static IList<RecentAndGroup> GetRecentAndGroups(RecentAndGroup rg)
        {
            try
            {
                // The BelowID filter is always applied. The show-flag and type filters are added
                // only when IsShow or Type equals one of the listed members. Any other value, such
                // as 0, leaves that column unfiltered, so 0 for both returns every row for the
                // BelowID.
                var where = "rg_BelowID = '" + rg.BelowID.ToString() + "'";

                if (rg.IsShow == IsShowFlags.Hide)
                {
                    where += " AND rg_ShowFlag = " + (int)IsShowFlags.Hide;
                }
                else if (rg.IsShow == IsShowFlags.Show)
                {
                    where += " AND rg_ShowFlag = " + (int)IsShowFlags.Show;
                }

                if (rg.Type == RecentAndGroupTypes.Recent)
                {
                    where += " AND rg_Type = " + (int)RecentAndGroupTypes.Recent;
                }
                else if (rg.Type == RecentAndGroupTypes.TalkGroup)
                {
                    where += " AND rg_Type = " + (int)RecentAndGroupTypes.TalkGroup;
                }

                // Rows come back sorted by rg_LastActivityTime descending, so index 0 is the most
                // recently active entry.
                var dt = SqliteDB.GetDB("RecentAndGroup").GetTable("RecentAndGroup", where, "rg_LastActivityTime DESC");
                var list = new List<RecentAndGroup>();
                var count = dt.Rows.Count;
                for (int i = 0; i < count; i++)
                {
                    var rgg = new RecentAndGroup();
                    // These are direct casts, so a DBNull value in any column, for example rg_Name
                    // or rg_GroupIDs, throws. The catch then discards the whole list.
                    rgg.ID = (System.Guid)dt.Rows[i]["rg_ID"];
                    rgg.Type = (RecentAndGroupTypes)dt.Rows[i]["rg_Type"];
                    rgg.Name = (string)dt.Rows[i]["rg_Name"];
                    rgg.GroupIDs = (string)dt.Rows[i]["rg_GroupIDs"];
                    rgg.LastActivityTime = (System.DateTime)dt.Rows[i]["rg_LastActivityTime"];
                    rgg.IsShow = (IsShowFlags)dt.Rows[i]["rg_ShowFlag"];
                    rgg.BelowID = (System.Guid)dt.Rows[i]["rg_BelowID"];
                    list.Add(rgg);
                }

                return list;
            }
            catch
            {
                // Returns null on any failure but an empty list when no rows match, so callers
                // need to handle both.
                return null;
            }
        }

    }
}
