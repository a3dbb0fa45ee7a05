/*
 * Serializable record of the basic settings (基本设置): an integer ID and two text fields,
 * BenDianDaiMa and PingJiaQi.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// JiBenDataSet:实体类(基本设置)
    /// </summary>
    [Serializable]
    public class JiBenDataSet
    {
        public int ID { set; get; }
        public string BenDianDaiMa { set; get; }
        public string PingJiaQi { set; get; }
    }
}
