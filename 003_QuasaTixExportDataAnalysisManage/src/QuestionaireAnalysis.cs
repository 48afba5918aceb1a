using QuasaTix.ExportDataAnalysis.Interface;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;

namespace QuasaTix.ExportDataAnalysis.Manager
{
    public class QuestionaireAnalysis : IQuestionAnalyse
    {
        /// <summary>
        /// Columns holds the names of the source columns whose names start with QuestionName, in
        /// table order.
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
                // QuestionName is used as a regex pattern, so metacharacters in it change what
                // matches. A prefix match also picks up Q10 when the name is Q1.
                if (Regex.IsMatch(column.ColumnName, "^" + QuestionName))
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
