/*
 * Stores and reads one-to-one chat history in the MessageHistory SQLite table, whose columns carry
 * an mh_ prefix over the MessageHistoryEntity property names. addMessageHistory writes one entity
 * through named parameters and returns the affected-row count. getMessages builds a text filter
 * for a pair of users, reads the matching rows newest first and casts each column back into an
 * entity. Both methods swallow every exception and answer 0 or null without logging.
 */
using System;
using System.Collections.Generic;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using System.Data.SQLite;
using System.Data;
namespace TaldaNia.LeasedLine.WinForm.Business
{
    public class MessageHistoryEntity
    {
        public Guid ID { get; set; }
        public Guid UserID { get; set; }
        public Guid OtherUserID { get; set; }
        public string OtherUserName { get; set; }
        public int MessageType { get; set; }
        public DateTime MessageTime { get; set; }
        public string MessageBody { get; set; }
    }

    public static class IMMessageHistory
    {
        public static int addMessageHistory(MessageHistoryEntity mh)
        {
            try
            {
                string sql = "INSERT INTO MessageHistory(mh_ID,mh_UserID,mh_OtherUserID,mh_OtherUserName,mh_MessageType,mh_MessageTime,mh_MessageBody) VALUES(@mh_ID,@mh_UserID,@mh_OtherUserID,@mh_OtherUserName,@mh_MessageType,@mh_MessageTime,@mh_MessageBody)";
                // Parameter names leave out the @ used in the SQL text, and each name matches one
                // placeholder.
                SQLiteParameter[] sqlParams = new SQLiteParameter[] 
            {
                new SQLiteParameter() { ParameterName="mh_ID",Value=mh.ID},
                new SQLiteParameter() { ParameterName="mh_UserID",Value=mh.UserID},
                new SQLiteParameter() { ParameterName="mh_OtherUserID",Value=mh.OtherUserID},
                new SQLiteParameter() { ParameterName="mh_OtherUserName",Value=mh.OtherUserName},
                new SQLiteParameter() { ParameterName="mh_MessageType",Value=mh.MessageType},
                new SQLiteParameter() { ParameterName="mh_MessageTime",Value=mh.MessageTime},
                new SQLiteParameter() { ParameterName="mh_MessageBody",Value=mh.MessageBody}
            };
                // Returns ExecuteNonQuery's count, normally 1; 0 also comes back on any exception,
                // so the two cases cannot be told apart.
                return SqliteDB.GetDB("MessageHistory").ExecuteNonQuery(sql, sqlParams);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// 获取与某好友的聊天记录
        /// </summary>
        /// <param name="userID"></param>
        /// <param name="theOherUserID"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public static IList<MessageHistoryEntity> getMessages(Guid userID, Guid theOherUserID, DateTime? start, DateTime? end)
        {
            try
            {
                string sql = "";
                // With both bounds set, only messages strictly between start and end are kept. The
                // bounds are written as fixed-width text with milliseconds, which is compared
                // against the stored mh_MessageTime.
                if (start.HasValue && end.HasValue)
                {
                    sql = "mh_UserID = '" + userID.ToString() + "' AND mh_OtherUserID = '" + theOherUserID.ToString() + "' AND mh_MessageTime > '"
                + start.Value.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' AND mh_MessageTime < '" + end.Value.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'";
                }
                else if (!start.HasValue && end.HasValue)
                {
                    sql = "mh_UserID = '" + userID.ToString() + "' AND mh_OtherUserID = '" + theOherUserID.ToString() + "' AND mh_MessageTime > '"
                + end.Value.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'";
                }
                else if (start.HasValue && !end.HasValue)
                {
                    sql = "mh_UserID = '" + userID.ToString() + "' AND mh_OtherUserID = '" + theOherUserID.ToString() + "' AND mh_MessageTime < '"
                + start.Value.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'";
                }
                else
                {
                    // With no bounds, every message between the two users is returned.
                    sql = "mh_UserID = '" + userID.ToString() + "' AND mh_OtherUserID = '" + theOherUserID.ToString() + "'";
                }

                // Rows come back newest first and are copied into the list in that order.
                DataTable dt = SqliteDB.GetDB("MessageHistory").GetTable("MessageHistory", sql, "mh_MessageTime DESC");
                IList<MessageHistoryEntity> list = new List<MessageHistoryEntity>();
                int max = dt.Rows.Count;
                for (int i = 0; i < max; i++)
                {
                    MessageHistoryEntity mh = new MessageHistoryEntity();
                    // Each column is cast directly, so a stored NULL or a value of another type
                    // throws. In that case the whole call returns null rather than a partial list.
                    mh.ID = (Guid)dt.Rows[i]["mh_ID"];
                    mh.UserID = (Guid)dt.Rows[i]["mh_UserID"];
                    mh.OtherUserID = (Guid)dt.Rows[i]["mh_OtherUserID"];
                    mh.OtherUserName = (string)dt.Rows[i]["mh_OtherUserName"];
                    mh.MessageType = (int)dt.Rows[i]["mh_MessageType"];
                    mh.MessageTime = (DateTime)dt.Rows[i]["mh_MessageTime"];
                    mh.MessageBody = (string)dt.Rows[i]["mh_MessageBody"];
                    list.Add(mh);
                }
                return list;
            }
            catch (Exception)
            {
                // Null covers both query and conversion failures; an empty list means no messages
                // matched.
                return null;
            }
        }
    }
}
