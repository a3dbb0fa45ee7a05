/*
 * Holds one record as a plain data object, with unchecked auto-properties that store values
 * exactly as assigned.
 */
using System;

namespace MRMFMDL
{
    public class Shortcut
    {
        public int ID { set; get; }
        public string HuiYuanID { set; get; }
        public string HuiYuanName { set; get; }
        public string HuiYuanPhone { set; get; }
        public string KaHao { set; get; }
        /// <summary>
        /// A string, not a number, so callers must parse it before any arithmetic.
        /// </summary>
        public string XiaoFeiJine { set; get; }
        /// <summary>
        /// If never set, this holds DateTime.MinValue.
        /// </summary>
        public DateTime XiaoFeiTime { set; get; }
        public string XiaoFeiXiangMu { set; get; }
        public string XiaoFeiQianYue { set; get; }
        public string XiaoFeiHouYue { set; get; }
        public string XiaoFeiType { set; get; }
        public string XiaoFeiDanHao { set; get; }
        public string YuanGongID { set; get; }
        public string YuanGongName { set; get; }
    }
}
