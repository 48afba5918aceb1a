/*
 * Defines the SOAP request and response messages for four questionnaire operations: validating a
 * question label, deleting test answers, fetching the question menu, and fetching each question's
 * frequency type. Each message holds a body object whose data members become child elements in the
 * tempuri.org namespace, in the sequence their Order values give. Each response body carries a
 * single string result. In the tests this result is "true" or "false", a count, or a JSON array.
 */
namespace QuasaTix.ExportDataAnalysis.WS
{
    // Message classes of the WSQuestion service reference, in the pattern WCF generates for an .asmx
    // service: each request/response carries one body element named after the operation.
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ValidateLabelRequest {
        /// <summary>
        /// With IsWrapped false, no extra wrapper element is added. So this ValidateLabel element
        /// is the only child of the SOAP Body, and its local name is what Server.Answer switches on
        /// to pick the operation.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="ValidateLabel", Namespace="http://tempuri.org/", Order=0)]
        public ValidateLabelRequestBody Body;
    }

    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ValidateLabelRequestBody {
        /// <summary>
        /// Order values 0 to 2 fix the element sequence questionId, label, questionnaireId. The
        /// element names are the field names, which Server.Answer looks up under the tempuri
        /// namespace, so renaming a field changes what the receiver finds.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public long questionId;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string label;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public long questionnaireId;
    }

    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ValidateLabelResponse {
        /// <summary>
        /// The response element is the operation name plus "Response", and its child is the
        /// operation name plus "Result". This matches how Server.Answer builds its reply, so both
        /// sides must keep these names in step.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="ValidateLabelResponse", Namespace="http://tempuri.org/", Order=0)]
        public ValidateLabelResponseBody Body;
    }

    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ValidateLabelResponseBody {
        /// <summary>
        /// The answer arrives as text. ClientTests expects "false" when another question of the
        /// questionnaire already uses the label, and "true" otherwise, including when the label
        /// belongs to the same question.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string ValidateLabelResult;
    }

    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteTestDataRequest {
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteTestData", Namespace="http://tempuri.org/", Order=0)]
        public DeleteTestDataRequestBody Body;
    }

    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteTestDataRequestBody {
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public long questionnaireId;
    }

    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteTestDataResponse {
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteTestDataResponse", Namespace="http://tempuri.org/", Order=0)]
        public DeleteTestDataResponseBody Body;
    }

    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteTestDataResponseBody {
        /// <summary>
        /// The result is a string. ClientTests reads it as the number of test answers removed,
        /// which is "0" once none are left.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string DeleteTestDataResult;
    }

    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetQuestionMenuRequest {
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="GetQuestionMenu", Namespace="http://tempuri.org/", Order=0)]
        public GetQuestionMenuRequestBody Body;
    }

    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetQuestionMenuRequestBody {
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public long questionnaireId;
    }

    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetQuestionMenuResponse {
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="GetQuestionMenuResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetQuestionMenuResponseBody Body;
    }

    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetQuestionMenuResponseBody {
        /// <summary>
        /// This is a JSON array of objects with QuestionId, QuestionName and Title, returned as
        /// text for the caller to parse. An unknown questionnaire yields "[]" in ClientTests.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string GetQuestionMenuResult;
    }

    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetFrequencyQuestionTypeRequest {
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="GetFrequencyQuestionType", Namespace="http://tempuri.org/", Order=0)]
        public GetFrequencyQuestionTypeRequestBody Body;
    }

    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetFrequencyQuestionTypeRequestBody {
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public long questionnaireId;
    }

    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetFrequencyQuestionTypeResponse {
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="GetFrequencyQuestionTypeResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetFrequencyQuestionTypeResponseBody Body;
    }

    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetFrequencyQuestionTypeResponseBody {
        /// <summary>
        /// This is a JSON array that pairs each QuestionName with its QuestionType, in the form
        /// Server.Answer serializes it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string GetFrequencyQuestionTypeResult;
    }
}
