/*
 * Defines the data set for the business report: one table type, DTyyzm, whose forty-two text
 * columns take a row of amounts plus the start and end dates of the period.
 */
using System.Data;

namespace QuadaDor.ReportFile
{
    /// <summary>营业账目 (Report14.rdlc): one row of the business report's amounts.</summary>
    public class DsYingYeZM : DataSet
    {
        /// <summary>
        /// Nested so that the report's table type lives with its data set; a new instance gets all
        /// of its columns in the constructor.
        /// </summary>
        public class DTyyzmDataTable : DataTable
        {
            /// <summary>Columns in the order the print button fills them (row[0] … row[41]).</summary>
            public DTyyzmDataTable()
            {
                TableName = "DTyyzm";
                // All forty-two columns are typed string, so amounts go in as text.
                Columns.Add("营账", typeof(string));
                Columns.Add("交账次数", typeof(string));
                Columns.Add("折扣消费", typeof(string));
                Columns.Add("赊销消费", typeof(string));
                Columns.Add("外店消费", typeof(string));
                Columns.Add("应收金额", typeof(string));
                Columns.Add("营收", typeof(string));
                Columns.Add("销售商品", typeof(string));
                Columns.Add("退货", typeof(string));
                Columns.Add("微信退款", typeof(string));
                Columns.Add("快递退款", typeof(string));
                Columns.Add("充值", typeof(string));
                Columns.Add("现金充值", typeof(string));
                Columns.Add("快捷充值", typeof(string));
                Columns.Add("办卡", typeof(string));
                Columns.Add("现金办卡", typeof(string));
                Columns.Add("微信办卡", typeof(string));
                Columns.Add("快捷办卡", typeof(string));
                Columns.Add("外店办卡", typeof(string));
                Columns.Add("疗程销售", typeof(string));
                Columns.Add("有卡现金消费", typeof(string));
                Columns.Add("有卡微信消费", typeof(string));
                Columns.Add("有卡快捷消费", typeof(string));
                Columns.Add("无卡消费", typeof(string));
                Columns.Add("账目结算", typeof(string));
                Columns.Add("套卡赠送应收", typeof(string));
                Columns.Add("店内产品物品赠送", typeof(string));
                Columns.Add("外店", typeof(string));
                Columns.Add("库内现金收入", typeof(string));
                Columns.Add("顾客消费", typeof(string));
                Columns.Add("会员消费", typeof(string));
                Columns.Add("会员充值", typeof(string));
                Columns.Add("缴纳服务费", typeof(string));
                // 销售商品2 and 办卡2 repeat earlier headings with a suffix because column names within
                // one table must be unique, and Add throws on a duplicate.
                Columns.Add("销售商品2", typeof(string));
                Columns.Add("零钱", typeof(string));
                Columns.Add("办卡2", typeof(string));
                Columns.Add("库内资金支出", typeof(string));
                Columns.Add("联系供应商进货", typeof(string));
                Columns.Add("退卡", typeof(string));
                Columns.Add("快捷退款", typeof(string));
                // The dates sit last, at 40 and 41; adding a column above them would move them and
                // every later index the filling code uses.
                Columns.Add("开始日期", typeof(string));
                Columns.Add("结束日期", typeof(string));
            }
        }
    }
}

namespace QuadaDor.ReportFile.DsYingYeZMTableAdapters
{
}

namespace QuadaDor.ReportFile.DsLiuShuiZHTableAdapters
{
}
