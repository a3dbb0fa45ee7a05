/*
 * Serializable record of one goods category (商品类别): an integer ID, a sort code and a name.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// GoodsSort:实体类(商品类别)
    /// </summary>
    [Serializable]
    public class GoodsSort
    {
        public int ID { set; get; }
        public string SortCode { set; get; }
        public string SortName { set; get; }
    }
}
