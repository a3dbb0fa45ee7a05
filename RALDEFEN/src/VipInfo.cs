/*
 * Reads and writes member card rows in the VipInfo table and runs report queries over related
 * tables and views. Each query method builds an SQL string and passes it to the static DbHelperSQL
 * helper. The result comes back as a bool, an int, a MRMFMDL.VipInfo model or a DataSet. Most
 * statements are assembled by string concatenation, with text values put between single quotes
 * after SqlStr doubles any quote inside them; a few overloads send ? placeholders with a separate
 * value list instead. Add joins the member insert with the statements RALDEFEN.VipTcSub builds for
 * package rows, and the four single-row lookups share one row-to-model mapping that differs only
 * in the column matched.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using MITARA;
using System.Collections.Generic;
namespace RALDEFEN
{
	/// <summary>
	/// 数据访问类:VipInfo
	/// </summary>
	public class VipInfo
	{
		/// <summary>
		/// The class holds no fields, so one instance can serve any number of calls in any order,
		/// and nothing carries over from one call to the next.
		/// </summary>
		public VipInfo()
		{}

		/// <summary>
		/// Doubles every single quote so the value can sit inside a '...' literal, so O'Brien
		/// becomes O''Brien. A null value is returned as null, and concatenating null into a string
		/// adds nothing, so a null argument ends up as an empty literal '' in the statement.
		/// </summary>
		private static string SqlStr(string value)
		{
			// Only the quote character is changed; every other character goes into the statement
			// as typed.
			return value == null ? value : value.Replace("'", "''");
		}
        #region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists()
		{
			// The method takes no key, so the where 1=1 clause filters nothing and the count
			// covers the whole table.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from VipInfo");
			strSql.Append(" where 1=1 ");
			// The bool is whatever DbHelperSQL.Exists makes of the count query; no further check
			// is done here.
			return DbHelperSQL.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.VipInfo model,List<MRMFMDL.VipTcSub> modelsub)
		{
            // The member insert is added first and any package statements after it, so the member
            // row is always the first statement handed to ExecuteOleDbTran.
            List<string> sqlList = new List<string>();
			StringBuilder strSql=new StringBuilder();
			// strSql1 collects the column names and strSql2 the matching values. Every field that
			// passes its check appends to both, so position n in one list always pairs with
			// position n in the other. For example, VipCode "A01" and CardMoney 100 give
			// "VipCode,CardMoney," and "'A01',100,".
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// Text fields are left out of the insert when null or empty, so the column then takes
			// whatever the table gives it by default rather than an empty string.
			if (model.VipCode != null  &&  model.VipCode != "")
			{
				strSql1.Append("VipCode,");
				strSql2.Append("'"+SqlStr(model.VipCode)+"',");
			}
			if (model.VipName != null  &&  model.VipName != "")
			{
				strSql1.Append("VipName,");
				strSql2.Append("'"+SqlStr(model.VipName)+"',");
			}
			if (model.VipSpell != null  &&  model.VipSpell != "")
			{
				strSql1.Append("VipSpell,");
				strSql2.Append("'"+SqlStr(model.VipSpell)+"',");
			}
			if (model.VipMobile != null  &&  model.VipMobile != "")
			{
				strSql1.Append("VipMobile,");
				strSql2.Append("'"+SqlStr(model.VipMobile)+"',");
			}
			if (model.VipBirth != null  &&  model.VipBirth != "")
			{
				strSql1.Append("VipBirth,");
				strSql2.Append("'"+SqlStr(model.VipBirth)+"',");
			}
			if (model.BirthNote != null  &&  model.BirthNote != "")
			{
				strSql1.Append("BirthNote,");
				strSql2.Append("'"+SqlStr(model.BirthNote)+"',");
			}
			if (model.VipNote != null  &&  model.VipNote != "")
			{
				strSql1.Append("VipNote,");
				strSql2.Append("'"+SqlStr(model.VipNote)+"',");
			}
			if (model.CardType != null  &&  model.CardType != "")
			{
				strSql1.Append("CardType,");
				strSql2.Append("'"+SqlStr(model.CardType)+"',");
			}
			if (model.CardNum != null  &&  model.CardNum != "")
			{
				strSql1.Append("CardNum,");
				strSql2.Append("'"+SqlStr(model.CardNum)+"',");
			}
			if (model.CardName != null  &&  model.CardName != "")
			{
				strSql1.Append("CardName,");
				strSql2.Append("'"+SqlStr(model.CardName)+"',");
			}
			if (model.CardPwd != null  &&  model.CardPwd != "")
			{
				strSql1.Append("CardPwd,");
				strSql2.Append("'"+SqlStr(model.CardPwd)+"',");
			}
			// LastTime is checked only against null and is written as the quoted text that
			// concatenation produces from the value, so the stored text follows that value's
			// ToString form.
			if (model.LastTime != null)
			{
				strSql1.Append("LastTime,");
				strSql2.Append("'"+model.LastTime+"',");
			}
			// IsLoss is a text field here, quoted like the other strings, and it is skipped when
			// null or empty.
			if (model.IsLoss != null  &&  model.IsLoss != "")
			{
				strSql1.Append("IsLoss,");
				strSql2.Append("'"+SqlStr(model.IsLoss)+"',");
			}
			if (model.LossTime != null)
			{
				strSql1.Append("LossTime,");
				strSql2.Append("'"+model.LossTime+"',");
			}
			// Numeric fields are written without quotes, using the text that concatenation gives
			// for the value, and are skipped only when null, so a zero is still inserted.
			if (model.Deductmoney != null)
			{
				strSql1.Append("Deductmoney,");
				strSql2.Append(model.Deductmoney+",");
			}
			if (model.CardMoney != null)
			{
				strSql1.Append("CardMoney,");
				strSql2.Append(model.CardMoney+",");
			}
			if (model.CardIntegral != null)
			{
				strSql1.Append("CardIntegral,");
				strSql2.Append(model.CardIntegral+",");
			}
			if (model.ExpenseMoney != null && model.VipCode!="")
			{
				strSql1.Append("ExpenseMoney,");
				strSql2.Append(model.ExpenseMoney+",");
			}
			if (model.CardTimes != null)
			{
				strSql1.Append("CardTimes,");
				strSql2.Append(model.CardTimes+",");
			}
			if (model.ExpenseTimes != null)
			{
				strSql1.Append("ExpenseTimes,");
				strSql2.Append(model.ExpenseTimes+",");
			}
			if (model.CardGrant != null)
			{
				strSql1.Append("CardGrant,");
				strSql2.Append(model.CardGrant+",");
			}
			if (model.CreateMoney != null)
			{
				strSql1.Append("CreateMoney,");
				strSql2.Append(model.CreateMoney+",");
			}
            if (model.TotalGrant != null)
			{
				strSql1.Append("TotalGrant,");
				strSql2.Append(model.TotalGrant+",");
			}
            if (model.TotalRecharge != null)
			{
				strSql1.Append("TotalRecharge,");
				strSql2.Append(model.TotalRecharge+",");
			}
			// DeductName and DeductEmp follow the same null-or-empty rule as the other text
			// fields.
			if (model.DeductName != null  &&  model.DeductName != "")
			{
				strSql1.Append("DeductName,");
				strSql2.Append("'"+SqlStr(model.DeductName)+"',");
			}
			if (model.DeductEmp != null  &&  model.DeductEmp != "")
			{
				strSql1.Append("DeductEmp,");
				strSql2.Append("'"+SqlStr(model.DeductEmp)+"',");
			}
			if (model.FactMoney != null)
			{
				strSql1.Append("FactMoney,");
				strSql2.Append(model.FactMoney+",");
			}
			if (model.ShouldMoney != null)
			{
				strSql1.Append("ShouldMoney,");
				strSql2.Append(model.ShouldMoney+",");
			}
			if (model.IsShow != null  &&  model.IsShow != "")
			{
				strSql1.Append("IsShow,");
				strSql2.Append("'"+SqlStr(model.IsShow)+"',");
			}
			if (model.IsEnable != null  &&  model.IsEnable != "")
			{
				strSql1.Append("IsEnable,");
				strSql2.Append("'"+SqlStr(model.IsEnable)+"',");
			}
			if (model.CreateID != null  &&  model.CreateID != "")
			{
				strSql1.Append("CreateID,");
				strSql2.Append("'"+SqlStr(model.CreateID)+"',");
			}
			if (model.CreateName != null  &&  model.CreateName != "")
			{
				strSql1.Append("CreateName,");
				strSql2.Append("'"+SqlStr(model.CreateName)+"',");
			}
			// CreateTime is quoted the same way as LastTime and LossTime and is left out when
			// null.
			if (model.CreateTime != null)
			{
				strSql1.Append("CreateTime,");
				strSql2.Append("'"+model.CreateTime+"',");
			}
			if (model.YinLianMoney != null)
			{
				strSql1.Append("YinLianMoney,");
				strSql2.Append(model.YinLianMoney+",");
			}
			if (model.QuanMoney != null)
			{
				strSql1.Append("QuanMoney,");
				strSql2.Append(model.QuanMoney+",");
			}
			if (model.QiTaMoney != null)
			{
				strSql1.Append("QiTaMoney,");
				strSql2.Append(model.QiTaMoney+",");
			}
			// KaType and Remark are checked only against null, so an empty string is inserted as
			// '' here, unlike the other text fields, which skip empty strings.
			if (model.KaType != null)
			{
				strSql1.Append("KaType,");
				strSql2.Append("'"+SqlStr(model.KaType)+"',");
			}
			if (model.Remark != null)
			{
				strSql1.Append("Remark,");
				strSql2.Append("'"+SqlStr(model.Remark)+"',");
			}
			if (model.XianJinMoney != null)
			{
				strSql1.Append("XianJinMoney,");
				strSql2.Append(model.XianJinMoney+",");
			}
			// JiFen is the last optional field; the order of these blocks only decides column
			// order in the statement, not which columns are written.
			if (model.JiFen != null)
			{
				strSql1.Append("JiFen,");
				strSql2.Append(model.JiFen+",");
			}
			strSql.Append("insert into VipInfo(");
			// Remove(Length-1) drops the trailing comma, so "VipCode,CardMoney," becomes
			// "VipCode,CardMoney". If no field passed its check, Length is 0, and Remove(-1)
			// throws ArgumentOutOfRangeException before anything is sent.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			// The value list is trimmed the same way, which keeps the count of values equal to the
			// count of columns.
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
            sqlList.Add(strSql.ToString());
            // Package statements from VipTcSub.AddSQL are added only when the list is non-null and
            // has at least one entry; otherwise the list holds just the member insert.
            if (modelsub != null && modelsub.Count> 0)
			{
                sqlList.AddRange(new RALDEFEN.VipTcSub().AddSQL(modelsub));
			}
            // The statements and the values from VipTcSub.AddValues go to ExecuteOleDbTran
            // together, and its int result is returned unchanged to the caller.
            return DbHelperSQL.ExecuteOleDbTran(sqlList, new RALDEFEN.VipTcSub().AddValues(modelsub));

		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(string cardNum,string newCardNums)
		{
           
			// Every row whose CardNum equals cardNum is given newCardNums, so if two members share
			// the old number, both change. The method returns true when ExecuteSql reports more
			// than zero rows and false when nothing matched.
			string strSql = " update VipInfo set CardNum = '"+SqlStr(newCardNums)+"' where CardNum ='"+SqlStr(cardNum)+"'";
				
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString());
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// 增加一条补卡记录 (VipChange: the card number before and after, the fee due and paid)
		/// </summary>
		public int AddChange(string vipCode, string oldCardNum, string newCardNum, decimal shouldMoney, decimal factMoney, string createID, string createName, DateTime createTime)
		{
			// The eight values fill the ? marks in the order the columns are listed. createTime
			// goes in as DateTime.ToString() text, which follows the current culture. The int from
			// ExecuteSql is passed back as is, not turned into a bool like the other writers do.
			return DbHelperSQL.ExecuteSql("insert into VipChange(VipCode,OldCardNum,NewCardNum,ShouldMoney,FactMoney,CreateID,CreateName,CreateTime) values (?,?,?,?,?,?,?,?)",
				vipCode, oldCardNum, newCardNum, shouldMoney, factMoney, createID, createName, createTime.ToString());
		}
		/// <summary>
		/// Writes every listed column from the model to the row matched by model.ID. A null field
		/// becomes SQL NULL instead of being left alone, so to change one field without clearing
		/// the rest, the caller must pass a fully loaded model, such as one from GetModel. VipCode
		/// and ExpenseCycle are not in the list and keep their stored values.
		/// </summary>
		public bool Update(MRMFMDL.VipInfo model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VipInfo set ");
			// Unlike Add, an empty string is not skipped here; it is written as '' and only null
			// turns into NULL.
			if (model.VipName != null)
			{
				strSql.Append("VipName='"+SqlStr(model.VipName)+"',");
			}
            else
            {
                strSql.Append("VipName= null ,");
            }
			if (model.VipSpell != null)
			{
				strSql.Append("VipSpell='"+SqlStr(model.VipSpell)+"',");
			}
            else
            {
                strSql.Append("VipSpell= null ,");
            }
			if (model.VipMobile != null)
			{
				strSql.Append("VipMobile='"+SqlStr(model.VipMobile)+"',");
			}
            else
            {
                strSql.Append("VipMobile= null ,");
            }
			if (model.VipBirth != null)
			{
				strSql.Append("VipBirth='"+SqlStr(model.VipBirth)+"',");
			}
            else
            {
                strSql.Append("VipBirth= null ,");
            }
			if (model.BirthNote != null)
			{
                strSql.Append("BirthNote='" + SqlStr(model.BirthNote) + "',");
			}
            else
            {
                strSql.Append("BirthNote= null ,");
            }
			if (model.VipNote != null)
			{
				strSql.Append("VipNote='"+SqlStr(model.VipNote)+"',");
			}
            else
            {
                strSql.Append("VipNote= null ,");
            }
			if (model.CardType != null)
			{
				strSql.Append("CardType='"+SqlStr(model.CardType)+"',");
			}
            else
            {
                strSql.Append("CardType= null ,");
            }
			if (model.CardNum != null)
			{
				strSql.Append("CardNum='"+SqlStr(model.CardNum)+"',");
			}
            else
            {
                strSql.Append("CardNum= null ,");
            }
			if (model.CardName != null)
			{
				strSql.Append("CardName='"+SqlStr(model.CardName)+"',");
			}
            else
            {
                strSql.Append("CardName= null ,");
            }
			if (model.CardPwd != null)
			{
				strSql.Append("CardPwd='"+SqlStr(model.CardPwd)+"',");
			}
            else
            {
                strSql.Append("CardPwd= null ,");
            }
			// Dates are written as the quoted text of the value, the same as in Add; a null date
			// clears the column.
			if (model.LastTime != null)
			{
				strSql.Append("LastTime='"+model.LastTime+"',");
			}
            else
            {
                strSql.Append("LastTime= null ,");
            }
			if (model.IsLoss != null)
			{
				strSql.Append("IsLoss='"+SqlStr(model.IsLoss)+"',");
			}
            else
            {
                strSql.Append("IsLoss= null ,");
            }
			if (model.LossTime != null)
			{
				strSql.Append("LossTime='"+model.LossTime+"',");
			}
            else
            {
                strSql.Append("LossTime= null ,");
            }
			// Numbers are written unquoted; a null number sets the column to NULL rather than to
			// zero.
			if (model.Deductmoney != null)
			{
				strSql.Append("Deductmoney="+model.Deductmoney+",");
			}
            else
            {
                strSql.Append("Deductmoney= null ,");
            }
			if (model.CardMoney != null)
			{
				strSql.Append("CardMoney="+model.CardMoney+",");
			}
            else
            {
                strSql.Append("CardMoney= null ,");
            }
			if (model.CardIntegral != null)
			{
				strSql.Append("CardIntegral="+model.CardIntegral+",");
			}
            else
            {
                strSql.Append("CardIntegral= null ,");
            }
			if (model.ExpenseMoney != null)
			{
				strSql.Append("ExpenseMoney="+model.ExpenseMoney+",");
			}
            else
            {
                strSql.Append("ExpenseMoney= null ,");
            }
			if (model.CardTimes != null)
			{
				strSql.Append("CardTimes="+model.CardTimes+",");
			}
            else
            {
                strSql.Append("CardTimes= null ,");
            }
			if (model.ExpenseTimes != null)
			{
				strSql.Append("ExpenseTimes="+model.ExpenseTimes+",");
			}
            else
            {
                strSql.Append("ExpenseTimes= null ,");
            }
			if (model.CardGrant != null)
			{
				strSql.Append("CardGrant="+model.CardGrant+",");
			}
            else
            {
                strSql.Append("CardGrant= null ,");
            }
			if (model.CreateMoney != null)
			{
				strSql.Append("CreateMoney="+model.CreateMoney+",");
			}
            else
            {
                strSql.Append("CreateMoney= null ,");
            }
            if (model.TotalGrant != null)
			{
				strSql.Append("TotalGrant="+model.TotalGrant+",");
			}
            else
            {
                strSql.Append("TotalGrant= null ,");
            }
            if (model.TotalRecharge != null)
			{
				strSql.Append("TotalRecharge="+model.TotalRecharge+",");
			}
            else
            {
                strSql.Append("TotalRecharge= null ,");
            }
			if (model.DeductName != null)
			{
				strSql.Append("DeductName='"+SqlStr(model.DeductName)+"',");
			}
            else
            {
                strSql.Append("DeductName= null ,");
            }
			if (model.DeductEmp != null)
			{
				strSql.Append("DeductEmp='"+SqlStr(model.DeductEmp)+"',");
			}
            else
            {
                strSql.Append("DeductEmp= null ,");
            }
			if (model.IsShow != null)
			{
				strSql.Append("IsShow='"+SqlStr(model.IsShow)+"',");
			}
            else
            {
                strSql.Append("IsShow= null ,");
            }
			if (model.IsEnable != null)
			{
				strSql.Append("IsEnable='"+SqlStr(model.IsEnable)+"',");
			}
            else
            {
                strSql.Append("IsEnable= null ,");
            }
			if (model.FactMoney != null)
			{
				strSql.Append("FactMoney="+model.FactMoney+",");
			}
            else
            {
                strSql.Append("FactMoney= null ,");
            }
			if (model.ShouldMoney != null)
			{
				strSql.Append("ShouldMoney="+model.ShouldMoney+",");
			}
            else
            {
                strSql.Append("ShouldMoney= null ,");
            }
			if (model.CreateID != null)
			{
				strSql.Append("CreateID='"+SqlStr(model.CreateID)+"',");
			}
            else
            {
                strSql.Append("CreateID= null ,");
            }
			if (model.CreateName != null)
			{
				strSql.Append("CreateName='"+SqlStr(model.CreateName)+"',");
			}
            else
            {
                strSql.Append("CreateName= null ,");
            }
			if (model.CreateTime != null)
			{
				strSql.Append("CreateTime='"+model.CreateTime+"',");
			}
            else
            {
                strSql.Append("CreateTime= null ,");
            }
			if (model.YinLianMoney != null)
			{
				strSql.Append("YinLianMoney="+model.YinLianMoney+",");
			}
            else
            {
                strSql.Append("YinLianMoney= null ,");
            }
			if (model.QuanMoney != null)
			{
				strSql.Append("QuanMoney="+model.QuanMoney+",");
			}
            else
            {
                strSql.Append("QuanMoney= null ,");
            }
			if (model.QiTaMoney != null)
			{
				strSql.Append("QiTaMoney="+model.QiTaMoney+",");
			}
            else
            {
                strSql.Append("QiTaMoney= null ,");
            }
			if (model.KaType != null)
			{
				strSql.Append("KaType='"+SqlStr(model.KaType)+"',");
			}
            else
            {
                strSql.Append("KaType= null ,");
            }
			if (model.Remark != null)
			{
				strSql.Append("Remark='"+SqlStr(model.Remark)+"',");
			}
            else
            {
                strSql.Append("Remark= null ,");
            }
			if (model.XianJinMoney != null)
			{
				strSql.Append("XianJinMoney="+model.XianJinMoney+",");
			}
            else
            {
                strSql.Append("XianJinMoney= null ,");
            }
			if (model.JiFen != null)
			{
				strSql.Append("JiFen="+model.JiFen+",");
			}
            else
            {
                strSql.Append("JiFen= null ,");
            }
            // Every branch ends with a comma, whether it wrote a value or " null ,", so the last
            // comma in the string is always the trailing separator, even when a text value holds
            // commas of its own, because those come earlier. Removing it turns "...,JiFen=5," into
            // "...,JiFen=5".
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
			// The row is found by ID alone. The method returns true when ExecuteSql reports a
			// changed row and false when no row has that ID.
			strSql.Append(" where ID="+model.ID+"");
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString());
			if (rows > 0)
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
			strSql.Append("delete from VipInfo ");
			// Deletes by primary key and returns false when no row had the ID.
			strSql.Append(" where ID="+ID+"" );
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString());
			if (rows > 0)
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
			strSql.Append("delete from VipInfo ");
			// IDlist is placed as is inside the IN list, so the caller passes ids separated by
			// commas, such as "3,7,9". An empty string leaves an empty IN list.
			strSql.Append(" where ID in ("+IDlist + ")  ");
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString());
			// The method returns true when at least one of the listed rows was deleted, even if
			// some ids matched nothing.
			if (rows > 0)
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
		public MRMFMDL.VipInfo GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// top 1 caps the result at one row; ID is the key, so at most one can match anyway.
			strSql.Append("select  top 1  ");
			strSql.Append(" * ");
			strSql.Append(" from VipInfo ");
			strSql.Append(" where ID="+ID+"" );
			// The model is created before the query but is returned only when a row is found;
			// otherwise the method returns null.
			MRMFMDL.VipInfo model=new MRMFMDL.VipInfo();
			DataSet ds=DbHelperSQL.Query(strSql.ToString());
            // Only the row count of the first table is checked, so the code expects Query to
            // return a DataSet holding at least one table.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // ID is parsed only when its text is non-empty, so a blank value leaves the
                // default the new model already holds.
                if (ds.Tables[0].Rows[0]["ID"].ToString() != "")
                {
                    model.ID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
                // Text columns are always assigned through ToString, so a NULL in the database
                // becomes "" rather than null. If such a model is passed back to Update, these
                // fields are written as '' instead of NULL.
                model.VipCode = ds.Tables[0].Rows[0]["VipCode"].ToString();
                model.VipName = ds.Tables[0].Rows[0]["VipName"].ToString();
                model.VipSpell = ds.Tables[0].Rows[0]["VipSpell"].ToString();
                model.VipMobile = ds.Tables[0].Rows[0]["VipMobile"].ToString();
                model.VipBirth = ds.Tables[0].Rows[0]["VipBirth"].ToString();
                model.BirthNote = ds.Tables[0].Rows[0]["BirthNote"].ToString();
                model.VipNote = ds.Tables[0].Rows[0]["VipNote"].ToString();
                model.CardType = ds.Tables[0].Rows[0]["CardType"].ToString();
                model.CardNum = ds.Tables[0].Rows[0]["CardNum"].ToString();
                model.CardName = ds.Tables[0].Rows[0]["CardName"].ToString();
                model.CardPwd = ds.Tables[0].Rows[0]["CardPwd"].ToString();
                // Dates and numbers are parsed only when their text is non-empty; otherwise the
                // property keeps the value new MRMFMDL.VipInfo() gave it. DateTime.Parse and
                // decimal.Parse use the current culture, the same culture whose text Add and
                // Update write.
                if (ds.Tables[0].Rows[0]["LastTime"].ToString() != "")
                {
                    model.LastTime = DateTime.Parse(ds.Tables[0].Rows[0]["LastTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CardMoney"].ToString() != "")
                {
                    model.CardMoney = decimal.Parse(ds.Tables[0].Rows[0]["CardMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CardIntegral"].ToString() != "")
                {
                    model.CardIntegral = decimal.Parse(ds.Tables[0].Rows[0]["CardIntegral"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ExpenseMoney"].ToString() != "")
                {
                    model.ExpenseMoney = decimal.Parse(ds.Tables[0].Rows[0]["ExpenseMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CardTimes"].ToString() != "")
                {
                    model.CardTimes = decimal.Parse(ds.Tables[0].Rows[0]["CardTimes"].ToString());
                }
                // ExpenseCycle is read here even though Add and Update never write it.
                if (ds.Tables[0].Rows[0]["ExpenseCycle"].ToString() != "")
                {
                    model.ExpenseCycle = decimal.Parse(ds.Tables[0].Rows[0]["ExpenseCycle"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ExpenseTimes"].ToString() != "")
                {
                    model.ExpenseTimes = decimal.Parse(ds.Tables[0].Rows[0]["ExpenseTimes"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CardGrant"].ToString() != "")
                {
                    model.CardGrant = decimal.Parse(ds.Tables[0].Rows[0]["CardGrant"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CreateMoney"].ToString() != "")
                {
                    model.CreateMoney = decimal.Parse(ds.Tables[0].Rows[0]["CreateMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["Deductmoney"].ToString() != "")
                {
                    model.Deductmoney = decimal.Parse(ds.Tables[0].Rows[0]["Deductmoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ShouldMoney"].ToString() != "")
                {
                    model.ShouldMoney = decimal.Parse(ds.Tables[0].Rows[0]["ShouldMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TotalGrant"].ToString() != "")
                {
                    model.TotalGrant = decimal.Parse(ds.Tables[0].Rows[0]["TotalGrant"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TotalRecharge"].ToString() != "")
                {
                    model.TotalRecharge = decimal.Parse(ds.Tables[0].Rows[0]["TotalRecharge"].ToString());
                }
                model.IsEnable = ds.Tables[0].Rows[0]["IsEnable"].ToString();
                model.DeductEmp = ds.Tables[0].Rows[0]["DeductEmp"].ToString();
                model.DeductName = ds.Tables[0].Rows[0]["DeductName"].ToString();
                if (ds.Tables[0].Rows[0]["FactMoney"].ToString() != "")
                {
                    model.FactMoney = decimal.Parse(ds.Tables[0].Rows[0]["FactMoney"].ToString());
                }
                model.IsLoss = ds.Tables[0].Rows[0]["IsLoss"].ToString();
                if (ds.Tables[0].Rows[0]["LossTime"].ToString() != "")
                {
                    model.LossTime = DateTime.Parse(ds.Tables[0].Rows[0]["LossTime"].ToString());
                }
                model.IsShow = ds.Tables[0].Rows[0]["IsShow"].ToString();
                model.CreateID = ds.Tables[0].Rows[0]["CreateID"].ToString();
                model.CreateName = ds.Tables[0].Rows[0]["CreateName"].ToString();
                if (ds.Tables[0].Rows[0]["CreateTime"].ToString() != "")
                {
                    model.CreateTime = DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
                }
                // dr is a shorter name for the same first row. A DataRow returns DBNull.Value, not
                // null, for an empty field, so the ToString() != "" test is what skips a missing
                // value. Asking for a column that is not in the result throws ArgumentException.
                DataRow dr=ds.Tables[0].Rows[0];
                if (dr["YinLianMoney"] != null && dr["YinLianMoney"].ToString() != "")
                {
                    model.YinLianMoney = decimal.Parse(dr["YinLianMoney"].ToString());
                }
                if (dr["QuanMoney"] != null && dr["QuanMoney"].ToString() != "")
                {
                    model.QuanMoney = decimal.Parse(dr["QuanMoney"].ToString());
                }
                if (dr["QiTaMoney"] != null && dr["QiTaMoney"].ToString() != "")
                {
                    model.QiTaMoney = decimal.Parse(dr["QiTaMoney"].ToString());
                }
                // KaType and Remark only pass the null test, so a database NULL arrives as "", the
                // same as the other text fields.
                if (dr["KaType"] != null)
                {
                    model.KaType = dr["KaType"].ToString();
                }
                if (dr["Remark"] != null)
                {
                    model.Remark = dr["Remark"].ToString();
                }
                if (dr["XianJinMoney"] != null && dr["XianJinMoney"].ToString() != "")
                {
                    model.XianJinMoney = decimal.Parse(dr["XianJinMoney"].ToString());
                }
                if (dr["JiFen"] != null && dr["JiFen"].ToString() != "")
                {
                    // JiFen is read with int.Parse, so its stored text must be a whole number;
                    // text such as "12.5" throws FormatException.
                    model.JiFen = int.Parse(dr["JiFen"].ToString());
                }
				return model;
			}
			else
			{
				// Callers get null rather than an empty model when no row has the ID, so they must
				// check for it before use.
				return null;
			}
		}

        /// <summary>
        /// Finds a member by card number and maps the row the same way as GetModel(int); any change
        /// to the mapping has to be made in all four lookups.
        /// </summary>
        public MRMFMDL.VipInfo GetModel(string kahao)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  ");
            strSql.Append(" * ");
            strSql.Append(" from VipInfo ");
            // There is no order by, so if several rows share the card number, the database decides
            // which one top 1 returns. A null kahao gives CardNum='', which matches only rows with
            // an empty card number.
            strSql.Append(" where CardNum='" + SqlStr(kahao) + "'");
            MRMFMDL.VipInfo model = new MRMFMDL.VipInfo();
            DataSet ds = DbHelperSQL.Query(strSql.ToString());
            // The mapping below repeats the ID-based lookup field for field, including the
            // empty-text checks before each parse.
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["ID"].ToString() != "")
                {
                    model.ID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
                model.VipCode = ds.Tables[0].Rows[0]["VipCode"].ToString();
                model.VipName = ds.Tables[0].Rows[0]["VipName"].ToString();
                model.VipSpell = ds.Tables[0].Rows[0]["VipSpell"].ToString();
                model.VipMobile = ds.Tables[0].Rows[0]["VipMobile"].ToString();
                model.VipBirth = ds.Tables[0].Rows[0]["VipBirth"].ToString();
                model.BirthNote = ds.Tables[0].Rows[0]["BirthNote"].ToString();
                model.VipNote = ds.Tables[0].Rows[0]["VipNote"].ToString();
                model.CardType = ds.Tables[0].Rows[0]["CardType"].ToString();
                model.CardNum = ds.Tables[0].Rows[0]["CardNum"].ToString();
                model.CardName = ds.Tables[0].Rows[0]["CardName"].ToString();
                model.CardPwd = ds.Tables[0].Rows[0]["CardPwd"].ToString();
                if (ds.Tables[0].Rows[0]["LastTime"].ToString() != "")
                {
                    model.LastTime = DateTime.Parse(ds.Tables[0].Rows[0]["LastTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CardMoney"].ToString() != "")
                {
                    model.CardMoney = decimal.Parse(ds.Tables[0].Rows[0]["CardMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CardIntegral"].ToString() != "")
                {
                    model.CardIntegral = decimal.Parse(ds.Tables[0].Rows[0]["CardIntegral"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ExpenseMoney"].ToString() != "")
                {
                    model.ExpenseMoney = decimal.Parse(ds.Tables[0].Rows[0]["ExpenseMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CardTimes"].ToString() != "")
                {
                    model.CardTimes = decimal.Parse(ds.Tables[0].Rows[0]["CardTimes"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ExpenseCycle"].ToString() != "")
                {
                    model.ExpenseCycle = decimal.Parse(ds.Tables[0].Rows[0]["ExpenseCycle"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ExpenseTimes"].ToString() != "")
                {
                    model.ExpenseTimes = decimal.Parse(ds.Tables[0].Rows[0]["ExpenseTimes"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CardGrant"].ToString() != "")
                {
                    model.CardGrant = decimal.Parse(ds.Tables[0].Rows[0]["CardGrant"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CreateMoney"].ToString() != "")
                {
                    model.CreateMoney = decimal.Parse(ds.Tables[0].Rows[0]["CreateMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["Deductmoney"].ToString() != "")
                {
                    model.Deductmoney = decimal.Parse(ds.Tables[0].Rows[0]["Deductmoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ShouldMoney"].ToString() != "")
                {
                    model.ShouldMoney = decimal.Parse(ds.Tables[0].Rows[0]["ShouldMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TotalGrant"].ToString() != "")
                {
                    model.TotalGrant = decimal.Parse(ds.Tables[0].Rows[0]["TotalGrant"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TotalRecharge"].ToString() != "")
                {
                    model.TotalRecharge = decimal.Parse(ds.Tables[0].Rows[0]["TotalRecharge"].ToString());
                }
                model.IsEnable = ds.Tables[0].Rows[0]["IsEnable"].ToString();
                model.DeductEmp = ds.Tables[0].Rows[0]["DeductEmp"].ToString();
                model.DeductName = ds.Tables[0].Rows[0]["DeductName"].ToString();
                if (ds.Tables[0].Rows[0]["FactMoney"].ToString() != "")
                {
                    model.FactMoney = decimal.Parse(ds.Tables[0].Rows[0]["FactMoney"].ToString());
                }
                model.IsLoss = ds.Tables[0].Rows[0]["IsLoss"].ToString();
                if (ds.Tables[0].Rows[0]["LossTime"].ToString() != "")
                {
                    model.LossTime = DateTime.Parse(ds.Tables[0].Rows[0]["LossTime"].ToString());
                }
                model.IsShow = ds.Tables[0].Rows[0]["IsShow"].ToString();
                model.CreateID = ds.Tables[0].Rows[0]["CreateID"].ToString();
                model.CreateName = ds.Tables[0].Rows[0]["CreateName"].ToString();
                if (ds.Tables[0].Rows[0]["CreateTime"].ToString() != "")
                {
                    model.CreateTime = DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
                }
                DataRow dr = ds.Tables[0].Rows[0];
                if (dr["YinLianMoney"] != null && dr["YinLianMoney"].ToString() != "")
                {
                    model.YinLianMoney = decimal.Parse(dr["YinLianMoney"].ToString());
                }
                if (dr["QuanMoney"] != null && dr["QuanMoney"].ToString() != "")
                {
                    model.QuanMoney = decimal.Parse(dr["QuanMoney"].ToString());
                }
                if (dr["QiTaMoney"] != null && dr["QiTaMoney"].ToString() != "")
                {
                    model.QiTaMoney = decimal.Parse(dr["QiTaMoney"].ToString());
                }
                if (dr["KaType"] != null)
                {
                    model.KaType = dr["KaType"].ToString();
                }
                if (dr["Remark"] != null)
                {
                    model.Remark = dr["Remark"].ToString();
                }
                if (dr["XianJinMoney"] != null && dr["XianJinMoney"].ToString() != "")
                {
                    model.XianJinMoney = decimal.Parse(dr["XianJinMoney"].ToString());
                }
                if (dr["JiFen"] != null && dr["JiFen"].ToString() != "")
                {
                    model.JiFen = int.Parse(dr["JiFen"].ToString());
                }
                // The filled model is returned here; the null branch below covers a card number
                // with no row.
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The params int[] hello argument only makes this signature differ from GetModel(string).
        /// A call with just a string binds to the card-number overload, so a caller reaches this
        /// mobile-number lookup by passing at least one int, as in GetModel(mobile, 0).
        /// </summary>
        public MRMFMDL.VipInfo GetModel(string shouJiHao, params int[] hello)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  ");
            strSql.Append(" * ");
            strSql.Append(" from VipInfo ");
            // Matches on VipMobile. With no order by, a mobile number stored on several rows
            // returns whichever one the database yields first.
            strSql.Append(" where VipMobile='" + SqlStr(shouJiHao) + "'");
            MRMFMDL.VipInfo model = new MRMFMDL.VipInfo();
            DataSet ds = DbHelperSQL.Query(strSql.ToString());
            // From here the code is the same mapping as the other lookups; only the where clause
            // above differs.
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["ID"].ToString() != "")
                {
                    model.ID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
                model.VipCode = ds.Tables[0].Rows[0]["VipCode"].ToString();
                model.VipName = ds.Tables[0].Rows[0]["VipName"].ToString();
                model.VipSpell = ds.Tables[0].Rows[0]["VipSpell"].ToString();
                model.VipMobile = ds.Tables[0].Rows[0]["VipMobile"].ToString();
                model.VipBirth = ds.Tables[0].Rows[0]["VipBirth"].ToString();
                model.BirthNote = ds.Tables[0].Rows[0]["BirthNote"].ToString();
                model.VipNote = ds.Tables[0].Rows[0]["VipNote"].ToString();
                model.CardType = ds.Tables[0].Rows[0]["CardType"].ToString();
                model.CardNum = ds.Tables[0].Rows[0]["CardNum"].ToString();
                model.CardName = ds.Tables[0].Rows[0]["CardName"].ToString();
                model.CardPwd = ds.Tables[0].Rows[0]["CardPwd"].ToString();
                if (ds.Tables[0].Rows[0]["LastTime"].ToString() != "")
                {
                    model.LastTime = DateTime.Parse(ds.Tables[0].Rows[0]["LastTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CardMoney"].ToString() != "")
                {
                    model.CardMoney = decimal.Parse(ds.Tables[0].Rows[0]["CardMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CardIntegral"].ToString() != "")
                {
                    model.CardIntegral = decimal.Parse(ds.Tables[0].Rows[0]["CardIntegral"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ExpenseMoney"].ToString() != "")
                {
                    model.ExpenseMoney = decimal.Parse(ds.Tables[0].Rows[0]["ExpenseMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CardTimes"].ToString() != "")
                {
                    model.CardTimes = decimal.Parse(ds.Tables[0].Rows[0]["CardTimes"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ExpenseCycle"].ToString() != "")
                {
                    model.ExpenseCycle = decimal.Parse(ds.Tables[0].Rows[0]["ExpenseCycle"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ExpenseTimes"].ToString() != "")
                {
                    model.ExpenseTimes = decimal.Parse(ds.Tables[0].Rows[0]["ExpenseTimes"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CardGrant"].ToString() != "")
                {
                    model.CardGrant = decimal.Parse(ds.Tables[0].Rows[0]["CardGrant"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CreateMoney"].ToString() != "")
                {
                    model.CreateMoney = decimal.Parse(ds.Tables[0].Rows[0]["CreateMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["Deductmoney"].ToString() != "")
                {
                    model.Deductmoney = decimal.Parse(ds.Tables[0].Rows[0]["Deductmoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ShouldMoney"].ToString() != "")
                {
                    model.ShouldMoney = decimal.Parse(ds.Tables[0].Rows[0]["ShouldMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TotalGrant"].ToString() != "")
                {
                    model.TotalGrant = decimal.Parse(ds.Tables[0].Rows[0]["TotalGrant"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TotalRecharge"].ToString() != "")
                {
                    model.TotalRecharge = decimal.Parse(ds.Tables[0].Rows[0]["TotalRecharge"].ToString());
                }
                model.IsEnable = ds.Tables[0].Rows[0]["IsEnable"].ToString();
                model.DeductEmp = ds.Tables[0].Rows[0]["DeductEmp"].ToString();
                model.DeductName = ds.Tables[0].Rows[0]["DeductName"].ToString();
                if (ds.Tables[0].Rows[0]["FactMoney"].ToString() != "")
                {
                    model.FactMoney = decimal.Parse(ds.Tables[0].Rows[0]["FactMoney"].ToString());
                }
                model.IsLoss = ds.Tables[0].Rows[0]["IsLoss"].ToString();
                if (ds.Tables[0].Rows[0]["LossTime"].ToString() != "")
                {
                    model.LossTime = DateTime.Parse(ds.Tables[0].Rows[0]["LossTime"].ToString());
                }
                model.IsShow = ds.Tables[0].Rows[0]["IsShow"].ToString();
                model.CreateID = ds.Tables[0].Rows[0]["CreateID"].ToString();
                model.CreateName = ds.Tables[0].Rows[0]["CreateName"].ToString();
                if (ds.Tables[0].Rows[0]["CreateTime"].ToString() != "")
                {
                    model.CreateTime = DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
                }
                DataRow dr = ds.Tables[0].Rows[0];
                if (dr["YinLianMoney"] != null && dr["YinLianMoney"].ToString() != "")
                {
                    model.YinLianMoney = decimal.Parse(dr["YinLianMoney"].ToString());
                }
                if (dr["QuanMoney"] != null && dr["QuanMoney"].ToString() != "")
                {
                    model.QuanMoney = decimal.Parse(dr["QuanMoney"].ToString());
                }
                if (dr["QiTaMoney"] != null && dr["QiTaMoney"].ToString() != "")
                {
                    model.QiTaMoney = decimal.Parse(dr["QiTaMoney"].ToString());
                }
                if (dr["KaType"] != null)
                {
                    model.KaType = dr["KaType"].ToString();
                }
                if (dr["Remark"] != null)
                {
                    model.Remark = dr["Remark"].ToString();
                }
                if (dr["XianJinMoney"] != null && dr["XianJinMoney"].ToString() != "")
                {
                    model.XianJinMoney = decimal.Parse(dr["XianJinMoney"].ToString());
                }
                if (dr["JiFen"] != null && dr["JiFen"].ToString() != "")
                {
                    model.JiFen = int.Parse(dr["JiFen"].ToString());
                }
                // Returns the model filled from the first matching row; no match gives null.
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Looks a member up by exact VipName using the same mapping. Since names need not be
        /// unique, the caller gets one of the matching rows, or null when there are none.
        /// </summary>
        public MRMFMDL.VipInfo GetModelByName(string strName)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  ");
            strSql.Append(" * ");
            strSql.Append(" from VipInfo ");
            // The name goes in quoted after SqlStr, so the comparison is an exact match, not a
            // pattern search.
            strSql.Append(" where VipName='" + SqlStr(strName) + "'");
            MRMFMDL.VipInfo model = new MRMFMDL.VipInfo();
            DataSet ds = DbHelperSQL.Query(strSql.ToString());
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["ID"].ToString() != "")
                {
                    model.ID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
                model.VipCode = ds.Tables[0].Rows[0]["VipCode"].ToString();
                model.VipName = ds.Tables[0].Rows[0]["VipName"].ToString();
                model.VipSpell = ds.Tables[0].Rows[0]["VipSpell"].ToString();
                model.VipMobile = ds.Tables[0].Rows[0]["VipMobile"].ToString();
                model.VipBirth = ds.Tables[0].Rows[0]["VipBirth"].ToString();
                model.BirthNote = ds.Tables[0].Rows[0]["BirthNote"].ToString();
                model.VipNote = ds.Tables[0].Rows[0]["VipNote"].ToString();
                model.CardType = ds.Tables[0].Rows[0]["CardType"].ToString();
                model.CardNum = ds.Tables[0].Rows[0]["CardNum"].ToString();
                model.CardName = ds.Tables[0].Rows[0]["CardName"].ToString();
                model.CardPwd = ds.Tables[0].Rows[0]["CardPwd"].ToString();
                if (ds.Tables[0].Rows[0]["LastTime"].ToString() != "")
                {
                    model.LastTime = DateTime.Parse(ds.Tables[0].Rows[0]["LastTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CardMoney"].ToString() != "")
                {
                    model.CardMoney = decimal.Parse(ds.Tables[0].Rows[0]["CardMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CardIntegral"].ToString() != "")
                {
                    model.CardIntegral = decimal.Parse(ds.Tables[0].Rows[0]["CardIntegral"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ExpenseMoney"].ToString() != "")
                {
                    model.ExpenseMoney = decimal.Parse(ds.Tables[0].Rows[0]["ExpenseMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CardTimes"].ToString() != "")
                {
                    model.CardTimes = decimal.Parse(ds.Tables[0].Rows[0]["CardTimes"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ExpenseCycle"].ToString() != "")
                {
                    model.ExpenseCycle = decimal.Parse(ds.Tables[0].Rows[0]["ExpenseCycle"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ExpenseTimes"].ToString() != "")
                {
                    model.ExpenseTimes = decimal.Parse(ds.Tables[0].Rows[0]["ExpenseTimes"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CardGrant"].ToString() != "")
                {
                    model.CardGrant = decimal.Parse(ds.Tables[0].Rows[0]["CardGrant"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CreateMoney"].ToString() != "")
                {
                    model.CreateMoney = decimal.Parse(ds.Tables[0].Rows[0]["CreateMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["Deductmoney"].ToString() != "")
                {
                    model.Deductmoney = decimal.Parse(ds.Tables[0].Rows[0]["Deductmoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ShouldMoney"].ToString() != "")
                {
                    model.ShouldMoney = decimal.Parse(ds.Tables[0].Rows[0]["ShouldMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TotalGrant"].ToString() != "")
                {
                    model.TotalGrant = decimal.Parse(ds.Tables[0].Rows[0]["TotalGrant"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TotalRecharge"].ToString() != "")
                {
                    model.TotalRecharge = decimal.Parse(ds.Tables[0].Rows[0]["TotalRecharge"].ToString());
                }
                model.IsEnable = ds.Tables[0].Rows[0]["IsEnable"].ToString();
                model.DeductEmp = ds.Tables[0].Rows[0]["DeductEmp"].ToString();
                model.DeductName = ds.Tables[0].Rows[0]["DeductName"].ToString();
                if (ds.Tables[0].Rows[0]["FactMoney"].ToString() != "")
                {
                    model.FactMoney = decimal.Parse(ds.Tables[0].Rows[0]["FactMoney"].ToString());
                }
                model.IsLoss = ds.Tables[0].Rows[0]["IsLoss"].ToString();
                if (ds.Tables[0].Rows[0]["LossTime"].ToString() != "")
                {
                    model.LossTime = DateTime.Parse(ds.Tables[0].Rows[0]["LossTime"].ToString());
                }
                model.IsShow = ds.Tables[0].Rows[0]["IsShow"].ToString();
                model.CreateID = ds.Tables[0].Rows[0]["CreateID"].ToString();
                model.CreateName = ds.Tables[0].Rows[0]["CreateName"].ToString();
                if (ds.Tables[0].Rows[0]["CreateTime"].ToString() != "")
                {
                    model.CreateTime = DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
                }
                DataRow dr = ds.Tables[0].Rows[0];
                if (dr["YinLianMoney"] != null && dr["YinLianMoney"].ToString() != "")
                {
                    model.YinLianMoney = decimal.Parse(dr["YinLianMoney"].ToString());
                }
                if (dr["QuanMoney"] != null && dr["QuanMoney"].ToString() != "")
                {
                    model.QuanMoney = decimal.Parse(dr["QuanMoney"].ToString());
                }
                if (dr["QiTaMoney"] != null && dr["QiTaMoney"].ToString() != "")
                {
                    model.QiTaMoney = decimal.Parse(dr["QiTaMoney"].ToString());
                }
                if (dr["KaType"] != null)
                {
                    model.KaType = dr["KaType"].ToString();
                }
                if (dr["Remark"] != null)
                {
                    model.Remark = dr["Remark"].ToString();
                }
                if (dr["XianJinMoney"] != null && dr["XianJinMoney"].ToString() != "")
                {
                    model.XianJinMoney = decimal.Parse(dr["XianJinMoney"].ToString());
                }
                if (dr["JiFen"] != null && dr["JiFen"].ToString() != "")
                {
                    model.JiFen = int.Parse(dr["JiFen"].ToString());
                }
                // The model is built exactly as in the ID, card and mobile lookups.
                return model;
            }
            else
            {
                return null;
            }
        }


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM VipInfo ");
			// A blank or whitespace-only strWhere returns the whole table. A null strWhere throws
			// NullReferenceException at Trim before any query runs.
			if(strWhere.Trim()!="")
			{
				// strWhere is added as is, so it must be a complete condition written against
				// VipInfo columns, without the word where.
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 获得数据列表 (the where-string's ? take the values)
		/// </summary>
		public DataSet GetList(string strWhere, params object[] values)
		{
			// The where clause is added only when strWhere is not blank, but values is handed to
			// Query in either case, alongside the finished text.
			return DbHelperSQL.Query("select * FROM VipInfo" + (strWhere.Trim() != "" ? " where " + strWhere : ""), values);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of zero or less leaves out TOP and returns every match. For example, Top=10
			// with strWhere "IsEnable='1'" and filedOrder "ID desc" gives select top 10 * FROM
			// VipInfo where IsEnable='1' order by ID desc.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM VipInfo ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// order by is always appended, so filedOrder must be a non-empty sort expression; an
			// empty one leaves the statement ending in order by with nothing after it.
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.Query(strSql.ToString());
		}

        #endregion  BasicMethod

        /// <summary>
        /// Rewrites eight profile columns of the row whose CardNum matches model.CardNum, leaving
        /// card, money and date columns alone. As in Update, a null field becomes NULL rather than
        /// keeping its stored value.
        /// </summary>
        public bool UpdateByNum(MRMFMDL.VipInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update VipInfo set ");
            if (model.VipName != null)
            {
                strSql.Append("VipName='" + SqlStr(model.VipName) + "',");
            }
            else
            {
                strSql.Append("VipName= null ,");
            }
            if (model.VipSpell != null)
            {
                strSql.Append("VipSpell='" + SqlStr(model.VipSpell) + "',");
            }
            else
            {
                strSql.Append("VipSpell= null ,");
            }
            if (model.VipMobile != null)
            {
                strSql.Append("VipMobile='" + SqlStr(model.VipMobile) + "',");
            }
            else
            {
                strSql.Append("VipMobile= null ,");
            }
            if (model.VipBirth != null)
            {
                strSql.Append("VipBirth='" + SqlStr(model.VipBirth) + "',");
            }
            else
            {
                strSql.Append("VipBirth= null ,");
            }
            if (model.BirthNote != null)
            {
                strSql.Append("BirthNote='" + SqlStr(model.BirthNote) + "',");
            }
            else
            {
                strSql.Append("BirthNote= null ,");
            }
            if (model.VipNote != null)
            {
                strSql.Append("VipNote='" + SqlStr(model.VipNote) + "',");
            }
            else
            {
                strSql.Append("VipNote= null ,");
            }
            // CreateID and CreateName are the only non-profile columns this method writes.
            if (model.CreateID != null)
            {
                strSql.Append("CreateID='" + SqlStr(model.CreateID) + "',");
            }
            else
            {
                strSql.Append("CreateID= null ,");
            }
            if (model.CreateName != null)
            {
                strSql.Append("CreateName='" + SqlStr(model.CreateName) + "',");
            }
            else
            {
                strSql.Append("CreateName= null ,");
            }
            // The last comma is always the one after the final field, so removing it closes the
            // set list before the where clause.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // CardNum serves only to find the row and is not itself changed. Every row with that
            // card number is updated, and the method returns true when at least one was.
            strSql.Append(" where CardNum='" + SqlStr(model.CardNum) + "'");
            int rows = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #region ExtendMethod
        /// <summary>
        /// 获得会员卡数据列表
        /// </summary>
        public DataSet GetListForRechar(string strWhere, string strSort)
        {
            // Reads from the V_ShowVipRecharge view instead of the VipInfo table, so the column
            // names usable in strWhere are those of the view.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select * from V_ShowVipRecharge");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                // strSort is appended directly, with no space or order by added, so the caller
                // passes the full clause with a leading space, such as " order by CreateTime
                // desc".
                strSql.Append(strSort);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得外点老会员数据列表
        /// </summary>
        public DataSet GetListFor4WaiDianChongZhi(string strWhere, string strSort)
        {
            StringBuilder strSql = new StringBuilder();
            // Same pattern as GetListForRechar, but over the VWaiDianCu view.
            strSql.Append(" select * from VWaiDianCu");

            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                // As above, strSort must bring its own leading space and order by keyword.
                strSql.Append(strSort);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获取退款数据列表
        /// </summary>
        public DataSet GetListForReturn(string strWhere, string strSort)
        {
            StringBuilder strSql = new StringBuilder();
            // Columns from VipReturn are aliased (VRID, FactReturn, CreateID, CreateName,
            // CreateTime), so the creator and time fields in the result describe the return
            // record, not the member row. Unqualified names like CardMoney are resolved by the
            // database to whichever joined table holds them.
            strSql.Append(
                "select  V.VipCode, V.VipName,IsEnable,  V.VipSpell,  V.VipMobile,  V.VipBirth,  V.BirthNote, ExpenseCycle, V.VipNote, V.CardType, V.CardNum as CardNum, V.CardName, CardPwd, LastTime, CardMoney, CardIntegral, ExpenseMoney, CardTimes, ExpenseTimes, CardGrant, TotalGrant, TotalRecharge, DeductEmp, VR.ID AS VRID,  ReturnMoney, VR.FactReturn AS FactReturn, ReturnNote, VR.CreateID AS CreateID, VR.CreateName AS CreateName, VR.CreateTime AS CreateTime "
            );
            // The inner join keeps only members with at least one VipReturn row on the same card
            // number, and a member with several returns appears once per return.
            strSql.Append(
                " from VipInfo V inner join VipReturn VR  on V.CardNum=VR.CardNum ");
            if (strWhere.Trim() != "")
            {
                // Conditions in strWhere can name either table through the aliases V and VR.
                strSql.Append(" where " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                strSql.Append(strSort);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获取退款数据列表 (the where-string's ? take the values)
        /// </summary>
        public DataSet GetListForReturn(string strWhere, string strSort, params object[] values)
        {
            // Here strSort is concatenated without a Trim call, so a null strSort adds nothing,
            // while the overload above throws on a null strSort. The ? marks in strWhere are
            // filled from values.
            return DbHelperSQL.Query("select  V.VipCode, V.VipName,IsEnable,  V.VipSpell,  V.VipMobile,  V.VipBirth,  V.BirthNote, ExpenseCycle, V.VipNote, V.CardType, V.CardNum as CardNum, V.CardName, CardPwd, LastTime, CardMoney, CardIntegral, ExpenseMoney, CardTimes, ExpenseTimes, CardGrant, TotalGrant, TotalRecharge, DeductEmp, VR.ID AS VRID,  ReturnMoney, VR.FactReturn AS FactReturn, ReturnNote, VR.CreateID AS CreateID, VR.CreateName AS CreateName, VR.CreateTime AS CreateTime "
                + " from VipInfo V inner join VipReturn VR  on V.CardNum=VR.CardNum" + (strWhere.Trim() != "" ? " where " + strWhere : "") + strSort, values);
        }
        /// <summary>
        /// 获得会员消费数据列表
        /// </summary>
        public DataSet GetListVipSpend(string strWhere)
        {
            // Reads the V_VipExpenseInfo view; a blank strWhere returns all its rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from V_VipExpenseInfo ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得会员消费套餐列表数据
        /// </summary>
        public DataSet GetListTcVipSpend(string strWhere)
        {
            // Same pattern over V_ShowVipTcInfo; strWhere names that view's columns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from V_ShowVipTcInfo ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得会员消费查询数据列表
        /// </summary>
        public DataSet GetListVipExpense(string strWhere)
        {
            // Same pattern over V_Salemain_Vip.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from V_Salemain_Vip ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }

        public DataSet GetCustSpendListByView(string sqlWhere)
        {
            // Same pattern over the V_SaleMain_detail view.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from V_SaleMain_detail ");
            if (sqlWhere.Trim() != "")
            {
                strSql.Append(" where " + sqlWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }

        public DataSet GetWaiCustListByView(string sqlWhere)
        {
            // Same pattern over the VWaiDianInfo view.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from VWaiDianInfo ");
            if (sqlWhere.Trim() != "")
            {
                strSql.Append(" where " + sqlWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }

        public DataSet GetCustSpendListByView2(string sqlWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // sqlWhere is placed inside the parentheses of the join condition, right after
            // SaleDetail.VipCode=SaleMain.VipCode, so it must continue that condition, as in " and
            // SaleMain.VipCode='A01'". An empty string leaves just the join. Each detail row is
            // then left-joined to tt, the per-SaleNum figure grouped from SaleDetail, so sales
            // missing from tt still appear.
            strSql.Append("select * from((SELECT SaleDetail.*, SaleMain.TotalMoney, SaleMain.TotalShould, SaleMain.Rebate, SaleMain.TotalFact, SaleMain.CardPay, SaleMain.CashPay, CreateID, CreateName, CreateTime FROM SaleDetail INNER JOIN SaleMain ON (SaleDetail.SaleNum=SaleMain.SaleNum) AND (SaleDetail.VipCode=SaleMain.VipCode " + sqlWhere + ")) dd left join (select SaleNum,count(ShouldMoney) as totalallmoney from SaleDetail group by  SaleNum) as tt on tt.SaleNum=dd.SaleNum)");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得客户消费查询数据列表
        /// </summary>
        public DataSet GetListForCust(string sqlWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // The comma between V_SaleMain_detail and ShopInfo joins every detail row with every
            // ShopInfo row. With a single shop row, this adds the shop name, phone, address and
            // customer info to each sale line; with more rows, each line repeats once per shop.
            strSql.Append("select V_SaleMain_detail.*,ShopName,SHopTel,ShopAddress,CustomerInfo from V_SaleMain_detail,ShopInfo ");
            if (sqlWhere.Trim() != "")
            {
                strSql.Append(" where " + sqlWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 客户消费打印信息
        /// </summary>
        /// <param name="sqlWhere"></param>
        /// <returns></returns>
        public DataSet GetListForVipSale(string sqlWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // The same shop pairing as GetListForCust, applied to V_VipExpenseInfo for the member
            // spending printout.
            strSql.Append("select V_VipExpenseInfo.*,ShopName,SHopTel,ShopAddress,CustomerInfo from V_VipExpenseInfo,ShopInfo ");
            if (sqlWhere.Trim() != "")
            {
                strSql.Append(" where " + sqlWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }




        /// <summary>
        ///  会员转金额打印信息
        /// </summary>
        /// <param name="sqlWhere"></param>
        /// <returns></returns>
        public DataSet GetChangePrintInfo(string sqlWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // The change-printout rows from V_ShowVipChange are paired with every ShopInfo row in
            // the same way.
            strSql.Append("select V_ShowVipChange.*,ShopName,SHopTel,ShopAddress,CustomerInfo from V_ShowVipChange,ShopInfo ");
            if (sqlWhere.Trim() != "")
            {
                strSql.Append(" where " + sqlWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得会员转金额数据列表
        /// </summary>
        public DataSet GetListForChange(string sqlWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Reads the V_ShowVipChangNew view, which is a different view from the one
            // GetChangePrintInfo uses.
            strSql.Append("select * from V_ShowVipChangNew ");
            if (sqlWhere.Trim() != "")
            {
                strSql.Append(" where " + sqlWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得会员转金额数据列表 (the where-string's ? take the values)
        /// </summary>
        public DataSet GetListForChange(string sqlWhere, params object[] values)
        {
            // The ? marks in sqlWhere are filled from values, and the where clause appears only
            // when sqlWhere is not blank.
            return DbHelperSQL.Query("select * from V_ShowVipChangNew" + (sqlWhere.Trim() != "" ? " where " + sqlWhere : ""), values);
        }
        /// <summary>
        /// 办卡票单打印内容
        /// </summary>
        /// <param name="sqlWhere"></param>
        /// <returns></returns>
        public DataSet GetForPrintCreate(string sqlWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Every VipInfo column is returned along with the shop fields, and each member row is
            // paired with each ShopInfo row.
            strSql.Append("select VipInfo.*,ShopName,ShopAddress,ShopTel,CustomerInfo ");
            strSql.Append(" from VipInfo,ShopInfo");
            
            if (sqlWhere.Trim() != "")
            {
                strSql.Append(" where " + sqlWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }


        //打印结构不同
        public DataSet GetForPrintCreate4Mi(string sqlWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Each column is renamed DataColumn1 to DataColumn19 by position, so a consumer bound
            // to those names reads whatever column sits at that place. DataColumn2 is a fixed
            // label, not a stored value, and VipInfo.CreateTime fills both DataColumn10 and
            // DataColumn16. Moving a line here changes what each DataColumn name holds.
            strSql.Append(@"select ShopName as DataColumn1,'发卡票单' as DataColumn2,CardNum as DataColumn3,VipName as DataColumn4,VipMobile as DataColumn5,
           CardType as DataColumn6,CardName as DataColumn7,CreateMoney as DataColumn8,CardGrant as DataColumn9,VipInfo.CreateTime as DataColumn10,
           XianJinMoney as DataColumn11,YinLianMoney as DataColumn12,QuanMoney as DataColumn13,QiTaMoney as DataColumn14,VipInfo.CreateName as DataColumn15,
           VipInfo.CreateTime as DataColumn16,ShopTel as DataColumn17,ShopAddress as DataColumn18,CustomerInfo as DataColumn19 ");
            // As in GetForPrintCreate, the comma join pairs each member row with each ShopInfo
            // row.
            strSql.Append(" from VipInfo,ShopInfo");

            if (sqlWhere.Trim() != "")
            {
                strSql.Append(" where " + sqlWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 套餐卡办卡打印
        /// </summary>
        public DataSet GetForTTPrintCreate(string sqlWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            // Reads the V_TcSub_Pckg_vipPrint view, so sqlWhere uses that view's column names.
            strSql.Append(" from V_TcSub_Pckg_vipPrint");

            if (sqlWhere.Trim() != "")
            {
                strSql.Append(" where " + sqlWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }
        //简易版办理套餐打印
        public DataSet Get4TT(string sqlWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // The Expr aliases give separate names to columns that several tables share, such as
            // ID, VipCode, CardName, CreateMoney and CreateID, so all of them can sit in one
            // result. The inner joins drop members with no VipTcSub row and package rows whose
            // PackageNum has no PackageCard ID. ShopInfo is comma-joined, so every row repeats
            // once per shop row.
            string jianyi = @"SELECT   ShopInfo.ID, ShopInfo.ShopName, ShopInfo.ShopAddress, ShopInfo.ShopTel, ShopInfo.CustomerInfo, 
                ShopInfo.ShopNote, ShopInfo.CardMoney, ShopInfo.IsPrint, ShopInfo.PrintCount, VipTcSub.ID AS Expr1, 
                VipTcSub.VipCode, VipTcSub.PackageNum, VipTcSub.ItemsCode, VipTcSub.ItemsName, VipTcSub.Times, 
                VipTcSub.ValidTime, VipTcSub.ItemsNote, VipInfo.ID AS Expr2, VipInfo.VipCode AS Expr3, VipInfo.VipName, 
                VipInfo.VipSpell, VipInfo.VipMobile, VipInfo.BirthNote, VipInfo.VipBirth, VipInfo.ExpenseCycle, VipInfo.VipNote, 
                VipInfo.CardType, VipInfo.CardName, VipInfo.CardNum, VipInfo.CardPwd, VipInfo.CreateMoney, 
                VipInfo.CardMoney AS Expr4, VipInfo.CardTimes, VipInfo.CardGrant, VipInfo.TotalGrant, VipInfo.CardIntegral, 
                VipInfo.ExpenseTimes, VipInfo.TotalRecharge, VipInfo.ExpenseMoney, VipInfo.LastTime, VipInfo.IsLoss, 
                VipInfo.LossTime, VipInfo.DeductEmp, VipInfo.ShouldMoney, VipInfo.FactMoney, VipInfo.IsShow, VipInfo.IsEnable, 
                VipInfo.Deductmoney, VipInfo.DeductName, VipInfo.CreateID AS Expr5, VipInfo.YinLianMoney, VipInfo.QuanMoney, 
                VipInfo.QiTaMoney, VipInfo.KaType, VipInfo.Remark, VipInfo.XianJinMoney, VipInfo.JiFen, PackageCard.ID AS Expr8, 
                PackageCard.CardName AS Expr9, PackageCard.CreateMoney AS Expr10, PackageCard.CzDeduct, 
                PackageCard.BcDeduct, PackageCard.GoodsRebate, PackageCard.ServeRebate, PackageCard.PackageNote, 
                PackageCard.CreateID AS Expr11, PackageCard.CreateName AS Expr12, PackageCard.CreateTime AS Expr13, 
                PackageCard.MeiRongRebate, PackageCard.TangRanRebate, PackageCard.QiTaRebate, 
                PackageCard.DingJiaRebate, VipInfo.CreateTime
FROM      ShopInfo, ((VipInfo INNER JOIN
                VipTcSub ON VipInfo.VipCode = VipTcSub.VipCode) INNER JOIN
                PackageCard ON VipTcSub.PackageNum = PackageCard.ID)";
            
            strSql.Append(jianyi);

            if (sqlWhere.Trim() != "")
            {
                // The where clause follows the closing parenthesis of the nested joins, so it may
                // refer to any of the four tables by name.
                strSql.Append(" where " + sqlWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }

        

        /// <summary>
        /// 会员卡办卡员工提成列表
        /// </summary>
        public DataSet GetListForEmpBcard(string sqlWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Reads the V_ShowVip_EmpInfo view; a blank sqlWhere returns all its rows.
            strSql.Append("select *  from V_ShowVip_EmpInfo");
            if (sqlWhere.Trim() != "")
            {
                strSql.Append(" where " + sqlWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }
        #endregion  ExtendMethod
        /// <summary>
        /// Unlike Update, only the fields that are not null are written, so null means leave as is.
        /// If all four are null, the string has no comma, LastIndexOf returns -1, and Remove throws
        /// ArgumentOutOfRangeException before the query is sent.
        /// </summary>
        public bool UpdateLoss(MRMFMDL.VipInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update VipInfo set ");
            if (model.IsLoss != null)
            {
                strSql.Append("IsLoss='" + SqlStr(model.IsLoss) + "',");
            }
            if (model.LossTime != null)
            {
                // LossTime is written as the quoted text of the value, like the other date
                // columns.
                strSql.Append("LossTime='" + model.LossTime + "',");
            }
            if (model.CreateID != null)
            {
                strSql.Append("CreateID='" + SqlStr(model.CreateID) + "',");
            }
            if (model.CreateName != null)
            {
                strSql.Append("CreateName='" + SqlStr(model.CreateName) + "',");
            }
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // Rows are matched by VipCode, not ID, so every row carrying that code is changed. The
            // method returns true when at least one was.
            strSql.Append(" where VipCode='" + SqlStr(model.VipCode) + "'");
            int rows = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
	}
}
