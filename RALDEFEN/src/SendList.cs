/*
 * Logs outgoing messages in SendList with Add and lists them with GetList.
 */
using System;
using System.Data;
using System.Text;
using MITARA;

namespace RALDEFEN
{
    /// <summary>
    /// 数据访问类:SendList (the log of SMS messages sent)
    /// </summary>
    public class SendList
    {
        /// <summary>
        /// 增加一条数据: the rows written (1), or 0.
        /// </summary>
        public int Add(MRMFMDL.SendList model)
        {
            // The nine values match the column list by position. CreateTime goes as text from
            // ToString, or null when the model has no time set.
            return DbHelperSQL.ExecuteSql("insert into SendList(SendNote,NoteContent,Accepter,AccepterPhone,CreateTime,Creater,SendState,FaSongWay,DuanXinLeiXing) values (?,?,?,?,?,?,?,?,?)",
                model.SendNote, model.NoteContent, model.Accepter, model.AccepterPhone,
                model.CreateTime.HasValue ? model.CreateTime.ToString() : null,
                model.Creater, model.SendState, model.FaSongWay, model.DuanXinLeiXing);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from SendList ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // GetList binds no values, so strWhere must hold literal values; a blank condition
            // returns every row.
            return DbHelperSQL.Query(strSql.ToString());
        }
    }
}
