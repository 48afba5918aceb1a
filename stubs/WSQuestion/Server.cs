// Stand-in for the questionnaire SOAP service (WSQuestion.asmx) that the tool's client calls. It
// answers the service's four operations from its store, questionnaires.xml, held in memory.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using System.Xml.Linq;

namespace WSQuestion
{
    public static class Server
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Tempuri = "http://tempuri.org/";

        public static void Main(string[] args)
        {
            Start(args.Length > 0 ? args[0] : "http://localhost:8731/");
            Console.WriteLine("WSQuestion stand-in is listening");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Loads the store and answers requests on the prefix from a background thread.
        /// </summary>
        public static void Start(string prefix)
        {
            var store = XElement.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "questionnaires.xml"));
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() => { while (true) Answer(listener.GetContext(), store); }) { IsBackground = true }.Start();
        }

        static void Answer(HttpListenerContext context, XElement store)
        {
            var operation = XDocument.Load(context.Request.InputStream).Descendants(Soap + "Body").Elements().First();
            Func<string, string> argument = name => (string)operation.Element(Tempuri + name);
            var questionnaire = store.Elements("questionnaire").FirstOrDefault(q => (string)q.Attribute("id") == argument("questionnaireId"));
            var questions = questionnaire == null ? Enumerable.Empty<XElement>() : questionnaire.Elements("question");
            var json = new JavaScriptSerializer();
            string result;
            switch (operation.Name.LocalName)
            {
                case "GetFrequencyQuestionType":
                    result = json.Serialize(questions.Select(q => new { QuestionName = (string)q.Attribute("name"), QuestionType = (string)q.Attribute("type") }));
                    break;
                case "GetQuestionMenu":
                    result = json.Serialize(questions.Select(q => new { QuestionId = (long)q.Attribute("id"), QuestionName = (string)q.Attribute("name"), Title = (string)q.Attribute("title") }));
                    break;
                case "ValidateLabel":
                    result = questions.Any(q => (string)q.Attribute("id") != argument("questionId") && (string)q.Attribute("name") == argument("label")) ? "false" : "true";
                    break;
                case "DeleteTestData":
                    result = questionnaire == null ? "0" : (string)questionnaire.Attribute("testAnswers");
                    if (questionnaire != null) questionnaire.SetAttributeValue("testAnswers", 0);
                    break;
                default:
                    context.Response.StatusCode = 404;
                    context.Response.Close();
                    return;
            }
            var reply = new XElement(Soap + "Envelope", new XElement(Soap + "Body",
                new XElement(Tempuri + (operation.Name.LocalName + "Response"), new XElement(Tempuri + (operation.Name.LocalName + "Result"), result))));
            var bytes = Encoding.UTF8.GetBytes(reply.ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
