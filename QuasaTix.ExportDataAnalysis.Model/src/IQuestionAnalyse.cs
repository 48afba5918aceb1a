namespace QuasaTix.ExportDataAnalysis.Interface
{
    /// <summary>
    /// 题型分析接口，每种题型一个实现类
    /// </summary>
    public interface IQuestionAnalyse
    {
        /// <summary>
        /// 返回该题的频数结果（JSON）
        /// </summary>
        string Analysis();
    }
}
