namespace BelteRen.LanvoVio805
{
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getVersion", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getVersionRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string componentName;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getVersionResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getVersionResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="addListener", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class addListenerRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string name;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="addListenerResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class addListenerResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="removeListener", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class removeListenerRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string listenerId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="removeListenerResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class removeListenerResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="checkEvent", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class checkEventRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string listenerId;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int timeout;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="checkEventResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class checkEventResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public @event @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="cachedLogin", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class cachedLoginRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string password;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="cachedLoginResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class cachedLoginResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="acknowledgeNotice", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class acknowledgeNoticeRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long noticeid;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool accept;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="acknowledgeNoticeResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class acknowledgeNoticeResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="reconnect", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class reconnectRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool forced;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="reconnectResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class reconnectResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="login", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class loginRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string userName;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string password;
        [MessageBodyMember(Namespace="", Order=2)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string stationId;
        [MessageBodyMember(Namespace="", Order=3)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string stationType;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="loginResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class loginResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="loginAsync2", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class loginAsync2Request {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string userName;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string password;
        [MessageBodyMember(Namespace="", Order=2)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string stationId;
        [MessageBodyMember(Namespace="", Order=3)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string stationType;
        [MessageBodyMember(Namespace="", Order=4)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool force;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="loginAsync2Response", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class loginAsync2Response {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="loginAsync", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class loginAsyncRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string userName;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string password;
        [MessageBodyMember(Namespace="", Order=2)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string stationId;
        [MessageBodyMember(Namespace="", Order=3)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string stationType;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="loginAsyncResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class loginAsyncResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="logout", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class logoutRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long reasonId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="logoutResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class logoutResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="logoutAndExit", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class logoutAndExitRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long reasonId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="logoutAndExitResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class logoutAndExitResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="changePassword", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class changePasswordRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string newPassword;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="changePasswordResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class changePasswordResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="cancelConference", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class cancelConferenceRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="cancelConferenceResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class cancelConferenceResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="addToConference", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class addToConferenceRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string callSessionId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="addToConferenceResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class addToConferenceResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="completeConference", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class completeConferenceRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="completeConferenceResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class completeConferenceResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="conferenceIn", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class conferenceInRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string numberToConference;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool isWarmTransfer;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="conferenceInResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class conferenceInResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="leaveConference", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class leaveConferenceRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long dispositionId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="leaveConferenceResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class leaveConferenceResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="leaveConference2", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class leaveConference2Request {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long dispositionId;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long redialTimeout;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="leaveConference2Response", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class leaveConference2Response {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="leaveConference3", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class leaveConference3Request {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string dispositionCallId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="leaveConference3Response", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class leaveConference3Response {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="removeConferenceParticipant", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class removeConferenceParticipantRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string callSessionId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="removeConferenceParticipantResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class removeConferenceParticipantResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="createChatSession", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class createChatSessionRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="createChatSessionResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class createChatSessionResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="disconnectCall", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class disconnectCallRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="disconnectCallResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class disconnectCallResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="disconnectParkedcalls", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class disconnectParkedcallsRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string callSessionId;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool silent;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="disconnectParkedcallsResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class disconnectParkedcallsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="finishCall", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class finishCallRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long disposition;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string comments;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="finishCallResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class finishCallResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="finishCall2", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class finishCall2Request {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long disposition;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string comments;
        [MessageBodyMember(Namespace="", Order=2)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long timeout;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="finishCall2Response", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class finishCall2Response {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="makeCall", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class makeCallRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string number;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long campaignId;
        [MessageBodyMember(Namespace="", Order=2)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool checkDnc;
        [MessageBodyMember(Namespace="", Order=3)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long callbackId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="makeCallResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class makeCallResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="recordCall", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class recordCallRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool flag;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="recordCallResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class recordCallResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="toggleHold", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class toggleHoldRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool flag;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="toggleHoldResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class toggleHoldResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="sendDTMF", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class sendDTMFRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int digit;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="sendDTMFResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class sendDTMFResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAgentPermissions", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getAgentPermissionsRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAgentPermissionsResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getAgentPermissionsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public agentPermission @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAllSkills", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getAllSkillsRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAllSkillsResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getAllSkillsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public skillInfo[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAvailableSkills", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getAvailableSkillsRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAvailableSkillsResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getAvailableSkillsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public skillInfo[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setActiveSkills", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class setActiveSkillsRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<long>[] skills;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setActiveSkillsResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class setActiveSkillsResponse {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAvailableCampaigns", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getAvailableCampaignsRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAvailableCampaignsResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getAvailableCampaignsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public campaignInfo[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCampaignInfo", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getCampaignInfoRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long campaignId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCampaignInfoResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getCampaignInfoResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public campaignInfo @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAvailableAgents", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getAvailableAgentsRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAvailableAgentsResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getAvailableAgentsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public agentInfo[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAgentInfo", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getAgentInfoRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long agentId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAgentInfoResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getAgentInfoResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public agentInfo @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCampaignDispositions", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getCampaignDispositionsRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long campaignId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCampaignDispositionsResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getCampaignDispositionsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public dispositionValue[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCampaignDispositions2", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getCampaignDispositions2Request {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long campaignId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCampaignDispositions2Response", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getCampaignDispositions2Response {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public dispositionValue2[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getDispositionsInfo", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getDispositionsInfoRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long campaignId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getDispositionsInfoResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getDispositionsInfoResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public dispositionsInfo @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getReasonCodes", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getReasonCodesRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getReasonCodesResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getReasonCodesResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public reasonCodeValue[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getNotReadyReasonCodes", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getNotReadyReasonCodesRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getNotReadyReasonCodesResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getNotReadyReasonCodesResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public reasonCodeValue[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getStatus", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getStatusRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getStatusResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getStatusResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public agentBridgeStatus @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getUserDetails", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getUserDetailsRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getUserDetailsResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getUserDetailsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public userDetails @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="saveRecording", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class saveRecordingRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long voicemailId;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string path;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="saveRecordingResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class saveRecordingResponse {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="playRecording", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class playRecordingRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long voicemailId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="playRecordingResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class playRecordingResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="removeRecording", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class removeRecordingRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long voicemailId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="removeRecordingResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class removeRecordingResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="stopPlayingRecording", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class stopPlayingRecordingRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="stopPlayingRecordingResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class stopPlayingRecordingResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="requestRecordings", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class requestRecordingsRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="requestRecordingsResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class requestRecordingsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="uploadGreeting", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class uploadGreetingRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string arg0;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="uploadGreetingResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class uploadGreetingResponse {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="acceptVoicemail", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class acceptVoicemailRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="acceptVoicemailResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class acceptVoicemailResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="rejectVoicemail", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class rejectVoicemailRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="rejectVoicemailResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class rejectVoicemailResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="deleteVoicemail", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class deleteVoicemailRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string comments;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="deleteVoicemailResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class deleteVoicemailResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="processVoicemail", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class processVoicemailRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string comments;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="processVoicemailResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class processVoicemailResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="saveVoicemail", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class saveVoicemailRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string path;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="saveVoicemailResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class saveVoicemailResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="playVoicemail", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class playVoicemailRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="playVoicemailResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class playVoicemailResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setAudioPlayingPosition", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class setAudioPlayingPositionRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int position;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setAudioPlayingPositionResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class setAudioPlayingPositionResponse {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="transferVoicemail", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class transferVoicemailRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string number;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="transferVoicemailResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class transferVoicemailResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setReadyState", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class setReadyStateRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long stateId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setReadyStateResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class setReadyStateResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setNotReadyState", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class setNotReadyStateRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long reasonId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setNotReadyStateResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class setNotReadyStateResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="parkCall", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class parkCallRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="parkCallResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class parkCallResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="parkConferenceParticipant", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class parkConferenceParticipantRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string callSessionId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="parkConferenceParticipantResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class parkConferenceParticipantResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="retrieveCall", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class retrieveCallRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string callSessionId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="retrieveCallResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class retrieveCallResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="restartStation", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class restartStationRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="restartStationResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class restartStationResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="runVoiceConnectivityTest", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class runVoiceConnectivityTestRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="runVoiceConnectivityTestResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class runVoiceConnectivityTestResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="makeTestCall", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class makeTestCallRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="makeTestCallResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class makeTestCallResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="softphoneHangupPhone", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class softphoneHangupPhoneRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="softphoneHangupPhoneResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class softphoneHangupPhoneResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="softphonePickupPhone", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class softphonePickupPhoneRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="softphonePickupPhoneResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class softphonePickupPhoneResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSoftphoneInputDevices", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getSoftphoneInputDevicesRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSoftphoneInputDevicesResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getSoftphoneInputDevicesResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSoftphoneOutputDevices", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getSoftphoneOutputDevicesRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSoftphoneOutputDevicesResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getSoftphoneOutputDevicesResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSoftphoneDevices", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getSoftphoneDevicesRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSoftphoneDevicesResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getSoftphoneDevicesResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int>[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setSoftphoneDevices", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class setSoftphoneDevicesRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ringDevice;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int speakerDevice;
        [MessageBodyMember(Namespace="", Order=2)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int microphoneDevice;
        [MessageBodyMember(Namespace="", Order=3)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool micAgc;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setSoftphoneDevicesResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class setSoftphoneDevicesResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSoftphoneSpeakerVolume", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getSoftphoneSpeakerVolumeRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSoftphoneSpeakerVolumeResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getSoftphoneSpeakerVolumeResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setSoftphoneSpeakerVolume", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class setSoftphoneSpeakerVolumeRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int volume;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setSoftphoneSpeakerVolumeResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class setSoftphoneSpeakerVolumeResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSoftphoneMicrophoneLevel", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getSoftphoneMicrophoneLevelRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSoftphoneMicrophoneLevelResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getSoftphoneMicrophoneLevelResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setSoftphoneMicrophoneLevel", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class setSoftphoneMicrophoneLevelRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int level;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setSoftphoneMicrophoneLevelResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class setSoftphoneMicrophoneLevelResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setSoftphoneMicrophoneAgc", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class setSoftphoneMicrophoneAgcRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool agc;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setSoftphoneMicrophoneAgcResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class setSoftphoneMicrophoneAgcResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSoftphoneMicrophoneAgc", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getSoftphoneMicrophoneAgcRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSoftphoneMicrophoneAgcResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getSoftphoneMicrophoneAgcResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="transferCall", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class transferCallRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string callSessionId;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string number;
        [MessageBodyMember(Namespace="", Order=2)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int timeout;
        [MessageBodyMember(Namespace="", Order=3)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long dispositionId;
        [MessageBodyMember(Namespace="", Order=4)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool warm;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="transferCallResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class transferCallResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="transferCall2", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class transferCall2Request {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string callSessionId;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string number;
        [MessageBodyMember(Namespace="", Order=2)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int timeout;
        [MessageBodyMember(Namespace="", Order=3)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long dispositionId;
        [MessageBodyMember(Namespace="", Order=4)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool warm;
        [MessageBodyMember(Namespace="", Order=5)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long redialTimeout;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="transferCall2Response", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class transferCall2Response {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="completeTransfer", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class completeTransferRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="completeTransferResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class completeTransferResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="cancelTransfer", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class cancelTransferRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="cancelTransferResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class cancelTransferResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="makePreviewCall", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class makePreviewCallRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string number;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="makePreviewCallResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class makePreviewCallResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="skipPreviewCall", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class skipPreviewCallRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long dispositionId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="skipPreviewCallResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class skipPreviewCallResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="skipPreviewCall2", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class skipPreviewCall2Request {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long dispositionId;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long timeout;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="skipPreviewCall2Response", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class skipPreviewCall2Response {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getPreviewSkipDispositions", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getPreviewSkipDispositionsRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getPreviewSkipDispositionsResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getPreviewSkipDispositionsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public dispositionValue[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getPreviewSkipDispositions2", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getPreviewSkipDispositions2Request {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getPreviewSkipDispositions2Response", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getPreviewSkipDispositions2Response {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public dispositionValue2[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="endPreviewCall", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class endPreviewCallRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long dispositionId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="endPreviewCallResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class endPreviewCallResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="renewPreviewCall", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class renewPreviewCallRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long dispositionId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="renewPreviewCallResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class renewPreviewCallResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="continuePreview", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class continuePreviewRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long dispositionId;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool dialAgain;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="continuePreviewResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class continuePreviewResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCallbacks", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getCallbacksRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCallbacksResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getCallbacksResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public callbackInfo[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="addCallback", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class addCallbackRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string number;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long duedate;
        [MessageBodyMember(Namespace="", Order=2)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string comments;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="addCallbackResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class addCallbackResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="addCallback2", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class addCallback2Request {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string number;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long duedate;
        [MessageBodyMember(Namespace="", Order=2)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string comments;
        [MessageBodyMember(Namespace="", Order=3)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long campaignId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="addCallback2Response", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class addCallback2Response {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="checkAndFilterCallback", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class checkAndFilterCallbackRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string number;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="checkAndFilterCallbackResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class checkAndFilterCallbackResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="removeCallback", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class removeCallbackRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long id;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="removeCallbackResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class removeCallbackResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="updateCallback", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class updateCallbackRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public callbackInfo info;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="updateCallbackResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class updateCallbackResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="snoozeCallback", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class snoozeCallbackRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long id;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long time;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="snoozeCallbackResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class snoozeCallbackResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="dismissCallback", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class dismissCallbackRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long id;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="dismissCallbackResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class dismissCallbackResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="resetRemindedCallback", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class resetRemindedCallbackRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long id;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="resetRemindedCallbackResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class resetRemindedCallbackResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="requestScript", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class requestScriptRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long campaignId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="requestScriptResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class requestScriptResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="requestWorksheet", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class requestWorksheetRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long campaignId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="requestWorksheetResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class requestWorksheetResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public questionValue[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="saveWorksheetAnswers", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class saveWorksheetAnswersRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public mapValue[] values;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="saveWorksheetAnswersResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class saveWorksheetAnswersResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getWorksheetAnswers", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getWorksheetAnswersRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getWorksheetAnswersResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getWorksheetAnswersResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public mapValue[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="updateWorksheetAnswers", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class updateWorksheetAnswersRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long id;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string answer;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="updateWorksheetAnswersResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class updateWorksheetAnswersResponse {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="isWorksheetComplete", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class isWorksheetCompleteRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="isWorksheetCompleteResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class isWorksheetCompleteResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="requestConnectors", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class requestConnectorsRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long campaignId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="requestConnectorsResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class requestConnectorsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public connectorValue[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="processConnector", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class processConnectorRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long campaignId;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long connectorId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="processConnectorResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class processConnectorResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="openBrowser", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class openBrowserRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string url;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="openBrowserResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class openBrowserResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSpeedDials", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getSpeedDialsRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSpeedDialsResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getSpeedDialsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public speedDialInfo[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="addNumberToDnc", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class addNumberToDncRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string number;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="addNumberToDncResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class addNumberToDncResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="playFile", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class playFileRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string filename;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="playFileResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class playFileResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setSoftphoneAutoHungup", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class setSoftphoneAutoHungupRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool value;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setSoftphoneAutoHungupResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class setSoftphoneAutoHungupResponse {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSoftphoneAutoHungup", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getSoftphoneAutoHungupRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSoftphoneAutoHungupResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getSoftphoneAutoHungupResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="isSoftphoneAnswerRequired", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class isSoftphoneAnswerRequiredRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="isSoftphoneAnswerRequiredResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class isSoftphoneAnswerRequiredResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getLoggedUsers", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getLoggedUsersRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getLoggedUsersResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getLoggedUsersResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public userInfo[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="createChat", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class createChatRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="createChatResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class createChatResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="sendChatMessage", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class sendChatMessageRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string chatId;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string message;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="sendChatMessageResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class sendChatMessageResponse {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="endChat", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class endChatRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string chatId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="endChatResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class endChatResponse {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="exitChat", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class exitChatRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string chatId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="exitChatResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class exitChatResponse {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="inviteUserToChat", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class inviteUserToChatRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string chatId;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public userInfo userInfo;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="inviteUserToChatResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class inviteUserToChatResponse {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="processChatInvite", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class processChatInviteRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string chatId;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool accept;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="processChatInviteResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class processChatInviteResponse {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="acceptChatRequest", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class acceptChatRequestRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string chatId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="acceptChatRequestResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class acceptChatRequestResponse {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="kickUserFromChat", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class kickUserFromChatRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string chatId;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public userInfo userInfo;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="kickUserFromChatResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class kickUserFromChatResponse {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSelfInfo", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getSelfInfoRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSelfInfoResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getSelfInfoResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public userInfo @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="sendUserMessage", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class sendUserMessageRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public userInfo user;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string message;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="sendUserMessageResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class sendUserMessageResponse {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setAudioPlayerVolume", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class setAudioPlayerVolumeRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public float volume;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setAudioPlayerVolumeResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class setAudioPlayerVolumeResponse {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAudioPlayerVolume", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getAudioPlayerVolumeRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAudioPlayerVolumeResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getAudioPlayerVolumeResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public float @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSkillPrompts", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getSkillPromptsRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSkillPromptsResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getSkillPromptsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public agentPromptValue[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="playSkillPrompt", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class playSkillPromptRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long id;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="playSkillPromptResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class playSkillPromptResponse {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="startDownloadSkillPrompt", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class startDownloadSkillPromptRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long id;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="startDownloadSkillPromptResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class startDownloadSkillPromptResponse {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="sendBroadcastMessage", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class sendBroadcastMessageRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string message;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="sendBroadcastMessageResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class sendBroadcastMessageResponse {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="sendSkillBroadcastMessage", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class sendSkillBroadcastMessageRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public userInfo skill;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string message;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="sendSkillBroadcastMessageResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class sendSkillBroadcastMessageResponse {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCRMForCallbackId", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getCRMForCallbackIdRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long id;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCRMForCallbackIdResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getCRMForCallbackIdResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public mapValue[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="startClick2Dial", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class startClick2DialRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string arg0;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="startClick2DialResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class startClick2DialResponse {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCallAttachedVariables", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getCallAttachedVariablesRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCallAttachedVariablesResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getCallAttachedVariablesResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public cavFullValue[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCAVFieldViews", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getCAVFieldViewsRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCAVFieldViewsResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getCAVFieldViewsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public cavViewFullValue[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setCallAttachedVariable", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class setCallAttachedVariableRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long id;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string value;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setCallAttachedVariableResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class setCallAttachedVariableResponse {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCrmFieldDataTypes", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getCrmFieldDataTypesRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCrmFieldDataTypesResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getCrmFieldDataTypesResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public crmFieldDataType[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setOption", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class setOptionRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string option;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string value;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setOptionResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class setOptionResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getOption", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getOptionRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string option;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getOptionResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getOptionResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getManualCallsConfig", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getManualCallsConfigRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getManualCallsConfigResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class getManualCallsConfigResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public manualCallsConfig @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setMute", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class setMuteRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool mute;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setMuteResponse", WrapperNamespace="http://scl.core.villa.quavanor.com/", IsWrapped=true)]
    public partial class setMuteResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
}
