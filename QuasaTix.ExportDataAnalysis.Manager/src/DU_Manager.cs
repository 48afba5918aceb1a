/*
 * Routes a matrix question to another analyzer based on the shape of its non-"_T" column names,
 * and returns that analyzer's JSON. If the shape matches neither analyzer, it returns "[]". Names
 * with no underscore, such as the question column Q1, go to SR_Manager. Names with exactly one
 * underscore, such as Q1_A and Q1_B, go to MC_Manager.
 */
using QuasaTix.ExportDataAnalysis.Model;
using System;
using System.Data;
using System.Linq;

namespace QuasaTix.ExportDataAnalysis.Manager
{
    /// <summary>
    /// 单选矩阵题
    /// </summary>
    public class DU_Manager : QuestionaireAnalysis
    {
        public DU_Manager(DataTable SourceData, string QuestionName)
            : base(SourceData, QuestionName)
        {
        }

        public override string Analysis()
        {
            var response = string.Empty;
            try
            {
                // Open-answer "_T" columns take no part in the choice; splitCount is the number of
                // '_'-separated parts in a name.
                var AnalysisColumns = Columns.Where(p => !p.EndsWith("_T")).ToList();
                var AnalysisModel = AnalysisColumns.Select(p => new { col = p, splitCount = p.Split('_').Count() });

                // Every column must match for a route to be chosen. An empty column list passes
                // this first check, since 0 equals 0, and goes to SR_Manager.
                var tmpSR = AnalysisModel.Where(p => p.splitCount == 1);
                //全是1
                if (tmpSR.Count() == AnalysisColumns.Count)
                {
                    var sr = new SR_Manager(SourceData, QuestionName);
                    response = sr.Analysis();
                    return response;
                }

                var tmpMC = AnalysisModel.Where(p => p.splitCount == 2);
                if (tmpMC.Count() == AnalysisColumns.Count)
                {
                    var MC = new MC_Manager(SourceData, QuestionName);
                    response = MC.Analysis();
                    return response;
                }

                // Mixed shapes, or names with two or more underscores, fall through to an empty
                // JSON array.
                response = "[]";
            }
            catch (Exception ex)
            {
                // A failure raised inside the delegated analyzer is caught here too and rewrapped
                // with the type code DU, plus the inner message and stack trace.
                throw new ToolException("DU", QuestionName, "DU_Manager", "题型分析错误" + ex.Message + ex.StackTrace);
            }

            return response;
        }
    }
}
