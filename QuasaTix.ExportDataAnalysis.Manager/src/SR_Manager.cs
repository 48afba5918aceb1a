/*
 * Tallies the answers of a single-choice question from the column named exactly QuestionName. It
 * returns a JSON array with one entry per distinct answer, giving its text, the number of filled
 * cells, its count and its percentage. An empty column gives "[]".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;


namespace QuasaTix.ExportDataAnalysis.Manager
{
    public class SR_Manager : QuestionaireAnalysis
    {
        public SR_Manager(DataTable SourceData, string QuestionName)
            : base(SourceData, QuestionName)
        {
        }

        public override string Analysis()
        {
            try
            {
                //非空列
                var dataCol = SourceData.AsEnumerable().Select(r => r.Field<string>(QuestionName)).Where(p => !string.IsNullOrEmpty(p)).ToList();
                if (dataCol.Count == 0)
                    return "[]";

                var totalCount = dataCol.Count;
                // Grouping uses the raw cell text, so answers that differ only in spacing or case
                // are separate options. For example, 2 of 3 answers give 66.67%.
                var tmpResult = dataCol.GroupBy(x => new { x })
                                       .Select(t => new
                                       {
                                           Option = t.Key.x,
                                           OptionCount = t.Count(),
                                           OptionRatio = Math.Round(Decimal.Parse((t.Count() * 100).ToString()) / Decimal.Parse(totalCount.ToString()), 2).ToString("N2") + "%",
                                       });
                var srBuilder = new StringBuilder();
                foreach (var t in tmpResult)
                {
                    if (!string.IsNullOrEmpty(srBuilder.ToString())) srBuilder.Append(",");
                    srBuilder.Append("{");
                    // Answers are JavaScript-string-encoded before going into the JSON, so quotes
                    // and backslashes in them keep the array valid.
                    srBuilder.Append(string.Format("\"option\":\"{0}\",\"total\":\"{1}\",\"count\":\"{2}\",\"ratio\":\"{3}\",\"openAnswers\":{4}", HttpUtility.JavaScriptStringEncode(t.Option), totalCount, t.OptionCount, t.OptionRatio, "[]"));
                    srBuilder.Append("}");
                }

                return string.Format("[{0}]", srBuilder.ToString());
            }
            catch (Exception ex)
            {
                // A missing or non-string QuestionName column makes Field<string> throw, and that
                // surfaces here as ToolException SR.
                throw new Model.ToolException("SR", QuestionName, "SR_Manager", "题型分析错误" + ex.Message + ex.StackTrace);
            }
        }

        private Dictionary<string, List<string>> GetOpenColumnData()
        {
            var p = new Dictionary<string, List<string>>();
            return p;
        }
    }
}
