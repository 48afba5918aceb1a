using QuasaTix.ExportDataAnalysis.Interface;
using System.Collections.Generic;
using System.Data;

namespace QuasaTix.ExportDataAnalysis.Manager
{
    public class QuestionaireAnalysis : IQuestionAnalyse
    {
        /// <summary>
        /// Columns holds the names of the source columns named QuestionName or starting with
        /// QuestionName + "_", in table order.
        /// </summary>
        protected List<string> Columns
        {
            get
            {
                return _Columns;
            }
        }

        /// <summary>
        /// 题目名称
        /// </summary>
        public string QuestionName
        {
            get
            {
                return _QuestionName;
            }
            set
            {
                _QuestionName = value;
            }
        }
        protected DataTable SourceData;
        private List<string> _Columns = new List<string>();
        private string _QuestionName;

        public QuestionaireAnalysis(DataTable SourceData, string QuestionName)
        {
            this.SourceData = SourceData;
            this.QuestionName = QuestionName;
            foreach (DataColumn column in this.SourceData.Columns)
            {
                // The question's own column, and its option columns such as Q1_A (not Q10).
                if (column.ColumnName == QuestionName || column.ColumnName.StartsWith(QuestionName + "_"))
                {
                    _Columns.Add(column.ColumnName);
                }
            }
        }

        public virtual string Analysis()
        {
            return string.Empty;
        }

        /// <summary>
        /// This always returns "[]" and ignores its argument.
        /// </summary>
        protected string GetOpenJsonData(List<string> str)
        {
            return "[]";
        }
    }

}
