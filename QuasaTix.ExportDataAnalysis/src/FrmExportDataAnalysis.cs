/*
 * Loads a CSV file into a DataTable, then uses a questionnaire ID to fetch that questionnaire's
 * questions from the SOAP service and compute frequencies for each one. The file must be selected
 * before analysis can run. For each question, an analyser class is created by reflection from the
 * question's type, and its result is appended to the upper text box. Numbered status and error
 * messages go to the lower text box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Web.Script.Serialization;
using System.Windows.Forms;


using QuasaTix.ExportDataAnalysis.Interface;
using QuasaTix.ExportDataAnalysis.Model;
using System.Security.Principal;
using QuasaTix.ExportDataAnalysis.Utilities;
using QuasaTix.ExportDataAnalysis.WS;

namespace QuasaTix.ExportDataAnalysis
{
    public partial class FrmExportDataAnalysis : Form
    {

        public FrmExportDataAnalysis()
        {
            InitializeComponent();
        }

        String SafeFileName = String.Empty;
        /// <summary>
        /// Filled by TryParse in btnAnalysis_Click, which resets it to 0 when parsing fails.
        /// </summary>
        Int64 QuestionaireId = 0;

        /// <summary>
        /// Stays null until a file loads. If ReadCsvFile throws, the earlier table is kept even
        /// though txtFilePath already shows the new path.
        /// </summary>
        DataTable SourceData = null;

        int InfoCount = 0;

        /// <summary>
        /// Used both as the assembly name and as the namespace prefix of the analyser types.
        /// </summary>
        string AnalysisNameSpace = "QuasaTix.ExportDataAnalysis.Manager";

        #region 选择源文件

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "Execl文件|*.csv";
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    txtFilePath.Text = dialog.FileName;
                    SourceData = ReadFile.ReadCsvFile(txtFilePath.Text);
                }
            }
            catch (Exception ex)
            {
                MB.Util.TraceEx.Write("btnSelectFile_Click.error:" + ex.Message + ex.StackTrace);
                ShowInfo("文件加载失败，发生异常~");
            }
        }
        #endregion

        #region 开始分析

        private void btnAnalysis_Click(object sender, EventArgs e)
        {
            if (!Int64.TryParse(txtQuestionaireId.Text.Trim(), out QuestionaireId))
            {
                ShowInfo("请输入数字格式的问卷ID~");
                return;
            }
            if (SourceData == null)
            {
                ShowInfo("请先选择源文件~");
                return;
            }
            try
            {
                // The service returns a JSON array of string-valued objects; each must carry the
                // keys "QuestionType" and "QuestionName".
                var questions = new JavaScriptSerializer().Deserialize<List<Dictionary<string, string>>>(new WSQuestionSoapClient().GetFrequencyQuestionType(QuestionaireId));
                foreach (var question in questions)
                {
                    // Only ToolException is handled per question, so the loop goes on. Any other
                    // exception, such as a missing key, ends the whole run in the outer catch.
                    try
                    {
                        // For example, QuestionType "X" resolves to
                        // QuasaTix.ExportDataAnalysis.Manager.X_Manager, matched case-sensitively,
                        // and is built with the (DataTable, string) constructor.
                        var analyse = (IQuestionAnalyse)Assembly.Load(AnalysisNameSpace).CreateInstance(AnalysisNameSpace + "." + question["QuestionType"] + "_Manager", false, BindingFlags.Default, null, new object[] { SourceData, question["QuestionName"] }, null, null);
                        richTxtFrequency.AppendText(String.Format("{0} {1}\r\n", question["QuestionName"], analyse.Analysis()));
                    }
                    catch (ToolException ex)
                    {
                        ShowInfo(String.Format("{0} {1} {2}: {3}", ex.QuestionType, ex.QuestionName, ex.ErrorClassName, ex.Message));
                    }
                }
                // Shown even when some questions reported a ToolException.
                ShowInfo("分析完成~");
            }
            catch (Exception ex)
            {
                MB.Util.TraceEx.Write("btnAnalysis_Click.error:" + ex.Message + ex.StackTrace);
                ShowInfo("分析失败，发生异常~");
            }
        }
        #endregion

        private void ShowInfo(string str)
        {
            // Messages are numbered by their own count, so the n-th message is "n msg" even when
            // a message spans several lines.
            richTxtInfo.AppendText(String.Format("{1} {0}\r\n", str, ++InfoCount));
            // Moves the caret to the end so that ScrollToCaret brings the newest line into view.
            richTxtInfo.SelectionStart = richTxtInfo.Text.Length;
            richTxtInfo.ScrollToCaret();
        }
    }
}
