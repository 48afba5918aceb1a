/*
 * Drives the analysis form without showing it. Reflection sets its private ID box and its
 * SourceData field, invokes the private btnAnalysis_Click handler, and reads the private rich text
 * boxes back as lines. Expected results depend on export_1001.csv and on the questions the service
 * lists for 1001, so the class joins the "service" collection.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using QuasaTix.ExportDataAnalysis.Utilities;
using Xunit;

namespace QuasaTix.ExportDataAnalysis.Tests
{
    [Collection("service")]
    public class FormTests
    {
        static T Field<T>(FrmExportDataAnalysis form, string name)
        {
            // If the named field does not exist, GetField returns null, and the test fails with a
            // NullReferenceException rather than a cast error.
            return (T)typeof(FrmExportDataAnalysis).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// 开始分析 as the button runs it: the ID box, the loaded data, then btnAnalysis_Click.
        /// </summary>
        static FrmExportDataAnalysis Analyse(string questionaireId, DataTable sourceData)
        {
            var form = new FrmExportDataAnalysis();
            Field<TextBox>(form, "txtQuestionaireId").Text = questionaireId;
            typeof(FrmExportDataAnalysis).GetField("SourceData", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, sourceData);
            typeof(FrmExportDataAnalysis).GetMethod("btnAnalysis_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            return form;
        }

        static string[] Lines(FrmExportDataAnalysis form, string box)
        {
            // RichTextBox.Lines splits on line breaks, so text that ends in a newline yields a
            // trailing empty string. This is why every expected array ends with "".
            return Field<RichTextBox>(form, box).Lines;
        }

        static DataTable Sample()
        {
            return ReadFile.ReadCsvFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "export_1001.csv"));
        }

        [Fact]
        public void AnalysesEachQuestionOfTheQuestionnaire()
        {
            var form = Analyse("1001", Sample());
            var lines = Lines(form, "richTxtFrequency");
            // Only the first word of each line, the question name, is compared, in output order.
            Assert.Equal(new[] { "Q1", "Q2", "Q3", "Q4", "Q5", "Q10", "" }, Array.ConvertAll(lines, l => l.Split(' ')[0]));
            // Worked example for Q2: 2 of 4 respondents chose each option, and 2/4 = 50.00%.
            Assert.Equal("Q2 [{\"option\":\"男\",\"total\":\"4\",\"count\":\"2\",\"ratio\":\"50.00%\",\"openAnswers\":[]},{\"option\":\"女\",\"total\":\"4\",\"count\":\"2\",\"ratio\":\"50.00%\",\"openAnswers\":[]}]", lines[1]);
            // Q5 is grouped per column. For example, 3 of 4 respondents chose Tea in AM, which
            // gives 75.00%.
            Assert.Equal("Q5 [{\"col\":\"AM\",\"options\":[{\"option\":\"Tea\",\"total\":\"4\",\"count\":\"3\",\"ratio\":\"75.00%\",\"openAnswers\":[]},{\"option\":\"Coffee\",\"total\":\"4\",\"count\":\"2\",\"ratio\":\"50.00%\",\"openAnswers\":[]}]},"
                + "{\"col\":\"PM\",\"options\":[{\"option\":\"Tea\",\"total\":\"4\",\"count\":\"2\",\"ratio\":\"50.00%\",\"openAnswers\":[]},{\"option\":\"Coffee\",\"total\":\"4\",\"count\":\"3\",\"ratio\":\"75.00%\",\"openAnswers\":[]}]}]", lines[4]);
            Assert.Equal(new[] { "1 分析完成~", "" }, Lines(form, "richTxtInfo"));
        }

        [Fact]
        public void StopsOnBadInputAndGoesOnPastAFailingQuestion()
        {
            foreach (var id in new[] { "", "abc" })
            {
                var form = Analyse(id, Sample());
                Assert.Equal(new[] { "1 请输入数字格式的问卷ID~", "" }, Lines(form, "richTxtInfo"));
                Assert.Empty(Lines(form, "richTxtFrequency"));
            }
            Assert.Equal(new[] { "1 请先选择源文件~", "" }, Lines(Analyse("1001", null), "richTxtInfo"));

            var data = Sample();
            // A non-numeric value in an MC option column makes MC_Manager throw. The form logs
            // this as message 1 and still analyses the remaining questions.
            data.Rows[0]["Q1_A"] = "x";
            var failed = Analyse("1001", data);
            var info = Lines(failed, "richTxtInfo");
            Assert.StartsWith("1 MC Q1 MC_Manager: 题型分析错误", info[0]);
            // info[Length - 2] is the last message, because the final element is the empty string
            // after the closing newline.
            Assert.Equal("2 分析完成~", info[info.Length - 2]);
            Assert.Equal(new[] { "Q2", "Q3", "Q4", "Q5", "Q10", "" }, Array.ConvertAll(Lines(failed, "richTxtFrequency"), l => l.Split(' ')[0]));
        }

        [Fact]
        public void ShowInfoNumbersEachMessage()
        {
            var form = new FrmExportDataAnalysis();
            foreach (var message in new[] { "a", "b", "c" })
                typeof(FrmExportDataAnalysis).GetMethod("ShowInfo", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { message });
            // ShowInfo numbers the messages of each form from 1 upward.
            Assert.Equal(new[] { "1 a", "2 b", "3 c", "" }, Lines(form, "richTxtInfo"));
        }
    }
}
