namespace QuasaTix.ExportDataAnalysis.WS {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WSQuestionSoapClient : System.ServiceModel.ClientBase<QuasaTix.ExportDataAnalysis.WS.WSQuestionSoap>, QuasaTix.ExportDataAnalysis.WS.WSQuestionSoap {
        
        public WSQuestionSoapClient() {
        }
        
        public WSQuestionSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WSQuestionSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WSQuestionSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WSQuestionSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuasaTix.ExportDataAnalysis.WS.ValidateLabelResponse QuasaTix.ExportDataAnalysis.WS.WSQuestionSoap.ValidateLabel(QuasaTix.ExportDataAnalysis.WS.ValidateLabelRequest request) {
            return base.Channel.ValidateLabel(request);
        }
        
        public string ValidateLabel(long questionId, string label, long questionnaireId) {
            QuasaTix.ExportDataAnalysis.WS.ValidateLabelRequest inValue = new QuasaTix.ExportDataAnalysis.WS.ValidateLabelRequest();
            inValue.Body = new QuasaTix.ExportDataAnalysis.WS.ValidateLabelRequestBody();
            inValue.Body.questionId = questionId;
            inValue.Body.label = label;
            inValue.Body.questionnaireId = questionnaireId;
            QuasaTix.ExportDataAnalysis.WS.ValidateLabelResponse retVal = ((QuasaTix.ExportDataAnalysis.WS.WSQuestionSoap)(this)).ValidateLabel(inValue);
            return retVal.Body.ValidateLabelResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<QuasaTix.ExportDataAnalysis.WS.ValidateLabelResponse> QuasaTix.ExportDataAnalysis.WS.WSQuestionSoap.ValidateLabelAsync(QuasaTix.ExportDataAnalysis.WS.ValidateLabelRequest request) {
            return base.Channel.ValidateLabelAsync(request);
        }
        
        public System.Threading.Tasks.Task<QuasaTix.ExportDataAnalysis.WS.ValidateLabelResponse> ValidateLabelAsync(long questionId, string label, long questionnaireId) {
            QuasaTix.ExportDataAnalysis.WS.ValidateLabelRequest inValue = new QuasaTix.ExportDataAnalysis.WS.ValidateLabelRequest();
            inValue.Body = new QuasaTix.ExportDataAnalysis.WS.ValidateLabelRequestBody();
            inValue.Body.questionId = questionId;
            inValue.Body.label = label;
            inValue.Body.questionnaireId = questionnaireId;
            return ((QuasaTix.ExportDataAnalysis.WS.WSQuestionSoap)(this)).ValidateLabelAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuasaTix.ExportDataAnalysis.WS.DeleteTestDataResponse QuasaTix.ExportDataAnalysis.WS.WSQuestionSoap.DeleteTestData(QuasaTix.ExportDataAnalysis.WS.DeleteTestDataRequest request) {
            return base.Channel.DeleteTestData(request);
        }
        
        /// <summary>
        /// 删除问卷对应的测试数据
        /// </summary>
        public string DeleteTestData(long questionnaireId) {
            QuasaTix.ExportDataAnalysis.WS.DeleteTestDataRequest inValue = new QuasaTix.ExportDataAnalysis.WS.DeleteTestDataRequest();
            inValue.Body = new QuasaTix.ExportDataAnalysis.WS.DeleteTestDataRequestBody();
            inValue.Body.questionnaireId = questionnaireId;
            QuasaTix.ExportDataAnalysis.WS.DeleteTestDataResponse retVal = ((QuasaTix.ExportDataAnalysis.WS.WSQuestionSoap)(this)).DeleteTestData(inValue);
            return retVal.Body.DeleteTestDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<QuasaTix.ExportDataAnalysis.WS.DeleteTestDataResponse> QuasaTix.ExportDataAnalysis.WS.WSQuestionSoap.DeleteTestDataAsync(QuasaTix.ExportDataAnalysis.WS.DeleteTestDataRequest request) {
            return base.Channel.DeleteTestDataAsync(request);
        }
        
        /// <summary>
        /// 删除问卷对应的测试数据
        /// </summary>
        public System.Threading.Tasks.Task<QuasaTix.ExportDataAnalysis.WS.DeleteTestDataResponse> DeleteTestDataAsync(long questionnaireId) {
            QuasaTix.ExportDataAnalysis.WS.DeleteTestDataRequest inValue = new QuasaTix.ExportDataAnalysis.WS.DeleteTestDataRequest();
            inValue.Body = new QuasaTix.ExportDataAnalysis.WS.DeleteTestDataRequestBody();
            inValue.Body.questionnaireId = questionnaireId;
            return ((QuasaTix.ExportDataAnalysis.WS.WSQuestionSoap)(this)).DeleteTestDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuasaTix.ExportDataAnalysis.WS.GetQuestionMenuResponse QuasaTix.ExportDataAnalysis.WS.WSQuestionSoap.GetQuestionMenu(QuasaTix.ExportDataAnalysis.WS.GetQuestionMenuRequest request) {
            return base.Channel.GetQuestionMenu(request);
        }
        
        /// <summary>
        /// 获取问卷菜单
        /// </summary>
        public string GetQuestionMenu(long questionnaireId) {
            QuasaTix.ExportDataAnalysis.WS.GetQuestionMenuRequest inValue = new QuasaTix.ExportDataAnalysis.WS.GetQuestionMenuRequest();
            inValue.Body = new QuasaTix.ExportDataAnalysis.WS.GetQuestionMenuRequestBody();
            inValue.Body.questionnaireId = questionnaireId;
            QuasaTix.ExportDataAnalysis.WS.GetQuestionMenuResponse retVal = ((QuasaTix.ExportDataAnalysis.WS.WSQuestionSoap)(this)).GetQuestionMenu(inValue);
            return retVal.Body.GetQuestionMenuResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<QuasaTix.ExportDataAnalysis.WS.GetQuestionMenuResponse> QuasaTix.ExportDataAnalysis.WS.WSQuestionSoap.GetQuestionMenuAsync(QuasaTix.ExportDataAnalysis.WS.GetQuestionMenuRequest request) {
            return base.Channel.GetQuestionMenuAsync(request);
        }
        
        /// <summary>
        /// 获取问卷菜单
        /// </summary>
        public System.Threading.Tasks.Task<QuasaTix.ExportDataAnalysis.WS.GetQuestionMenuResponse> GetQuestionMenuAsync(long questionnaireId) {
            QuasaTix.ExportDataAnalysis.WS.GetQuestionMenuRequest inValue = new QuasaTix.ExportDataAnalysis.WS.GetQuestionMenuRequest();
            inValue.Body = new QuasaTix.ExportDataAnalysis.WS.GetQuestionMenuRequestBody();
            inValue.Body.questionnaireId = questionnaireId;
            return ((QuasaTix.ExportDataAnalysis.WS.WSQuestionSoap)(this)).GetQuestionMenuAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuasaTix.ExportDataAnalysis.WS.GetFrequencyQuestionTypeResponse QuasaTix.ExportDataAnalysis.WS.WSQuestionSoap.GetFrequencyQuestionType(QuasaTix.ExportDataAnalysis.WS.GetFrequencyQuestionTypeRequest request) {
            return base.Channel.GetFrequencyQuestionType(request);
        }
        
        /// <summary>
        /// 获取频数所需的题型
        /// </summary>
        public string GetFrequencyQuestionType(long questionnaireId) {
            QuasaTix.ExportDataAnalysis.WS.GetFrequencyQuestionTypeRequest inValue = new QuasaTix.ExportDataAnalysis.WS.GetFrequencyQuestionTypeRequest();
            inValue.Body = new QuasaTix.ExportDataAnalysis.WS.GetFrequencyQuestionTypeRequestBody();
            inValue.Body.questionnaireId = questionnaireId;
            QuasaTix.ExportDataAnalysis.WS.GetFrequencyQuestionTypeResponse retVal = ((QuasaTix.ExportDataAnalysis.WS.WSQuestionSoap)(this)).GetFrequencyQuestionType(inValue);
            return retVal.Body.GetFrequencyQuestionTypeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<QuasaTix.ExportDataAnalysis.WS.GetFrequencyQuestionTypeResponse> QuasaTix.ExportDataAnalysis.WS.WSQuestionSoap.GetFrequencyQuestionTypeAsync(QuasaTix.ExportDataAnalysis.WS.GetFrequencyQuestionTypeRequest request) {
            return base.Channel.GetFrequencyQuestionTypeAsync(request);
        }
        
        /// <summary>
        /// 获取频数所需的题型
        /// </summary>
        public System.Threading.Tasks.Task<QuasaTix.ExportDataAnalysis.WS.GetFrequencyQuestionTypeResponse> GetFrequencyQuestionTypeAsync(long questionnaireId) {
            QuasaTix.ExportDataAnalysis.WS.GetFrequencyQuestionTypeRequest inValue = new QuasaTix.ExportDataAnalysis.WS.GetFrequencyQuestionTypeRequest();
            inValue.Body = new QuasaTix.ExportDataAnalysis.WS.GetFrequencyQuestionTypeRequestBody();
            inValue.Body.questionnaireId = questionnaireId;
            return ((QuasaTix.ExportDataAnalysis.WS.WSQuestionSoap)(this)).GetFrequencyQuestionTypeAsync(inValue);
        }
    }
}
