namespace EvroVan
{
    /// <summary>
    /// 人事操作记录类
    /// </summary>
  public  class Item_Operate
  {
      /// <summary>
      /// All members are plain strings, the date included; nothing here parses or checks values.
      /// </summary>
      public string Create_Date {
          get; set; }
      /// <summary>
      /// Create_Type_Value
      /// </summary>
      public string Create_Type_Value { get; set; }
    
      public string Create_Value { get; set; }
    
     /// <summary>
     /// 人员编码  
     /// </summary>
      public string Client_ID { get; set; }
      public string Ele_Value { get; set; }
  }
}
