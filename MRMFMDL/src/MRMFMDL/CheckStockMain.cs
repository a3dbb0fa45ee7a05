/*
 * A serializable stock-check header holding its ID, CheckNum and creator, with CreateTime null
 * until it is set.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// CheckStockMain:实体类(盘点主单)
    /// </summary>
    [Serializable]
    public class CheckStockMain
    {
        public int ID { set; get; }
        public string CheckNum { set; get; }
        public string CreateName { set; get; }
        public DateTime? CreateTime { set; get; }
    }
}
