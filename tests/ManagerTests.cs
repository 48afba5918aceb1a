/*
 * Checks each question-type analyser on small hand-built tables by comparing the exact JSON string
 * that Analysis returns. The expected counts and percentages are worked out by hand from the rows
 * given.
 */
using System.Data;
using QuasaTix.ExportDataAnalysis.Interface;
using QuasaTix.ExportDataAnalysis.Manager;
using QuasaTix.ExportDataAnalysis.Model;
using Xunit;

namespace QuasaTix.ExportDataAnalysis.Tests
{
    /// <summary>
    /// Each analysis class as the form makes it: (DataTable, QuestionName), then Analysis().
    /// </summary>
    public class ManagerTests
    {
        /// <summary>
        /// A table of string cells, as ReadFile gives: a header, then one comma-separated line per row.
        /// A short row leaves its last cells null.
        /// </summary>
        static DataTable Table(string header, params string[] rows)
        {
            var table = new DataTable();
            // Split(',') does no quoting, so a cell here cannot contain a comma.
            foreach (var name in header.Split(',')) table.Columns.Add(name);
            foreach (var row in rows) table.Rows.Add(row.Split(','));
            return table;
        }

        static string Option(string option, int total, int count, string ratio)
        {
            // Builds one option object in the field order the analysers emit. Total and count are
            // written as quoted strings, and openAnswers is always empty.
            return "{\"option\":\"" + option + "\",\"total\":\"" + total + "\",\"count\":\"" + count + "\",\"ratio\":\"" + ratio + "\",\"openAnswers\":[]}";
        }

        [Fact]
        public void SR()
        {
            // Rows with an empty or missing Q1 are left out of the total, so only 3 of the 5 rows
            // count. B appears twice, which gives 2/3 = 66.67%.
            Assert.Equal("[" + Option("B", 3, 2, "66.67%") + "," + Option("A", 3, 1, "33.33%") + "]", new SR_Manager(Table("ID,Q1", "1,B", "2,A", "3,", "4,B", "5"), "Q1").Analysis());
            Assert.Equal("[" + Option("say \\\"hi\\\"", 1, 1, "100.00%") + "]", new SR_Manager(Table("Q1", "say \"hi\""), "Q1").Analysis());
            Assert.Equal("[]", new SR_Manager(Table("Q1", "", ""), "Q1").Analysis());
        }

        [Fact]
        public void MC()
        {
            // For each option, total counts the non-empty cells. A holds 1,1,0, so 2 of 3. B holds
            // 0,1 and a blank, so 1 of 2. The _T text column does not become an option.
            Assert.Equal("[" + Option("A", 3, 2, "66.67%") + "," + Option("B", 2, 1, "50.00%") + "]", new MC_Manager(Table("Q2_A,Q2_B,Q2_T", "1,0,bus", "1,1,", "0,,", ""), "Q2").Analysis());
            // A non-numeric option cell makes Analysis throw a ToolException tagged with the
            // question type MC.
            Assert.Equal("MC", Assert.Throws<ToolException>(() => new MC_Manager(Table("Q2_A", "1", "a"), "Q2").Analysis()).QuestionType);
        }

        [Fact]
        public void MF()
        {
            // A averages (4+5+3)/3 = 4.00. B has no values, so its total is 0 and its average is
            // 0.00. The expected output has no entry for Q3_T.
            Assert.Equal("[{\"option\":\"A\",\"total\":\"3\",\"avgscore\":\"4.00\"},{\"option\":\"B\",\"total\":\"0\",\"avgscore\":\"0.00\"}]",
                new MF_Manager(Table("Q3_A_T,Q3_B_T,Q3_T", "4,,x", "5,,", "3,,", ""), "Q3").Analysis());
        }

        [Fact]
        public void R()
        {
            // Column A holds 1,1,3, so total is 3, the average is 5/3 = 1.67, and value 1 scores
            // 2/3 = 66.67. These ratios have no percent sign.
            Assert.Equal("[{\"col\":\"A\",\"total\":\"3\",\"avgscore\":\"1.67\",\"options\":[{\"option\":\"1\",\"count\":\"2\",\"ratio\":\"66.67\"},{\"option\":\"3\",\"count\":\"1\",\"ratio\":\"33.33\"}]},"
                + "{\"col\":\"B\",\"total\":\"2\",\"avgscore\":\"1.50\",\"options\":[{\"option\":\"2\",\"count\":\"1\",\"ratio\":\"50.00\"},{\"option\":\"1\",\"count\":\"1\",\"ratio\":\"50.00\"}]}]",
                new R_Manager(Table("Q4_A,Q4_B", "1,2", "1,1", "3,", ""), "Q4").Analysis());
        }

        [Fact]
        public void MA()
        {
            // With bare row columns, each cell holds the chosen text. In R2, b" and a each appear
            // once out of 2, and the quote comes out escaped.
            Assert.Equal("[{\"col\":\"R1\",\"options\":[" + Option("a", 2, 2, "100.00%") + "]},{\"col\":\"R2\",\"options\":[" + Option("b\\\"", 2, 1, "50.00%") + "," + Option("a", 2, 1, "50.00%") + "]}]",
                new MA_Manager(Table("Q5_R1,Q5_R2", "a,b\"", "a,a", ""), "Q5").Analysis());
            // With row_option columns, cells are 0/1 flags. R1_X holds 1,1,0, which gives 2 of 3.
            // R2_X holds one 0 and blanks, which gives 0 of 1.
            Assert.Equal("[{\"col\":\"R1\",\"options\":[" + Option("X", 3, 2, "66.67%") + "," + Option("Y", 3, 1, "33.33%") + "]},{\"col\":\"R2\",\"options\":[" + Option("X", 1, 0, "0.00%") + "]}]",
                new MA_Manager(Table("Q5_R1_X,Q5_R1_Y,Q5_R2_X", "1,0,0", "1,1,", "0,,", ""), "Q5").Analysis());
            Assert.Equal("[{\"col\":\"R1\",\"options\":[" + Option("X", 2, 2, "100.00%") + "," + Option("Y", 2, 1, "50.00%") + "]}]",
                new MA_Manager(Table("Q5_R1_X,Q5_R1_Y", "1,2", "0,"), "Q5").Analysis());
        }

        [Fact]
        public void DU()
        {
            // When a bare Q6 column exists, its text is the option, and Q6_T adds no option.
            Assert.Equal("[" + Option("A", 1, 1, "100.00%") + "]", new DU_Manager(Table("Q6,Q6_T", "A,x"), "Q6").Analysis());
            Assert.Equal("[" + Option("A", 2, 1, "50.00%") + "]", new DU_Manager(Table("Q6_A", "1", "0"), "Q6").Analysis());
            Assert.Equal("[]", new DU_Manager(Table("Q6,Q6_A", "A,1"), "Q6").Analysis());
        }

        [Fact]
        public void QuestionTakesOnlyItsOwnColumns()
        {
            // Q10 and Q10_A start with the text Q1 but are not counted as Q1's columns. Only Q1_A
            // and Q1_B are analysed.
            IQuestionAnalyse analyse = new MC_Manager(Table("Q1_A,Q10,Q10_A,Q1_B", "1,x,1,0"), "Q1");
            Assert.Equal("[" + Option("A", 1, 1, "100.00%") + "," + Option("B", 1, 0, "0.00%") + "]", analyse.Analysis());
        }
    }
}
