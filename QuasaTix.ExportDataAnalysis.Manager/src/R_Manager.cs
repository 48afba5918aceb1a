/*
 * Summarizes a ranking question in which each non-"_T" column is one item. The rank numbers
 * entered for an item are counted per value and averaged. The result is a JSON array with one
 * object per item, giving its label, the number of filled cells, the average rank and the share of
 * each rank value. Items with no filled cell are skipped.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace QuasaTix.ExportDataAnalysis.Manager
{
    /// <summary>
    /// 排序题
    /// </summary>
    public class R_Manager : QuestionaireAnalysis
    {
        public R_Manager(DataTable SourceData, string QuestionName)
            : base(SourceData, QuestionName)
        {
        }
        public override string Analysis()
        {
            var strBuilder = new StringBuilder();
            try
            {
                var otherAnswersColumns = Columns.Where(p => !p.EndsWith("_T")).ToList();
                foreach (var optionName in otherAnswersColumns)
                {
                    // The label drops QuestionName + "_", so Q5_B gives B.
                    var colOption = optionName.Replace(QuestionName + "_", string.Empty);

                    var tmpcol = SourceData.AsEnumerable().Select(r => r.Field<string>(optionName)).Where(p => !string.IsNullOrEmpty(p)).ToList();
                    if (tmpcol.Count == 0) continue;

                    var totalCount = tmpcol.Count;
                    // Groups are built on the trimmed text, so "2" and " 2" are one option.
                    var tmpResult = tmpcol.GroupBy(x => new { x = x.Trim() })
                                          .Select(t => new
                                          {
                                              Option = t.Key.x,
                                              OptionCount = t.Count(),
                                              OptionRatio = Math.Round(Decimal.Parse((t.Count() * 100).ToString()) / Decimal.Parse(totalCount.ToString()), 2),
                                              OptionScore = Decimal.Parse(t.Count().ToString()) * Decimal.Parse(t.Key.x.Trim()),
                                          });

                    // Each group contributes count times its rank, so the sum over all groups
                    // divided by the number of filled cells is the mean rank. Cells 1, 1 and 2
                    // give (2*1 + 1*2)/3 = 1.33. A value that does not parse as a decimal throws
                    // here, when the query first runs.
                    var avg = Math.Round(tmpResult.Sum(p => p.OptionScore) / totalCount, 2);
                    var optionStrBuilder = new StringBuilder();
                    foreach (var opt in tmpResult)
                    {
                        if (!string.IsNullOrEmpty(optionStrBuilder.ToString())) optionStrBuilder.Append(",");
                        optionStrBuilder.Append("{");
                        // The format references only arguments 0, 2 and 3, so each rank entry has
                        // option, count and ratio. The ratio is a plain number such as 66.67, with
                        // no % sign.
                        optionStrBuilder.Append(string.Format("\"option\":\"{0}\",\"count\":\"{2}\",\"ratio\":\"{3}\"", opt.Option, totalCount, opt.OptionCount, opt.OptionRatio.ToString("N2"), "[]"));
                        optionStrBuilder.Append("}");
                    }

                    if (!string.IsNullOrEmpty(strBuilder.ToString()))
                    {
                        strBuilder.Append(",");
                    }
                    strBuilder.Append("{");
                    strBuilder.AppendFormat("\"col\":\"{0}\",\"total\":\"{1}\",\"avgscore\":\"{2}\",\"options\":[{3}]", colOption, totalCount, avg.ToString("N2"), optionStrBuilder.ToString());
                    strBuilder.Append("}");
                }
            }
            catch (Exception ex)
            {
                // Errors are rewrapped with type code R, carrying the inner message and stack
                // trace.
                throw new Model.ToolException("R", QuestionName, "R_Manager", "题型分析错误" + ex.Message + ex.StackTrace);
            }
            return string.Format("[{0}]", strBuilder.ToString());
        }
    }
}
