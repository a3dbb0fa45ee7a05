/*
 * Keeps the 考勤设置 rows in ClockInSet: insert, update by ID, delete by ID and a filtered list. The
 * ten time fields are bound as they stand, with no conversion, and appear in the same order in
 * insert, update and select, so adding a field means changing all three lists together.
 */
using System;
using System.Data;
using System.Text;
using MITARA;

namespace RALDEFEN
{
    /// <summary>
    /// 数据访问类:ClockInSet（考勤设置，时间均为 HH:mm:ss 文本）
    /// </summary>
    public class ClockInSet
    {
        public ClockInSet()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.ClockInSet model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into ClockInSet(WorkTime,OffTime,ValidStart,ValidEnd,LateStartTime,LateEndTime,ZtStartTime,ZtEndTime,KgStartTime,KgEndTime)");
            strSql.Append(" values (?,?,?,?,?,?,?,?,?,?)");
            // Returns the affected row count; each value binds to the ? at the same position.
            return DbHelperSQL.ExecuteSql(strSql.ToString(), model.WorkTime, model.OffTime, model.ValidStart, model.ValidEnd,
                model.LateStartTime, model.LateEndTime, model.ZtStartTime, model.ZtEndTime, model.KgStartTime, model.KgEndTime);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.ClockInSet model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update ClockInSet set WorkTime=?,OffTime=?,ValidStart=?,ValidEnd=?,LateStartTime=?,LateEndTime=?,");
            strSql.Append("ZtStartTime=?,ZtEndTime=?,KgStartTime=?,KgEndTime=?");
            strSql.Append(" where ID=?");
            // model.ID comes last because its ? sits in the where clause after the ten set
            // markers.
            int rows = DbHelperSQL.ExecuteSql(strSql.ToString(), model.WorkTime, model.OffTime, model.ValidStart, model.ValidEnd,
                model.LateStartTime, model.LateEndTime, model.ZtStartTime, model.ZtEndTime, model.KgStartTime, model.KgEndTime, model.ID);
            // False when no row has that ID.
            return rows > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            // True only when a row with that ID was removed.
            return DbHelperSQL.ExecuteSql("delete from ClockInSet where ID=?", ID) > 0;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,WorkTime,OffTime,ValidStart,ValidEnd,LateStartTime,LateEndTime,ZtStartTime,ZtEndTime,KgStartTime,KgEndTime ");
            strSql.Append(" FROM ClockInSet ");
            // A blank strWhere returns every settings row; otherwise the text is appended as
            // written and the query binds no values.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }

        #endregion  BasicMethod
    }
}
