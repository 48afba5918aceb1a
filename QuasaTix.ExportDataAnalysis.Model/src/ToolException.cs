/*
 * Defines an exception that carries a question's type and name and an error class name beside its
 * message, so whoever catches it can tell which question failed.
 */
using System;

namespace QuasaTix.ExportDataAnalysis.Model
{
    /// <summary>
    /// 自定义报错消息类，将报错信息传给前端
    /// </summary>
    public class ToolException : Exception
    {
        /// <summary>
        /// 题目类型
        /// </summary>
        public string QuestionType { get; set; }
        /// <summary>
        /// 题目名称
        /// </summary>
        public string QuestionName { get; set; }
        /// <summary>
        /// 报错类型名称
        /// </summary>
        public string ErrorClassName { get; set; }

        /// <summary>
        /// msg is passed to the base Exception and becomes its Message, while the other three
        /// arguments are stored only in the properties.
        /// </summary>
        public ToolException(string QuestionType, string QuestionName, string ErrorClassName, string msg) : base(msg)
        {
            this.QuestionType = QuestionType;
            this.QuestionName = QuestionName;
            this.ErrorClassName = ErrorClassName;
        }
    }
}
