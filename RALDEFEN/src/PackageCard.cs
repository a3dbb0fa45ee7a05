/*
 * Builds SQL text for the PackageCard table and its PackageItems child rows from MRMFMDL model
 * objects, and hands it to MITARA.DbHelperSQL (also used under the alias DbHelperOleDb) to run.
 * Add builds its column list only from non-null properties, while Update and UpdateAndSubInfo
 * write every column. Text values go through SqlText, which doubles single quotes. Add and
 * AddItemsSql share the sqlList field: Add resets it and queues the card insert first, then
 * AddItemsSql appends one insert per item and returns that same list to the transaction helper.
 * The SubInfo methods send the card statement and its item statements as one batch, and GetModel
 * maps a single row back into a model.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using DbHelperOleDb = MITARA.DbHelperSQL;//Please add references
using System.Collections.Generic;
namespace RALDEFEN
{
	/// <summary>
	/// 数据访问类:PackageCard
	/// </summary>
	public class PackageCard
	{
        /// <summary>
        /// Statement buffer shared by Add and AddItemsSql. Add replaces it with a new list on every
        /// call, so AddItemsSql must be reached through Add after the card insert is queued.
        /// Because it is an instance field, overlapping Add calls on one PackageCard object would
        /// write into the same list.
        /// </summary>
        List<string> sqlList;//声明集合类型
        #region  BasicMethod
        /// <summary>
        /// 转义文本值中的单引号
        /// </summary>
        private static string SqlText(object value)
        {
            // Convert.ToString turns null into an empty string, and each ' becomes '' so the value
            // stays inside one SQL string literal; for example O'Neil is sent as O''Neil inside
            // the quotes the caller adds.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from PackageCard");
			strSql.Append(" where 1=1 ");
			// The ID is appended straight after the " where 1=1 " text, so for ID 5 the statement
			// sent to Exists reads select count(1) from PackageCard where 1=1  ID =5.
			strSql.Append(" ID ="+ID);			return DbHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.PackageCard model)
		{
            // A new list for each call, so the card insert is the first entry and the item inserts
            // that AddItemsSql appends come after it.
            sqlList = new List<string>();//实例化集合类型
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            // Each non-null property adds its column name to strSql1 and its value to strSql2 in
            // the same order, which keeps the two lists aligned. A null property is left out of
            // the insert entirely, so the database decides that column's value.
            if (model.CreateName != null)
            {
                strSql1.Append("CreateName ,");
                strSql2.Append("'" + SqlText(model.CreateName) + "',");
            }
            if (model.CreateTime != null)
            {
                strSql1.Append("CreateTime ,");
                // Time, money and rebate values are quoted but not passed through SqlText; the
                // database receives whatever their default string conversion produces.
                strSql2.Append("'" + model.CreateTime + "',");
            }
            if (model.CardName != null)
            {
                strSql1.Append("CardName ,");
                strSql2.Append("'" + SqlText(model.CardName) + "',");
            }
            if (model.CreateMoney != null)
            {
                strSql1.Append("CreateMoney ,");
                strSql2.Append("'" + model.CreateMoney + "',");
            }
            if (model.CzDeduct != null)
            {
                strSql1.Append("CzDeduct ,");
                strSql2.Append("'" + model.CzDeduct + "',");
            }
            if (model.BcDeduct != null)
            {
                strSql1.Append("BcDeduct ,");
                strSql2.Append("'" + model.BcDeduct + "',");
            }
            if (model.GoodsRebate != null)
            {
                strSql1.Append("GoodsRebate ,");
                strSql2.Append("'" + model.GoodsRebate + "',");
            }
            if (model.ServeRebate != null)
            {
                strSql1.Append("ServeRebate ,");
                strSql2.Append("'" + model.ServeRebate + "',");
            }
            if (model.PackageNote != null)
            {
                strSql1.Append("PackageNote ,");
                strSql2.Append("'" + model.PackageNote + "',");
            }
            if (model.CreateID != null)
            {
                strSql1.Append("CreateID ,");
                strSql2.Append("'" + SqlText(model.CreateID) + "',");
            }
            if (model.MeiRongRebate != null)
            {
                // MeiRongRebate, TangRanRebate, QiTaRebate and Remark are written as bare unquoted
                // values, while DingJiaRebate keeps its quotes; GetModel reads all five back with
                // int.Parse.
                strSql1.Append("MeiRongRebate,");
                strSql2.Append(model.MeiRongRebate + ",");
            }
            if (model.TangRanRebate != null)
            {
                strSql1.Append("TangRanRebate,");
                strSql2.Append(model.TangRanRebate + ",");
            }
            if (model.QiTaRebate != null)
            {
                strSql1.Append("QiTaRebate,");
                strSql2.Append(model.QiTaRebate + ",");
            }
            if (model.DingJiaRebate != null)
            {
                strSql1.Append("DingJiaRebate,");
                strSql2.Append("'" + model.DingJiaRebate + "',");
            }
            if (model.Remark != null)
            {
                strSql1.Append("Remark,");
                strSql2.Append(model.Remark + ",");
            }

            strSql.Append("insert into PackageCard(");
            // Remove(Length-1) drops the trailing comma. For example, CardName "Gold" and
            // CreateMoney 100 with everything else null give insert into PackageCard(CardName
            // ,CreateMoney ) values ('Gold','100');. If every property is null, strSql1 is empty
            // and Remove(-1) throws ArgumentOutOfRangeException.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
            strSql.Append(");");
            sqlList.Add(strSql.ToString());
            // The list passed on is sqlList itself, holding the card insert followed by one insert
            // per item. A null PackageItemss throws inside AddItemsSql when Count is read. The int
            // returned is whatever ExecuteSqlTranWithIdentity yields for the batch.
            return MITARA.DbHelperSQL.ExecuteSqlTranWithIdentity(this.AddItemsSql(model.PackageItemss));
		}

        /// <summary>
        /// Appends one PackageItems insert per list element to the shared sqlList and returns that
        /// same list, so the card insert queued by Add stays first. An empty list adds nothing, and
        /// the batch then holds only the card insert.
        /// </summary>
        private List<string> AddItemsSql(List<MRMFMDL.PackageItems> list, int PackageNum = -1)
        {
            for (int i = 0; i < list.Count; i++)//集合table中的items的个数
            {
                StringBuilder strSql = new StringBuilder();
                StringBuilder strSql1 = new StringBuilder();
                StringBuilder strSql2 = new StringBuilder();
                strSql1.Append("PackageNum ,");
                // PackageNum is always the first column, so the column list is never empty and the
                // Remove below always has a comma to drop. Its value is the quoted text
                // 'identity', not a card number; the whole batch then goes to
                // ExecuteSqlTranWithIdentity.
                strSql2.Append("'identity'" + ",");
                if (list[i].ItemsCode != null)
                {
                    strSql1.Append("ItemsCode ,");
                    strSql2.Append("'" + SqlText(list[i].ItemsCode) + "',");
                }
                if (list[i].ItemsName != null)
                {
                    strSql1.Append("ItemsName ,");
                    strSql2.Append("'" + SqlText(list[i].ItemsName) + "',");
                }
                if (list[i].UseTimes != null)
                {
                    strSql1.Append("UseTimes ,");
                    // UseTimes and ValidTime are quoted but not escaped, unlike the code, name and
                    // note text, which go through SqlText.
                    strSql2.Append("'" + list[i].UseTimes + "',");
                }
                if (list[i].ValidTime != null)
                {
                    strSql1.Append("ValidTime ,");
                    strSql2.Append("'" + list[i].ValidTime + "',");
                }
                if (list[i].ItemsNote != null)
                {
                    strSql1.Append("ItemsNote ,");
                    strSql2.Append("'" + SqlText(list[i].ItemsNote) + "',");
                }
                strSql.Append("insert into PackageItems(");
                strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
                strSql.Append(")");
                strSql.Append(" values (");
                strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
                strSql.Append(");");
                sqlList.Add(strSql.ToString());
            }
            return sqlList;
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(MRMFMDL.PackageCard model)
		{
            // Unlike Add, every column is written: a null property sets its column to null. A
            // caller must therefore pass a fully loaded model, or fields it left empty will be
            // cleared in the database.
            StringBuilder strSql = new StringBuilder();
                strSql.Append("update PackageCard set ");
                if (model.CreateName != null)
                {
                    strSql.Append("CreateName='" + SqlText(model.CreateName) + "'" + ",");
                }
                else
                {
                    // The null branches end in " ," rather than ",", so after the last comma is
                    // removed the statement may carry an extra space before where, which SQL
                    // ignores.
                    strSql.Append("CreateName= null" + " ,");
                }
                if (model.CreateTime != null)
                {
                    strSql.Append("CreateTime='" + model.CreateTime + "'" + ",");
                }
                else
                {
                    strSql.Append("CreateTime= null" + " ,");
                }
                if (model.CardName != null)
                {
                    strSql.Append("CardName='" + SqlText(model.CardName) + "'" + ",");
                }
                else
                {
                    strSql.Append("CardName= null" + " ,");
                }
                if (model.CreateMoney != null)
                {
                    strSql.Append("CreateMoney='" + model.CreateMoney + "'" + ",");
                }
                else
                {
                    strSql.Append("CreateMoney= null" + " ,");
                }
                if (model.CzDeduct != null)
                {
                    strSql.Append("CzDeduct='" + model.CzDeduct + "'" + ",");
                }
                else
                {
                    strSql.Append("CzDeduct= null" + " ,");
                }
                if (model.BcDeduct != null)
                {
                    strSql.Append("BcDeduct='" + model.BcDeduct + "'" + ",");
                }
                else
                {
                    strSql.Append("BcDeduct= null" + " ,");
                }
                if (model.GoodsRebate != null)
                {
                    strSql.Append("GoodsRebate='" + model.GoodsRebate + "'" + ",");
                }
                else
                {
                    strSql.Append("GoodsRebate= null" + " ,");
                }
                if (model.ServeRebate != null)
                {
                    strSql.Append("ServeRebate='" + model.ServeRebate + "'" + ",");
                }
                else
                {
                    strSql.Append("ServeRebate= null" + " ,");
                }
                if (model.PackageNote != null)
                {
                    strSql.Append("PackageNote='" + model.PackageNote + "'" + ",");
                }
                else
                {
                    strSql.Append("PackageNote= null" + " ,");
                }
                if (model.CreateID != null)
                {
                    strSql.Append("CreateID='" + SqlText(model.CreateID) + "'" + ",");
                }
                else
                {
                    strSql.Append("CreateID= null" + " ,");
                }
                if (model.MeiRongRebate != null)
                {
                    // These numeric fields are not quoted, so their string form must be a valid
                    // SQL number literal.
                    strSql.Append("MeiRongRebate=" + model.MeiRongRebate + ",");
                }
                else
                {
                    strSql.Append("MeiRongRebate= null"+ " ,");
                }
                if (model.TangRanRebate != null)
                {
                    strSql.Append("TangRanRebate=" + model.TangRanRebate + ",");
                }
                else
                {
                    strSql.Append("TangRanRebate= null"+ " ,");
                }
                if (model.QiTaRebate != null)
                {
                    strSql.Append("QiTaRebate=" + model.QiTaRebate + ",");
                }
                else
                {
                    strSql.Append("QiTaRebate= null"+ " ,");
                }
                if (model.DingJiaRebate != null)
                {
                    strSql.Append("DingJiaRebate='" + model.DingJiaRebate + "'" + ",");
                }
                else
                {
                    strSql.Append("DingJiaRebate= null" + " ,");
                }
                if (model.Remark != null)
                {
                    strSql.Append("Remark=" + model.Remark + ",");
                }
                else
                {
                    strSql.Append("Remark= null" + " ,");
                }
                // Every branch ends with a comma, and Remark is last, so the last comma is the one
                // after Remark. For example, for ID 7 the text ends Remark=3 where ID=7, or
                // Remark= null  where ID=7 when Remark is null.
                int n = strSql.ToString().LastIndexOf(",");
                strSql.Remove(n, 1);
                strSql.Append(" where ID=" + model.ID);
                // Returns true only when the helper reports at least one changed row; a model.ID
                // with no matching record gives false, not an error.
                int rowsAffected = DbHelperOleDb.ExecuteSql(strSql.ToString());
                if (rowsAffected > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }


		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from PackageCard  ");
			strSql.Append(" where ID="+ID);
			// Sends a single statement for PackageCard alone; DeleteAndSubInfo is the variant that
			// also issues a PackageItems delete.
			int rowsAffected=MITARA.DbHelperSQL.ExecuteSql(strSql.ToString());
			if (rowsAffected > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string IDlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from PackageCard ");
			// IDlist is placed inside the parentheses exactly as given, so it must be a non-empty
			// comma-separated list of IDs such as 3,5,9.
			strSql.Append(" where ID in ("+IDlist + ")  ");
			int rowsAffected=DbHelperOleDb.ExecuteSql(strSql.ToString());
			if (rowsAffected > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MRMFMDL.PackageCard GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select *  ");
            strSql.Append("  from PackageCard ");
			strSql.Append(" where ID="+ID);
			MRMFMDL.PackageCard model=new MRMFMDL.PackageCard();
			// Only the first row of the first table is read. When no record matches, the method
			// returns null rather than an empty model, so callers must check for null.
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
            if (ds.Tables[0].Rows.Count > 0)
			{
                // DBNull.ToString() returns an empty string, so comparing with "" is how each
                // optional column is tested for a database null before parsing; a skipped column
                // leaves the model property at its default.
                if (ds.Tables[0].Rows[0]["ID"].ToString() != "")
				{
                    model.ID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
                model.CreateName = ds.Tables[0].Rows[0]["CreateName"].ToString();
                if(ds.Tables[0].Rows[0]["CreateTime"].ToString()!="")
                {
                    model.CreateTime = DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
                }
                model.CardName = ds.Tables[0].Rows[0]["CardName"].ToString();
                if (ds.Tables[0].Rows[0]["CreateMoney"].ToString() != "")
				{
                    model.CreateMoney = decimal.Parse(ds.Tables[0].Rows[0]["CreateMoney"].ToString());
				}
                if (ds.Tables[0].Rows[0]["CzDeduct"].ToString() != "")
                {
                    model.CzDeduct = decimal.Parse(ds.Tables[0].Rows[0]["CzDeduct"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BcDeduct"].ToString() != "")
                {
                    model.BcDeduct = decimal.Parse(ds.Tables[0].Rows[0]["BcDeduct"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GoodsRebate"].ToString() != "")
                {
                    model.GoodsRebate = decimal.Parse(ds.Tables[0].Rows[0]["GoodsRebate"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ServeRebate"].ToString() != "")
                {
                    model.ServeRebate = decimal.Parse(ds.Tables[0].Rows[0]["ServeRebate"].ToString());
                }
                if (ds.Tables[0].Rows[0]["PackageNote"].ToString() != "")
                {
                    // PackageNote is parsed as a decimal, like the money fields, so non-numeric
                    // content in that column makes decimal.Parse throw FormatException.
                    model.PackageNote = decimal.Parse(ds.Tables[0].Rows[0]["PackageNote"].ToString());
                }
                model.CreateID = ds.Tables[0].Rows[0]["CreateID"].ToString();
                // A DataRow column holds DBNull rather than null, so it is the empty-string test
                // that actually skips missing values here.
                if (ds.Tables[0].Rows[0]["MeiRongRebate"] != null && ds.Tables[0].Rows[0]["MeiRongRebate"].ToString() != "")
                {
                    model.MeiRongRebate = int.Parse(ds.Tables[0].Rows[0]["MeiRongRebate"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TangRanRebate"] != null && ds.Tables[0].Rows[0]["TangRanRebate"].ToString() != "")
                {
                    model.TangRanRebate = int.Parse(ds.Tables[0].Rows[0]["TangRanRebate"].ToString());
                }
                if (ds.Tables[0].Rows[0]["QiTaRebate"] != null && ds.Tables[0].Rows[0]["QiTaRebate"].ToString() != "")
                {
                    model.QiTaRebate = int.Parse(ds.Tables[0].Rows[0]["QiTaRebate"].ToString());
                }
                if (ds.Tables[0].Rows[0]["DingJiaRebate"] != null && ds.Tables[0].Rows[0]["DingJiaRebate"].ToString() != "")
                {
                    model.DingJiaRebate = int.Parse(ds.Tables[0].Rows[0]["DingJiaRebate"].ToString());
                }
                if (ds.Tables[0].Rows[0]["Remark"] != null && ds.Tables[0].Rows[0]["Remark"].ToString() != "")
                {
                    model.Remark = int.Parse(ds.Tables[0].Rows[0]["Remark"].ToString());
                }
				return model;
			}
			else
			{
				return null;
			}
		}
        /// <summary>
        /// 获得PackageCard数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM PackageCard ");
            // strWhere must not be null because Trim is called on it; blank or whitespace-only
            // text returns every row.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得PackageCard数据列表 (the where-string's ? take the values)
        /// </summary>
        public DataSet GetList(string strWhere, params object[] values)
        {
            // Builds the same query shape as the one-argument overload, but passes values to
            // DbHelperOleDb.Query alongside the SQL text instead of splicing them into it. A blank
            // strWhere drops the where clause while values are still passed.
            return DbHelperOleDb.Query("select * FROM PackageCard" + (strWhere.Trim() != "" ? " where " + strWhere : ""), values);
        }

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of 0 or less leaves out the top clause and returns every matching row. Order
			// by is always appended, so filedOrder must be a non-empty sort expression such as ID
			// desc.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM PackageCard ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			strSql.Append(" order by " + filedOrder);
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 删除一条数据及其明细
		/// </summary>
		public bool DeleteAndSubInfo(int ID)
		{
			StringBuilder strSql=new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
			strSql.Append("delete from PackageCard  ");
			strSql.Append(" where ID="+ID);
            // Items are matched by PackageNum equal to the card ID, the same link UpdateAndSubInfo
            // uses when it rewrites items.
            strSql1.Append("delete from Packageitems where PackageNum=" +ID);
            int rowsAffected;
            List<string> sqlList = new List<string>();
            sqlList.Add(strSql.ToString());
            sqlList.Add(strSql1.ToString());
            // The card delete and the item delete are passed together in one ExecuteOleDbTran
            // call. The result is true only when the helper returns a positive count.
            rowsAffected = MITARA.DbHelperSQL.ExecuteOleDbTran(sqlList);
            if (rowsAffected > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
		}


        /// <summary>
        /// 修改一条数据
        /// </summary>
        public bool UpdateAndSubInfo(MRMFMDL.PackageCard model)
        {
            // A local list, separate from the sqlList field, so this method leaves Add's state
            // alone. The batch is: update the card, delete all its items, then insert each item
            // again.
            List<string> sqlList = new List<string>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update PackageCard set ");
            if (model.CreateName != null)
            {
                strSql.Append("CreateName='" + SqlText(model.CreateName) + "'" + ",");
            }
            else
            {
                strSql.Append("CreateName= null" + " ,");
            }
            if (model.CreateTime != null)
            {
                strSql.Append("CreateTime='" + model.CreateTime + "'" + ",");
            }
            else
            {
                strSql.Append("CreateTime= null" + " ,");
            }
            if (model.CardName != null)
            {
                strSql.Append("CardName='" + SqlText(model.CardName) + "'" + ",");
            }
            else
            {
                strSql.Append("CardName= null" + " ,");
            }
            if (model.CreateMoney != null)
            {
                strSql.Append("CreateMoney='" + model.CreateMoney + "'" + ",");
            }
            else
            {
                strSql.Append("CreateMoney= null" + " ,");
            }
            if (model.CzDeduct != null)
            {
                strSql.Append("CzDeduct='" + model.CzDeduct + "'" + ",");
            }
            else
            {
                strSql.Append("CzDeduct= null" + " ,");
            }
            if (model.BcDeduct != null)
            {
                strSql.Append("BcDeduct='" + model.BcDeduct + "'" + ",");
            }
            else
            {
                strSql.Append("BcDeduct= null" + " ,");
            }
            if (model.GoodsRebate != null)
            {
                strSql.Append("GoodsRebate='" + model.GoodsRebate + "'" + ",");
            }
            else
            {
                strSql.Append("GoodsRebate= null" + " ,");
            }
            if (model.ServeRebate != null)
            {
                strSql.Append("ServeRebate='" + model.ServeRebate + "'" + ",");
            }
            else
            {
                strSql.Append("ServeRebate= null" + " ,");
            }
            if (model.PackageNote != null)
            {
                strSql.Append("PackageNote='" + model.PackageNote + "'" + ",");
            }
            else
            {
                strSql.Append("PackageNote= null" + " ,");
            }
            if (model.CreateID != null)
            {
                strSql.Append("CreateID='" + SqlText(model.CreateID) + "'" + ",");
            }
            else
            {
                strSql.Append("CreateID= null" + " ,");
            }
            if (model.MeiRongRebate != null)
            {
                strSql.Append("MeiRongRebate=" + model.MeiRongRebate + ",");
            }
            else
            {
                strSql.Append("MeiRongRebate= null" + " ,");
            }
            if (model.TangRanRebate != null)
            {
                strSql.Append("TangRanRebate=" + model.TangRanRebate + ",");
            }
            else
            {
                strSql.Append("TangRanRebate= null" + " ,");
            }
            if (model.QiTaRebate != null)
            {
                strSql.Append("QiTaRebate=" + model.QiTaRebate + ",");
            }
            else
            {
                strSql.Append("QiTaRebate= null" + " ,");
            }
            if (model.DingJiaRebate != null)
            {
                strSql.Append("DingJiaRebate='" + model.DingJiaRebate + "'" + ",");
            }
            else
            {
                strSql.Append("DingJiaRebate= null" + " ,");
            }
            if (model.Remark != null)
            {
                strSql.Append("Remark=" + model.Remark + ",");
            }
            else
            {
                strSql.Append("Remark= null" + " ,");
            }
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            strSql.Append(" where ID=" + model.ID);

            sqlList.Add(strSql.ToString());
            // This delete must come before the inserts; run after them, it would remove the rows
            // just written. An empty PackageItemss leaves the card with no items, and a null one
            // throws in the foreach.
            sqlList.Add("delete from PackageItems where PackageNum=" + model.ID);
            foreach (var item in model.PackageItemss)
            {
                StringBuilder strSql1 = new StringBuilder();
                StringBuilder strSql2 = new StringBuilder();
                StringBuilder strSql3 = new StringBuilder();
                strSql2.Append("PackageNum ,");
                // PackageNum takes the existing model.ID, quoted, instead of the 'identity' text
                // AddItemsSql writes, because the card row already has its ID.
                strSql3.Append("'" + model.ID + "',");
                if (item.ItemsCode != null)
                {
                    strSql2.Append("ItemsCode ,");
                    strSql3.Append("'" + SqlText(item.ItemsCode) + "',");
                }
                if (item.ItemsName != null)
                {
                    strSql2.Append("ItemsName ,");
                    strSql3.Append("'" + SqlText(item.ItemsName) + "',");
                }
                if (item.UseTimes != null)
                {
                    strSql2.Append("UseTimes ,");
                    strSql3.Append("'" + item.UseTimes + "',");
                }
                if (item.ValidTime != null)
                {
                    strSql2.Append("ValidTime ,");
                    strSql3.Append("'" + item.ValidTime + "',");
                }
                if (item.ItemsNote != null)
                {
                    strSql2.Append("ItemsNote ,");
                    strSql3.Append("'" + SqlText(item.ItemsNote) + "',");
                }
                strSql1.Append("insert into PackageItems(");
                strSql1.Append(strSql2.ToString().Remove(strSql2.Length - 1));
                strSql1.Append(")");
                strSql1.Append(" values (");
                strSql1.Append(strSql3.ToString().Remove(strSql3.Length - 1));
                strSql1.Append(");");
                sqlList.Add(strSql1.ToString());
            }
            // Returns true when the helper reports a positive count for the whole batch of update,
            // delete and inserts.
            int rowsAffected = MITARA.DbHelperSQL.ExecuteOleDbTran(sqlList);
            if (rowsAffected > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
		#endregion  BasicMethod
   
	}
}
