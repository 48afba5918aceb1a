/*
 * Calls each SOAP operation through the client against questionnaire 1001 and the unknown ID 999.
 * The "service" collection starts the local service first.
 */
using QuasaTix.ExportDataAnalysis.WS;
using Xunit;

namespace QuasaTix.ExportDataAnalysis.Tests
{
    [Collection("service")]
    public class ClientTests
    {
        [Fact]
        public void MenuLabelsAndTestData()
        {
            var client = new WSQuestionSoapClient();
            Assert.StartsWith("[{\"QuestionId\":1,\"QuestionName\":\"Q1\",\"Title\":\"您常用哪些出行方式？\"},{\"QuestionId\":2,", client.GetQuestionMenu(1001));
            Assert.Equal("[]", client.GetQuestionMenu(999));
            Assert.Equal("false", client.ValidateLabel(2, "Q1", 1001));
            Assert.Equal("true", client.ValidateLabel(1, "Q1", 1001));
            Assert.Equal("true", client.ValidateLabel(2, "Q6", 1001));
            // Call order matters here: the first call removes 3 test answers and zeroes the count,
            // so the second call reports 0.
            Assert.Equal("3", client.DeleteTestData(1001));
            Assert.Equal("0", client.DeleteTestData(1001));
        }
    }
}
