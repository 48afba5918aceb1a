/*
 * For each non-"_T" option column of a multiple-choice question, counts the filled cells, sums
 * their integer values and expresses that sum as a percentage of the filled cells. It returns the
 * options as a JSON array, leaving out any option with no filled cell.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace QuasaTix.ExportDataAnalysis.Manager
{
    public class MC_Manager : QuestionaireAnalysis
    {
        public MC_Manager(DataTable SourceData, string QuestionName)
            : base(SourceData, QuestionName)
        {
        }

        public override string Analysis()
        {
            var strBuilder = new StringBuilder();
            try
            {
                var openAnswersColumns = Columns.Where(p => p.EndsWith("_T")).ToList();
                var otherAnswersColumns = Columns.Where(p => !p.EndsWith("_T")).ToList();
                foreach (var optionName in otherAnswersColumns)
                {
                    // The option label is the column name with QuestionName + "_" removed, so Q2_C
                    // becomes C.
                    var colOption = optionName.Replace(QuestionName + "_", string.Empty);

                    // Field<string> needs string-typed columns. Null and empty cells are skipped.
                    var tmpcol = SourceData.AsEnumerable().Select(r => r.Field<string>(optionName)).Where(p => !string.IsNullOrEmpty(p)).ToList();
                    if (tmpcol.Count == 0) continue;

                    var totalCount = tmpcol.Count;
                    // Cells are summed as integers, so with 0/1 cells this is the number ticked. A
                    // cell that is not an integer throws and is rewrapped below.
                    var optionSum = tmpcol.Sum(p => Convert.ToInt32(p.Trim()));
                    // For example, 5 ticks in 20 filled cells give 25.00%.
                    var colRatio = Math.Round(Decimal.Parse((optionSum * 100).ToString()) / Decimal.Parse(totalCount.ToString()), 2).ToString("N2") + "%";

                    // openAnswerJson stays empty, so openAnswers is written as [].
                    string openAnswerJson = string.Empty;
                    if (!string.IsNullOrEmpty(strBuilder.ToString())) strBuilder.Append(",");
                    strBuilder.Append("{");
                    strBuilder.Append(string.Format("\"option\":\"{0}\",\"total\":\"{1}\",\"count\":\"{2}\",\"ratio\":\"{3}\",\"openAnswers\":{4}", colOption, totalCount, optionSum, colRatio, string.IsNullOrEmpty(openAnswerJson) ? "[]" : openAnswerJson));
                    strBuilder.Append("}");
                }
            }
            catch (Exception ex)
            {
                throw new Model.ToolException("MC", QuestionName, "MC_Manager", "题型分析错误" + ex.Message + ex.StackTrace);
            }
            return string.Format("[{0}]", strBuilder.ToString());
        }
    }
}
