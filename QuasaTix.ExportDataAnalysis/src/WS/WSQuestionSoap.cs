/*
 * Declares a WCF SOAP service contract that client proxies or channel factories use to call four
 * remote operations, each sending one request message object and receiving one response message
 * object. Each operation appears twice, as a blocking call and as a Task-returning call, and both
 * forms share one SOAP Action so they reach the same service operation.
 */
namespace QuasaTix.ExportDataAnalysis.WS
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="WS.WSQuestionSoap")]
    public interface WSQuestionSoap {
        
        /// <summary>
        /// ReplyAction="*" lets the client accept a reply whatever action header it carries.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ValidateLabel", ReplyAction="*")]
        ValidateLabelResponse ValidateLabel(ValidateLabelRequest request);
        
        /// <summary>
        /// Because the Action matches ValidateLabel, WCF pairs this method with it as the
        /// asynchronous form of one operation rather than a second operation.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ValidateLabel", ReplyAction="*")]
        global::System.Threading.Tasks.Task<ValidateLabelResponse> ValidateLabelAsync(ValidateLabelRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteTestData", ReplyAction="*")]
        DeleteTestDataResponse DeleteTestData(DeleteTestDataRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteTestData", ReplyAction="*")]
        global::System.Threading.Tasks.Task<DeleteTestDataResponse> DeleteTestDataAsync(DeleteTestDataRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetQuestionMenu", ReplyAction="*")]
        GetQuestionMenuResponse GetQuestionMenu(GetQuestionMenuRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetQuestionMenu", ReplyAction="*")]
        global::System.Threading.Tasks.Task<GetQuestionMenuResponse> GetQuestionMenuAsync(GetQuestionMenuRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFrequencyQuestionType", ReplyAction="*")]
        GetFrequencyQuestionTypeResponse GetFrequencyQuestionType(GetFrequencyQuestionTypeRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFrequencyQuestionType", ReplyAction="*")]
        global::System.Threading.Tasks.Task<GetFrequencyQuestionTypeResponse> GetFrequencyQuestionTypeAsync(GetFrequencyQuestionTypeRequest request);
    }
}
