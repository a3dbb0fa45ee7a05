/*
 * Serializable record of one service item (服务项目): a code, a name, and the nullable deductions
 * sfDeduct and zlDeduct, the same pair that GoodsInfo has.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// ServeInfo:实体类(服务项目)
    /// </summary>
    [Serializable]
    public class ServeInfo
    {
        public int ID { set; get; }
        public string ServeCode { set; get; }
        public string ServeName { set; get; }
        public decimal? sfDeduct { set; get; }
        public decimal? zlDeduct { set; get; }
    }
}
