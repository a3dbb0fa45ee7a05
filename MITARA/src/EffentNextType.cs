namespace MITARA
{
/// <summary>
///  	指示事件响应后,后面的事件将继续还是终止
/// 
/// EffentNextType 的摘要说明。
/// </summary> 
   public enum EffentNextType
   {

            /// <summary>
            ///  没有配置下一事件处理	 
            /// </summary> 
		 None 	 //没有配置下一事件处理	 
		 ,	 
		        /// <summary>
        ///  当事件处理成功时,继续处理下一事件 	 
        /// </summary> 
		 WhenHaveContine 	 //当事件处理成功时,继续处理下一事件 	 
		 ,	 
		        /// <summary>
        ///  当事件处理失败时,继续处理下一事件 	 
        /// </summary> 
		 WhenNoHaveContine 	 //当事件处理失败时,继续处理下一事件 	 
		 ,	 
		        /// <summary>
        ///  使SQL影响行数 &amp;gt; 0 的时	 
        /// </summary> 
		 ExcuteEffectRows 	 //使SQL影响行数 &amp;gt; 0 的时	 
		 ,
         /// <summary>
         /// 唤醒某个事件
         /// </summary>
         SolicitationEvent     //唤醒某个事件
   }
}
