namespace BelteRen.LanvoVio {
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getVersion", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getVersionRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string componentName;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getVersionResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getVersionResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="addListener", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class addListenerRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string name;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="addListenerResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class addListenerResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCurrentWebserver", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getCurrentWebserverRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCurrentWebserverResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getCurrentWebserverResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="removeListener", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class removeListenerRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string listenerId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="removeListenerResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class removeListenerResponse {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="checkEvent", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class checkEventRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string listenerId;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int timeout;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="checkEventResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class checkEventResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public @event @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="checkLocalTime", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class checkLocalTimeRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool initial;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="checkLocalTimeResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class checkLocalTimeResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public checkLocalTimeResult @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="cachedLogin", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class cachedLoginRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string password;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="acknowledgeNotice", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class acknowledgeNoticeRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long noticeid;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool accept;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="reconnect", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class reconnectRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool forced;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="login", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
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
    [MessageContract(WrapperName="loginAsync2", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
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
    [MessageContract(WrapperName="loginAsync3", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class loginAsync3Request {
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
        [MessageBodyMember(Namespace="", Order=5)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string integrationType;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="loginAsync", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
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
    [MessageContract(WrapperName="logout", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class logoutRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long reasonId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="logoutAndExit", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class logoutAndExitRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long reasonId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="changePassword", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class changePasswordRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string newPassword;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="cancelConference", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class cancelConferenceRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="addToConference", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class addToConferenceRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string callSessionId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="completeConference", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class completeConferenceRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="conferenceIn", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class conferenceInRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string numberToConference;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool isWarmTransfer;
        [MessageBodyMember(Namespace="", Order=2)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool checkDnc;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="leaveConference", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class leaveConferenceRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long dispositionId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="leaveConference2", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class leaveConference2Request {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long dispositionId;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long redialTimeout;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="leaveConference3", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class leaveConference3Request {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string dispositionCallId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="removeConferenceParticipant", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class removeConferenceParticipantRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string callSessionId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="createChatSession", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class createChatSessionRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="disconnectCall", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class disconnectCallRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="disconnectParkedcalls", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class disconnectParkedcallsRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string callSessionId;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool silent;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="finishCall", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class finishCallRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long disposition;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string comments;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="finishCall2", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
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
    [MessageContract(WrapperName="makeCall", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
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
    [MessageContract(WrapperName="recordCall", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class recordCallRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool flag;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="toggleHold", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class toggleHoldRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool flag;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="sendDTMF", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class sendDTMFRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int digit;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAgentPermissions", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getAgentPermissionsRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAgentPermissionsResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getAgentPermissionsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public agentPermission @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAgentStates", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getAgentStatesRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAgentStatesResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getAgentStatesResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public agentState[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAgentStateValues", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getAgentStateValuesRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAgentStateValuesResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getAgentStateValuesResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public agentStateValue[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAllSkills", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getAllSkillsRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAllSkillsResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getAllSkillsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public skillInfo[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSkillGroups", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getSkillGroupsRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSkillGroupsResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getSkillGroupsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public skillGroup[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAvailableSkills", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getAvailableSkillsRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAvailableSkillsResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getAvailableSkillsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public skillInfo[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setActiveSkills", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class setActiveSkillsRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<long>[] skills;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAvailableCampaigns", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getAvailableCampaignsRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAvailableCampaignsResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getAvailableCampaignsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public campaignInfo[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCampaigns", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getCampaignsRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCampaignsResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getCampaignsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public campaignInfo[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCampaignInfo", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getCampaignInfoRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long campaignId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCampaignInfoResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getCampaignInfoResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public campaignInfo @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAvailableAgents", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getAvailableAgentsRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAvailableAgentsResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getAvailableAgentsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public agentInfo[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAgentInfo", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getAgentInfoRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long agentId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAgentInfoResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getAgentInfoResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public agentInfo @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCampaignDispositions", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getCampaignDispositionsRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long campaignId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCampaignDispositionsResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getCampaignDispositionsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public dispositionValue[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCampaignDispositions2", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getCampaignDispositions2Request {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long campaignId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCampaignDispositions2Response", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getCampaignDispositions2Response {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public dispositionValue2[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getDispositionsInfo", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getDispositionsInfoRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long campaignId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getDispositionsInfoResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getDispositionsInfoResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public dispositionsInfo @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getReasonCodes", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getReasonCodesRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getReasonCodesResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getReasonCodesResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public reasonCodeValue[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getNotReadyReasonCodes", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getNotReadyReasonCodesRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getNotReadyReasonCodesResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getNotReadyReasonCodesResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public reasonCodeValue[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getStatus", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getStatusRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getStatusResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getStatusResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public agentBridgeStatus @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getUserDetails", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getUserDetailsRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getUserDetailsResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getUserDetailsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public userDetails @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="saveRecording", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class saveRecordingRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long voicemailId;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string path;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="playRecording", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class playRecordingRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long voicemailId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="removeRecording", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class removeRecordingRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long voicemailId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="stopPlayingRecording", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class stopPlayingRecordingRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="requestRecordings", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class requestRecordingsRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="resetGreeting", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class resetGreetingRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="uploadGreeting", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class uploadGreetingRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string arg0;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="acceptVoicemail", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class acceptVoicemailRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="rejectVoicemail", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class rejectVoicemailRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="deleteVoicemail", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class deleteVoicemailRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string comments;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="processVoicemail", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class processVoicemailRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string comments;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="saveVoicemail", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class saveVoicemailRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string path;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="playVoicemail", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class playVoicemailRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="stopAudioPlaying", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class stopAudioPlayingRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="resumeAudioPlaying", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class resumeAudioPlayingRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="pauseAudioPlaying", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class pauseAudioPlayingRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setAudioPlayingPosition", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class setAudioPlayingPositionRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int position;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="transferVoicemail", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class transferVoicemailRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string number;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setReadyState", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class setReadyStateRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long stateId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="updateReadyStateCommon", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class updateReadyStateCommonRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public readyStateValueCommon state;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setNotReadyState", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class setNotReadyStateRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long reasonId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="parkCall", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class parkCallRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="parkConferenceParticipant", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class parkConferenceParticipantRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string callSessionId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="retrieveCall", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class retrieveCallRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string callSessionId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="restartStation", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class restartStationRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="runVoiceConnectivityTest", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class runVoiceConnectivityTestRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="makeTestCall", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class makeTestCallRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="softphoneHangupPhone", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class softphoneHangupPhoneRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="softphonePickupPhone", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class softphonePickupPhoneRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSoftphoneInputDevices", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getSoftphoneInputDevicesRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSoftphoneInputDevicesResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getSoftphoneInputDevicesResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSoftphoneOutputDevices", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getSoftphoneOutputDevicesRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSoftphoneOutputDevicesResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getSoftphoneOutputDevicesResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSoftphoneDevices", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getSoftphoneDevicesRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSoftphoneDevicesResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getSoftphoneDevicesResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int>[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setSoftphoneDevices", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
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
    [MessageContract(WrapperName="getSoftphoneSpeakerVolume", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getSoftphoneSpeakerVolumeRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSoftphoneSpeakerVolumeResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getSoftphoneSpeakerVolumeResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setSoftphoneSpeakerVolume", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class setSoftphoneSpeakerVolumeRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int volume;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSoftphoneMicrophoneLevel", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getSoftphoneMicrophoneLevelRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSoftphoneMicrophoneLevelResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getSoftphoneMicrophoneLevelResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setSoftphoneMicrophoneLevel", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class setSoftphoneMicrophoneLevelRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int level;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setSoftphoneMicrophoneAgc", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class setSoftphoneMicrophoneAgcRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool agc;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSoftphoneMicrophoneAgc", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getSoftphoneMicrophoneAgcRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSoftphoneMicrophoneAgcResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getSoftphoneMicrophoneAgcResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="transferCall", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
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
        [MessageBodyMember(Namespace="", Order=5)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool checkDnc;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="transferCall2", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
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
    [MessageContract(WrapperName="completeTransfer", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class completeTransferRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="cancelTransfer", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class cancelTransferRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="makePreviewCall", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class makePreviewCallRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string number;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="skipPreviewCall", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class skipPreviewCallRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long dispositionId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="skipPreviewCall2", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class skipPreviewCall2Request {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long dispositionId;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long timeout;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getPreviewSkipDispositions", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getPreviewSkipDispositionsRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getPreviewSkipDispositionsResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getPreviewSkipDispositionsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public dispositionValue[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getPreviewSkipDispositions2", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getPreviewSkipDispositions2Request {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getPreviewSkipDispositions2Response", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getPreviewSkipDispositions2Response {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public dispositionValue2[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="endPreviewCall", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class endPreviewCallRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long dispositionId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="renewPreviewCall", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class renewPreviewCallRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long dispositionId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="continuePreview", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class continuePreviewRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long dispositionId;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool dialAgain;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCallbacks", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getCallbacksRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCallbacksResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getCallbacksResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public callbackInfo[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="addCallback", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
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
    [MessageContract(WrapperName="addCallback2", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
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
    [MessageContract(WrapperName="addCallback3", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class addCallback3Request {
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
        [MessageBodyMember(Namespace="", Order=4)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool associateCRMRecord;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="checkAndFilterCallback", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class checkAndFilterCallbackRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string number;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="checkAndFilterCallbackResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class checkAndFilterCallbackResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="removeCallback", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class removeCallbackRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long id;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="updateCallback", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class updateCallbackRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public callbackInfo info;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="snoozeCallback", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class snoozeCallbackRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long id;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long time;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="dismissCallback", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class dismissCallbackRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long id;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="resetRemindedCallback", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class resetRemindedCallbackRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long id;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="requestScript", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class requestScriptRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long campaignId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="requestScriptResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class requestScriptResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="requestWorksheet", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class requestWorksheetRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long campaignId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="requestWorksheetResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class requestWorksheetResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public questionValue[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="saveWorksheetAnswers", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class saveWorksheetAnswersRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public mapValue[] values;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getWorksheetAnswers", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getWorksheetAnswersRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getWorksheetAnswersResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getWorksheetAnswersResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public mapValue[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="updateWorksheetAnswers", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class updateWorksheetAnswersRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long id;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string answer;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="isWorksheetComplete", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class isWorksheetCompleteRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="isWorksheetCompleteResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class isWorksheetCompleteResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="hasWorksheet", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class hasWorksheetRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long campaignId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="hasWorksheetResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class hasWorksheetResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="requestConnectors", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class requestConnectorsRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long campaignId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="requestConnectorsResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class requestConnectorsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public connectorValue[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="processConnector", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class processConnectorRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long campaignId;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long connectorId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="openBrowser", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class openBrowserRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string url;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSpeedDials", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getSpeedDialsRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSpeedDialsResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getSpeedDialsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public speedDialInfo[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="addNumberToDnc", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class addNumberToDncRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string number;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="playFile", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class playFileRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string filename;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setSoftphoneAutoHungup", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class setSoftphoneAutoHungupRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool value;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSoftphoneAutoHungup", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getSoftphoneAutoHungupRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSoftphoneAutoHungupResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getSoftphoneAutoHungupResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="isAddressValid", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class isAddressValidRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string number;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="isAddressValidResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class isAddressValidResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="isSoftphoneAnswerRequired", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class isSoftphoneAnswerRequiredRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="isSoftphoneAnswerRequiredResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class isSoftphoneAnswerRequiredResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="makeAnswerOnHungup", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class makeAnswerOnHungupRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="rejectCall", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class rejectCallRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getLoggedUsers", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getLoggedUsersRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getLoggedUsersResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getLoggedUsersResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public userInfo[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="createChat", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class createChatRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="createChatResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class createChatResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="requestHelpChat", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class requestHelpChatRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="sendChatMessage", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class sendChatMessageRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string chatId;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string message;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="endChat", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class endChatRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string chatId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="exitChat", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class exitChatRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string chatId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="inviteUserToChat", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class inviteUserToChatRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string chatId;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public userInfo userInfo;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="processChatInvite", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class processChatInviteRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string chatId;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool accept;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="acceptChatRequest", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class acceptChatRequestRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string chatId;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="kickUserFromChat", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class kickUserFromChatRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string chatId;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public userInfo userInfo;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSelfInfo", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getSelfInfoRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSelfInfoResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getSelfInfoResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public userInfo @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="sendUserMessage", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class sendUserMessageRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public userInfo user;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string message;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setAudioPlayerVolume", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class setAudioPlayerVolumeRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public float volume;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAudioPlayerVolume", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getAudioPlayerVolumeRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAudioPlayerVolumeResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getAudioPlayerVolumeResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public float @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSkillPrompts", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getSkillPromptsRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getSkillPromptsResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getSkillPromptsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public agentPromptValue[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="playSkillPrompt", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class playSkillPromptRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long id;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="pauseSkillPrompt", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class pauseSkillPromptRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="stopSkillPrompt", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class stopSkillPromptRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="startDownloadSkillPrompt", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class startDownloadSkillPromptRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long id;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="cancelDownloadSkillPrompt", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class cancelDownloadSkillPromptRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="sendBroadcastMessage", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class sendBroadcastMessageRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string message;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="sendSkillBroadcastMessage", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class sendSkillBroadcastMessageRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public userInfo skill;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string message;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCRMForCallbackId", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getCRMForCallbackIdRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long id;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCRMForCallbackIdResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getCRMForCallbackIdResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public mapValue[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCRMMap", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getCRMMapRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCRMMapResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getCRMMapResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public mapValue[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="startClick2Dial", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class startClick2DialRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string arg0;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCallAttachedVariables", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getCallAttachedVariablesRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCallAttachedVariablesResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getCallAttachedVariablesResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public cavFullValue[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCAVFieldViews", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getCAVFieldViewsRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCAVFieldViewsResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getCAVFieldViewsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public cavViewFullValue[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getForceCavView", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getForceCavViewRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getForceCavViewResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getForceCavViewResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setCallAttachedVariable", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class setCallAttachedVariableRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long id;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string value;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCrmFieldDataTypes", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getCrmFieldDataTypesRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCrmFieldDataTypesResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getCrmFieldDataTypesResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public crmFieldDataType[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setOption", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class setOptionRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string option;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string value;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getOption", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getOptionRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string option;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getOptionResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getOptionResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getManualCallsConfig", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getManualCallsConfigRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getManualCallsConfigResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getManualCallsConfigResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public manualCallsConfig @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="setMute", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class setMuteRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool mute;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAddressType", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getAddressTypeRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string number;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getAddressTypeResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getAddressTypeResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="answerLiveCallback", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class answerLiveCallbackRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="rejectLiveCallback", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class rejectLiveCallbackRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="sendHttpServerMesssage", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class sendHttpServerMesssageRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string message;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="checkCanMakeCallsTo", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class checkCanMakeCallsToRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int type;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="checkCanMakeCallsToResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class checkCanMakeCallsToResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="checkCanCreateConferenceWith", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class checkCanCreateConferenceWithRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int type;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="checkCanCreateConferenceWithResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class checkCanCreateConferenceWithResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="checkCanTransferTo", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class checkCanTransferToRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int type;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="checkCanTransferToResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class checkCanTransferToResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="checkCanMakeCallsToAddressType", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class checkCanMakeCallsToAddressTypeRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string addressType;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="checkCanMakeCallsToAddressTypeResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class checkCanMakeCallsToAddressTypeResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="checkCanCreateConferenceWithAddressType", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class checkCanCreateConferenceWithAddressTypeRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string addressType;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="checkCanCreateConferenceWithAddressTypeResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class checkCanCreateConferenceWithAddressTypeResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="checkCanTransferToAddressType", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class checkCanTransferToAddressTypeRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string addressType;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="checkCanTransferToAddressTypeResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class checkCanTransferToAddressTypeResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCrmRecords", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getCrmRecordsRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long[] ids;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCrmRecordsResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getCrmRecordsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public crmRecord[] @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCrmRecord", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getCrmRecordRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long id;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getCrmRecordResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class getCrmRecordResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public crmRecord @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="addCrmRecord", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class addCrmRecordRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public crmRecord crmRecord;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="addCrmRecordResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class addCrmRecordResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public crmRecord @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="updateCrmRecord", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class updateCrmRecordRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public crmRecord crmRecord;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="updateCrmRecordResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class updateCrmRecordResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public crmRecord @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="removeCrmRecord", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class removeCrmRecordRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public long id;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="lookupCrmRecords", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class lookupCrmRecordsRequest {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string number;
        [MessageBodyMember(Namespace="", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public mapValue[] criteria;
        [MessageBodyMember(Namespace="", Order=2)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public lookupCursor lookupCursor;
        [MessageBodyMember(Namespace="", Order=3)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int limit;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="lookupCrmRecordsResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class lookupCrmRecordsResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public crmRecordLookupResult @return;
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="isE164Enabled", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class isE164EnabledRequest {
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="isE164EnabledResponse", WrapperNamespace="urn:agent_v2.agent.api.quavanor.com", IsWrapped=true)]
    public partial class isE164EnabledResponse {
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool @return;
    }
}
