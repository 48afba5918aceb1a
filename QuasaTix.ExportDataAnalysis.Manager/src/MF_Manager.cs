/*
 * Averages the numeric answers in each "_T" column of a question. It returns one JSON object per
 * column, giving the option part of the name, the number of filled cells and the mean to two
 * decimals.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace QuasaTix.ExportDataAnalysis.Manager
{
    public class MF_Manager : QuestionaireAnalysis
    {
        public MF_Manager(DataTable SourceData, string QuestionName)
            : base(SourceData, QuestionName)
        {
        }
        public override string Analysis()
        {
            var openAnswersColumns = Columns.Where(p => p.EndsWith("_T")).ToList();
            var strBuilder = new StringBuilder();
            try
            {
                foreach (var optionName in openAnswersColumns)
                {
                    var optionstr = optionName.Split('_');
                    // Only three-part names such as Q4_B_T are read; the middle part, B, becomes
                    // the option label.
                    if (optionstr.Length != 3) continue;
                    var tmpcol = SourceData.AsEnumerable().Select(r => r.Field<string>(optionName)).Where(p => !string.IsNullOrEmpty(p)).ToList();

                    if (!string.IsNullOrEmpty(strBuilder.ToString())) strBuilder.Append(",");
                    strBuilder.Append("{");
                    // A column with no filled cell still gets an entry, with total 0 and avgscore
                    // 0.00.
                    var total = tmpcol == null || tmpcol.Count == 0 ? 0 : tmpcol.Count;
                    // For example, cells 3, 4 and 4 give 11/3, written as 3.67. A non-numeric cell
                    // throws and is rewrapped as ToolException MF.
                    var avgscore = tmpcol == null || tmpcol.Count == 0 ? 0m : tmpcol.Sum(p => Convert.ToDecimal(p)) / tmpcol.Count;
                    strBuilder.Append(string.Format("\"option\":\"{0}\",\"total\":\"{1}\",\"avgscore\":\"{2}\"", optionstr[1], total, avgscore.ToString("N2")));
                    strBuilder.Append("}");
                }
            }
            catch (Exception ex)
            {
                throw new Model.ToolException("MF", QuestionName, "MF_Manager", "题型分析错误" + ex.Message + ex.StackTrace);
            }
            return string.Format("[{0}]", strBuilder.ToString());
        }
    }
}
