/*
 * Holds static values shared by the whole program, such as DianMing, TiCheng, PrintNums and the
 * WaiDianDaiMa list, plus ShiFouZhiChiSPCard, which returns true for any instance.
 */
using System.Collections.Generic;

namespace QuadaDor
{
   public  class Comment
    {
        public static string DianMing { get; set; }//店名称  
        public static string LuMing { get; set; }//路名称
        public static string DianDiama { get; set; }//点代码
        public static int TiCheng { get; set; }  //销售提成类型 0收款  1 应收款
       
        public bool ShiFouZhiChiSPCard()
        {
            return true;
        }
       
       /// <summary>
       /// Created once when the class is first used, so every caller reads and changes the same
       /// list.
       /// </summary>
       public static List<string > WaiDianDaiMa=new List<string>();
        /// <summary>
        /// 默认打印张数
        /// </summary>
       public static int PrintNums { get; set; }
    }
    }
