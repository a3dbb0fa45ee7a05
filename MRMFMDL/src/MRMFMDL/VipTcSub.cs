/*
 * Serializable record of one package item for a member (会员套餐项目): the member code, package number,
 * item code and name, a Times count, a validity time and a note.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// VipTcSub:实体类(会员套餐项目)
    /// </summary>
    [Serializable]
    public class VipTcSub
    {
        public int ID { set; get; }
        public string VipCode { set; get; }
        public int? PackageNum { set; get; }
        public string ItemsCode { set; get; }
        public string ItemsName { set; get; }
        public int? Times { set; get; }
        public DateTime? ValidTime { set; get; }
        public string ItemsNote { set; get; }
    }
}
