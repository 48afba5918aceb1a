using Xunit;

namespace QuasaTix.ExportDataAnalysis.Tests
{
    /// <summary>
    /// Starts the questionnaire service's stand-in once, on the address the program's App.config names.
    /// </summary>
    public class ServiceFixture
    {
        public ServiceFixture()
        {
            WSQuestion.Server.Start("http://localhost:8731/");
        }
    }

    [CollectionDefinition("service")]
    public class ServiceCollection : ICollectionFixture<ServiceFixture>
    {
    }
}
