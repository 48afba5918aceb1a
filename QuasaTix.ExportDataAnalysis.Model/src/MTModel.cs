namespace QuasaTix.ExportDataAnalysis.Model
{
    /// <summary>
    /// Plain data record with no validation, so nothing links IsCheck to the counts; any
    /// consistency between CheckedCount and Count must be kept by the code that fills it.
    /// </summary>
    public class MTModel
    {
        /// <summary>
        /// 同义词归并题的组名
        /// </summary>
        public string Col { get; set; }
        /// <summary>
        /// 同义词归并题的备选项中文名
        /// </summary>
        public string Option { get; set; }
        /// <summary>
        /// 备选项中文名是否选中
        /// </summary>
        public bool IsCheck { get; set; }
        /// <summary>
        /// 同义词归并题中被选中的备选项总数
        /// </summary>
        public int CheckedCount { get; set; }
        /// <summary>
        /// 每一组对应的备选项已被选中的总数之和
        /// </summary>
        public int Count { get; set; }
    }
}
