/*
 * Builds a JSON array of per-row option statistics for a matrix question from the string cells of
 * SourceData. It picks one of two modes from the column names. When no non-"_T" column has three
 * or more '_'-parts, each two-part column (Q1_R1) is a row, and the distinct cell values in it
 * become its options. Otherwise each three-part column (Q1_R1_A) is option A of row R1, and these
 * are gathered per row in a dictionary before being written. Each row becomes
 * {"col":...,"options":[...]}, and each option carries total, count, ratio and an empty
 * openAnswers list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using QuasaTix.ExportDataAnalysis.Model;

namespace QuasaTix.ExportDataAnalysis.Manager
{
    /// <summary>
    /// 多选矩阵题
    /// </summary>
    public class MA_Manager : QuestionaireAnalysis
    {
        public MA_Manager(DataTable SourceData, string QuestionName)
            : base(SourceData, QuestionName)
        {
        }

        public override string Analysis()
        {
            try
            {
                var sb = new StringBuilder();
                var AnalysisColumns = Columns.Where(p => !p.EndsWith("_T")).ToList();

                //确认是否是SR矩阵
                var MT_SR_flag = true;
                // The flag drops to false at the first column with three or more parts and stays
                // false after that.
                AnalysisColumns.ForEach(p =>
                {
                    if (p.Split('_').Count() >= 3)
                    {
                        if (MT_SR_flag) MT_SR_flag = false;
                    }
                });

                ///SR矩阵分析
                if (MT_SR_flag)
                {
                    AnalysisColumns.ForEach(item =>
                    {
                        var cols = item.Split('_');
                        // Returning from the ForEach lambda skips only this column. One-part
                        // names, such as the question column itself, are ignored in this mode.
                        if (cols.Length != 2) return;
                        var optionCol = cols[1];
                        // Null and empty cells are skipped.
                        var tmpcol = SourceData.AsEnumerable().Select(r => r.Field<string>(item)).Where(p => !string.IsNullOrEmpty(p)).ToList();
                        // A column with no filled cell adds no row, so it also gets no leading
                        // comma in the output.
                        if (tmpcol.Count == 0) return;

                        var totalCount = tmpcol.Count;
                        // Values are grouped as they stand, without trimming, so "A" and "A "
                        // count as two options. The ratio is count*100/total rounded to two
                        // places: 3 of 8 gives 37.50%.
                        var tmpResult = tmpcol.GroupBy(x => new { x })
                                              .Select(t => new
                                              {
                                                  Option = t.Key.x,
                                                  OptionCount = t.Count(),
                                                  OptionRatio = Math.Round(Decimal.Parse((t.Count() * 100).ToString()) / Decimal.Parse(totalCount.ToString()), 2).ToString("N2") + "%",
                                              });

                        var tmpsb = new StringBuilder();
                        foreach (var c in tmpResult)
                        {
                            if (!string.IsNullOrEmpty(tmpsb.ToString())) tmpsb.Append(",");
                            tmpsb.Append("{");
                            // Option text is JavaScript-string-encoded so that quotes in answers
                            // stay inside the JSON string.
                            tmpsb.Append(string.Format("\"option\":\"{0}\",\"total\":\"{1}\",\"count\":\"{2}\",\"ratio\":\"{3}\",\"openAnswers\":{4}", HttpUtility.JavaScriptStringEncode(c.Option), totalCount, c.OptionCount, c.OptionRatio, "[]"));
                            tmpsb.Append("}");
                        }

                        if (!string.IsNullOrEmpty(sb.ToString()))
                        {
                            sb.Append(",");
                        }
                        sb.Append("{");
                        sb.AppendFormat("\"col\":\"{0}\",\"options\":[{1}]", optionCol, tmpsb.ToString());
                        sb.Append("}");

                    });
                }
                else
                {
                    Dictionary<string, List<MTModel>> tmpdic = new Dictionary<string, List<MTModel>>();
                    // IsCheck is shared by all columns. A single column holding anything other
                    // than 0 or 1 switches every row to counting filled cells instead of counting
                    // 1s.
                    var IsCheck = true;
                    AnalysisColumns.ForEach(item =>
                    {
                        var tmp = item.Split('_');
                        // Only three-part names are read here: Q1_R2_B gives Col R2 and Option B.
                        if (tmp.Length != 3) return;

                        var model = new MTModel
                        {
                            Col = tmp[1],
                            Option = tmp[2],
                        };
                        var tmpcol = SourceData.AsEnumerable().Select(r => r.Field<string>(item)).Where(p => !string.IsNullOrEmpty(p)).ToList();
                        if (tmpcol.Count == 0) return;
                        // Count is the number of filled cells; CheckedCount is the number of cells
                        // whose trimmed value is 1.
                        model.Count = tmpcol.Count;
                        model.IsCheck = tmpcol.Where(p => p.Trim() != "0" && p.Trim() != "1").Count() == 0;
                        if (IsCheck && model.IsCheck == false) IsCheck = false;
                        model.CheckedCount = tmpcol.Where(p => p.Trim() == "1").Count();
                        // Options of one row share the list under their Col key, in column order.
                        if (tmpdic.ContainsKey(model.Col)) tmpdic[model.Col].Add(model);
                        else
                        {
                            var tmpList = new List<MTModel>();
                            tmpList.Add(model);
                            tmpdic.Add(model.Col, tmpList);
                        }
                    });

                    foreach (var item in tmpdic)
                    {
                        var strBuilder = new StringBuilder();
                        // The row's total is the largest filled-cell count among its options, not
                        // their sum. For example, A with 10 filled cells and 4 ones and B with 8
                        // filled cells and 6 ones give a total of 10. In 0/1 mode the ratios are
                        // then 40.00% and 60.00%.
                        var totalCount = item.Value.Max(p => p.Count);
                        foreach (var d in item.Value)
                        {
                            if (!string.IsNullOrEmpty(strBuilder.ToString())) strBuilder.Append(",");
                            int count = IsCheck ? d.CheckedCount : d.Count;
                            var tmpratio = Math.Round(Decimal.Parse((count * 100).ToString()) / Decimal.Parse(totalCount.ToString()), 2).ToString("N2") + "%";
                            strBuilder.Append("{");
                            strBuilder.Append(string.Format("\"option\":\"{0}\",\"total\":\"{1}\",\"count\":\"{2}\",\"ratio\":\"{3}\",\"openAnswers\":{4}", d.Option, totalCount, count, tmpratio, "[]"));
                            strBuilder.Append("}");
                        }

                        if (!string.IsNullOrEmpty(sb.ToString()))
                        {
                            sb.Append(",");
                        }
                        sb.Append("{");
                        sb.AppendFormat("\"col\":\"{0}\",\"options\":[{1}]", item.Key, strBuilder.ToString());
                        sb.Append("}");
                    }
                }

                return string.Format("[{0}]", sb.ToString());

            }
            catch (Exception ex)
            {
                // Failures come back as ToolException with type code MA, carrying the inner
                // message and stack trace.
                throw new ToolException("MA", QuestionName, "MA_Manager", "题型分析错误" + ex.Message + ex.StackTrace);
            }
        }
    }
}
