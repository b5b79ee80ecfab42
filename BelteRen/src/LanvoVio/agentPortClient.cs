namespace BelteRen.LanvoVio {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class agentPortClient : System.ServiceModel.ClientBase<agentPort>, agentPort {
        
        public agentPortClient() {
        }
        
        public agentPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public agentPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public agentPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public agentPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getVersionResponse agentPort.getVersion(getVersionRequest request) {
            return base.Channel.getVersion(request);
        }
        
        public string getVersion(string componentName) {
            getVersionRequest inValue = new getVersionRequest();
            inValue.componentName = componentName;
            getVersionResponse retVal = ((agentPort)(this)).getVersion(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addListenerResponse agentPort.addListener(addListenerRequest request) {
            return base.Channel.addListener(request);
        }
        
        public string addListener(string name) {
            addListenerRequest inValue = new addListenerRequest();
            inValue.name = name;
            addListenerResponse retVal = ((agentPort)(this)).addListener(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCurrentWebserverResponse agentPort.getCurrentWebserver(getCurrentWebserverRequest request) {
            return base.Channel.getCurrentWebserver(request);
        }
        
        public string getCurrentWebserver() {
            getCurrentWebserverRequest inValue = new getCurrentWebserverRequest();
            getCurrentWebserverResponse retVal = ((agentPort)(this)).getCurrentWebserver(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.removeListener(removeListenerRequest request) {
            return base.Channel.removeListener(request);
        }
        
        public void removeListener(string listenerId) {
            removeListenerRequest inValue = new removeListenerRequest();
            inValue.listenerId = listenerId;
            ((agentPort)(this)).removeListener(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkEventResponse agentPort.checkEvent(checkEventRequest request) {
            return base.Channel.checkEvent(request);
        }
        
        public @event checkEvent(string listenerId, int timeout) {
            checkEventRequest inValue = new checkEventRequest();
            inValue.listenerId = listenerId;
            inValue.timeout = timeout;
            checkEventResponse retVal = ((agentPort)(this)).checkEvent(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkLocalTimeResponse agentPort.checkLocalTime(checkLocalTimeRequest request) {
            return base.Channel.checkLocalTime(request);
        }
        
        public checkLocalTimeResult checkLocalTime(bool initial) {
            checkLocalTimeRequest inValue = new checkLocalTimeRequest();
            inValue.initial = initial;
            checkLocalTimeResponse retVal = ((agentPort)(this)).checkLocalTime(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.cachedLogin(cachedLoginRequest request) {
            return base.Channel.cachedLogin(request);
        }
        
        public void cachedLogin(string password) {
            cachedLoginRequest inValue = new cachedLoginRequest();
            inValue.password = password;
            ((agentPort)(this)).cachedLogin(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.acknowledgeNotice(acknowledgeNoticeRequest request) {
            return base.Channel.acknowledgeNotice(request);
        }
        
        public void acknowledgeNotice(long noticeid, bool accept) {
            acknowledgeNoticeRequest inValue = new acknowledgeNoticeRequest();
            inValue.noticeid = noticeid;
            inValue.accept = accept;
            ((agentPort)(this)).acknowledgeNotice(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.reconnect(reconnectRequest request) {
            return base.Channel.reconnect(request);
        }
        
        public void reconnect(bool forced) {
            reconnectRequest inValue = new reconnectRequest();
            inValue.forced = forced;
            ((agentPort)(this)).reconnect(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.login(loginRequest request) {
            return base.Channel.login(request);
        }
        
        public void login(string userName, string password, string stationId, string stationType) {
            loginRequest inValue = new loginRequest();
            inValue.userName = userName;
            inValue.password = password;
            inValue.stationId = stationId;
            inValue.stationType = stationType;
            ((agentPort)(this)).login(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.loginAsync2(loginAsync2Request request) {
            return base.Channel.loginAsync2(request);
        }
        
        public void loginAsync2(string userName, string password, string stationId, string stationType, bool force) {
            loginAsync2Request inValue = new loginAsync2Request();
            inValue.userName = userName;
            inValue.password = password;
            inValue.stationId = stationId;
            inValue.stationType = stationType;
            inValue.force = force;
            ((agentPort)(this)).loginAsync2(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.loginAsync3(loginAsync3Request request) {
            return base.Channel.loginAsync3(request);
        }
        
        public void loginAsync3(string userName, string password, string stationId, string stationType, bool force, string integrationType) {
            loginAsync3Request inValue = new loginAsync3Request();
            inValue.userName = userName;
            inValue.password = password;
            inValue.stationId = stationId;
            inValue.stationType = stationType;
            inValue.force = force;
            inValue.integrationType = integrationType;
            ((agentPort)(this)).loginAsync3(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.loginAsync(loginAsyncRequest request) {
            return base.Channel.loginAsync(request);
        }
        
        public void loginAsync(string userName, string password, string stationId, string stationType) {
            loginAsyncRequest inValue = new loginAsyncRequest();
            inValue.userName = userName;
            inValue.password = password;
            inValue.stationId = stationId;
            inValue.stationType = stationType;
            ((agentPort)(this)).loginAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.logout(logoutRequest request) {
            return base.Channel.logout(request);
        }
        
        public void logout(long reasonId) {
            logoutRequest inValue = new logoutRequest();
            inValue.reasonId = reasonId;
            ((agentPort)(this)).logout(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.logoutAndExit(logoutAndExitRequest request) {
            return base.Channel.logoutAndExit(request);
        }
        
        public void logoutAndExit(long reasonId) {
            logoutAndExitRequest inValue = new logoutAndExitRequest();
            inValue.reasonId = reasonId;
            ((agentPort)(this)).logoutAndExit(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.changePassword(changePasswordRequest request) {
            return base.Channel.changePassword(request);
        }
        
        public void changePassword(string newPassword) {
            changePasswordRequest inValue = new changePasswordRequest();
            inValue.newPassword = newPassword;
            ((agentPort)(this)).changePassword(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.cancelConference(cancelConferenceRequest request) {
            return base.Channel.cancelConference(request);
        }
        
        public void cancelConference() {
            cancelConferenceRequest inValue = new cancelConferenceRequest();
            ((agentPort)(this)).cancelConference(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.addToConference(addToConferenceRequest request) {
            return base.Channel.addToConference(request);
        }
        
        public void addToConference(string callSessionId) {
            addToConferenceRequest inValue = new addToConferenceRequest();
            inValue.callSessionId = callSessionId;
            ((agentPort)(this)).addToConference(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.completeConference(completeConferenceRequest request) {
            return base.Channel.completeConference(request);
        }
        
        public void completeConference() {
            completeConferenceRequest inValue = new completeConferenceRequest();
            ((agentPort)(this)).completeConference(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.conferenceIn(conferenceInRequest request) {
            return base.Channel.conferenceIn(request);
        }
        
        public void conferenceIn(string numberToConference, bool isWarmTransfer, bool checkDnc) {
            conferenceInRequest inValue = new conferenceInRequest();
            inValue.numberToConference = numberToConference;
            inValue.isWarmTransfer = isWarmTransfer;
            inValue.checkDnc = checkDnc;
            ((agentPort)(this)).conferenceIn(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.leaveConference(leaveConferenceRequest request) {
            return base.Channel.leaveConference(request);
        }
        
        public void leaveConference(long dispositionId) {
            leaveConferenceRequest inValue = new leaveConferenceRequest();
            inValue.dispositionId = dispositionId;
            ((agentPort)(this)).leaveConference(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.leaveConference2(leaveConference2Request request) {
            return base.Channel.leaveConference2(request);
        }
        
        public void leaveConference2(long dispositionId, long redialTimeout) {
            leaveConference2Request inValue = new leaveConference2Request();
            inValue.dispositionId = dispositionId;
            inValue.redialTimeout = redialTimeout;
            ((agentPort)(this)).leaveConference2(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.leaveConference3(leaveConference3Request request) {
            return base.Channel.leaveConference3(request);
        }
        
        public void leaveConference3(string dispositionCallId) {
            leaveConference3Request inValue = new leaveConference3Request();
            inValue.dispositionCallId = dispositionCallId;
            ((agentPort)(this)).leaveConference3(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.removeConferenceParticipant(removeConferenceParticipantRequest request) {
            return base.Channel.removeConferenceParticipant(request);
        }
        
        public void removeConferenceParticipant(string callSessionId) {
            removeConferenceParticipantRequest inValue = new removeConferenceParticipantRequest();
            inValue.callSessionId = callSessionId;
            ((agentPort)(this)).removeConferenceParticipant(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.createChatSession(createChatSessionRequest request) {
            return base.Channel.createChatSession(request);
        }
        
        public void createChatSession() {
            createChatSessionRequest inValue = new createChatSessionRequest();
            ((agentPort)(this)).createChatSession(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.disconnectCall(disconnectCallRequest request) {
            return base.Channel.disconnectCall(request);
        }
        
        public void disconnectCall() {
            disconnectCallRequest inValue = new disconnectCallRequest();
            ((agentPort)(this)).disconnectCall(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.disconnectParkedcalls(disconnectParkedcallsRequest request) {
            return base.Channel.disconnectParkedcalls(request);
        }
        
        public void disconnectParkedcalls(string callSessionId, bool silent) {
            disconnectParkedcallsRequest inValue = new disconnectParkedcallsRequest();
            inValue.callSessionId = callSessionId;
            inValue.silent = silent;
            ((agentPort)(this)).disconnectParkedcalls(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.finishCall(finishCallRequest request) {
            return base.Channel.finishCall(request);
        }
        
        public void finishCall(long disposition, string comments) {
            finishCallRequest inValue = new finishCallRequest();
            inValue.disposition = disposition;
            inValue.comments = comments;
            ((agentPort)(this)).finishCall(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.finishCall2(finishCall2Request request) {
            return base.Channel.finishCall2(request);
        }
        
        public void finishCall2(long disposition, string comments, long timeout) {
            finishCall2Request inValue = new finishCall2Request();
            inValue.disposition = disposition;
            inValue.comments = comments;
            inValue.timeout = timeout;
            ((agentPort)(this)).finishCall2(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.makeCall(makeCallRequest request) {
            return base.Channel.makeCall(request);
        }
        
        public void makeCall(string number, long campaignId, bool checkDnc, long callbackId) {
            makeCallRequest inValue = new makeCallRequest();
            inValue.number = number;
            inValue.campaignId = campaignId;
            inValue.checkDnc = checkDnc;
            inValue.callbackId = callbackId;
            ((agentPort)(this)).makeCall(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.recordCall(recordCallRequest request) {
            return base.Channel.recordCall(request);
        }
        
        public void recordCall(bool flag) {
            recordCallRequest inValue = new recordCallRequest();
            inValue.flag = flag;
            ((agentPort)(this)).recordCall(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.toggleHold(toggleHoldRequest request) {
            return base.Channel.toggleHold(request);
        }
        
        public void toggleHold(bool flag) {
            toggleHoldRequest inValue = new toggleHoldRequest();
            inValue.flag = flag;
            ((agentPort)(this)).toggleHold(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.sendDTMF(sendDTMFRequest request) {
            return base.Channel.sendDTMF(request);
        }
        
        public void sendDTMF(int digit) {
            sendDTMFRequest inValue = new sendDTMFRequest();
            inValue.digit = digit;
            ((agentPort)(this)).sendDTMF(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAgentPermissionsResponse agentPort.getAgentPermissions(getAgentPermissionsRequest request) {
            return base.Channel.getAgentPermissions(request);
        }
        
        public agentPermission getAgentPermissions() {
            getAgentPermissionsRequest inValue = new getAgentPermissionsRequest();
            getAgentPermissionsResponse retVal = ((agentPort)(this)).getAgentPermissions(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAgentStatesResponse agentPort.getAgentStates(getAgentStatesRequest request) {
            return base.Channel.getAgentStates(request);
        }
        
        public agentState[] getAgentStates() {
            getAgentStatesRequest inValue = new getAgentStatesRequest();
            getAgentStatesResponse retVal = ((agentPort)(this)).getAgentStates(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAgentStateValuesResponse agentPort.getAgentStateValues(getAgentStateValuesRequest request) {
            return base.Channel.getAgentStateValues(request);
        }
        
        public agentStateValue[] getAgentStateValues() {
            getAgentStateValuesRequest inValue = new getAgentStateValuesRequest();
            getAgentStateValuesResponse retVal = ((agentPort)(this)).getAgentStateValues(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAllSkillsResponse agentPort.getAllSkills(getAllSkillsRequest request) {
            return base.Channel.getAllSkills(request);
        }
        
        public skillInfo[] getAllSkills() {
            getAllSkillsRequest inValue = new getAllSkillsRequest();
            getAllSkillsResponse retVal = ((agentPort)(this)).getAllSkills(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSkillGroupsResponse agentPort.getSkillGroups(getSkillGroupsRequest request) {
            return base.Channel.getSkillGroups(request);
        }
        
        public skillGroup[] getSkillGroups() {
            getSkillGroupsRequest inValue = new getSkillGroupsRequest();
            getSkillGroupsResponse retVal = ((agentPort)(this)).getSkillGroups(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAvailableSkillsResponse agentPort.getAvailableSkills(getAvailableSkillsRequest request) {
            return base.Channel.getAvailableSkills(request);
        }
        
        public skillInfo[] getAvailableSkills() {
            getAvailableSkillsRequest inValue = new getAvailableSkillsRequest();
            getAvailableSkillsResponse retVal = ((agentPort)(this)).getAvailableSkills(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.setActiveSkills(setActiveSkillsRequest request) {
            return base.Channel.setActiveSkills(request);
        }
        
        public void setActiveSkills(System.Nullable<long>[] skills) {
            setActiveSkillsRequest inValue = new setActiveSkillsRequest();
            inValue.skills = skills;
            ((agentPort)(this)).setActiveSkills(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAvailableCampaignsResponse agentPort.getAvailableCampaigns(getAvailableCampaignsRequest request) {
            return base.Channel.getAvailableCampaigns(request);
        }
        
        public campaignInfo[] getAvailableCampaigns() {
            getAvailableCampaignsRequest inValue = new getAvailableCampaignsRequest();
            getAvailableCampaignsResponse retVal = ((agentPort)(this)).getAvailableCampaigns(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCampaignsResponse agentPort.getCampaigns(getCampaignsRequest request) {
            return base.Channel.getCampaigns(request);
        }
        
        public campaignInfo[] getCampaigns() {
            getCampaignsRequest inValue = new getCampaignsRequest();
            getCampaignsResponse retVal = ((agentPort)(this)).getCampaigns(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCampaignInfoResponse agentPort.getCampaignInfo(getCampaignInfoRequest request) {
            return base.Channel.getCampaignInfo(request);
        }
        
        public campaignInfo getCampaignInfo(long campaignId) {
            getCampaignInfoRequest inValue = new getCampaignInfoRequest();
            inValue.campaignId = campaignId;
            getCampaignInfoResponse retVal = ((agentPort)(this)).getCampaignInfo(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAvailableAgentsResponse agentPort.getAvailableAgents(getAvailableAgentsRequest request) {
            return base.Channel.getAvailableAgents(request);
        }
        
        public agentInfo[] getAvailableAgents() {
            getAvailableAgentsRequest inValue = new getAvailableAgentsRequest();
            getAvailableAgentsResponse retVal = ((agentPort)(this)).getAvailableAgents(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAgentInfoResponse agentPort.getAgentInfo(getAgentInfoRequest request) {
            return base.Channel.getAgentInfo(request);
        }
        
        public agentInfo getAgentInfo(long agentId) {
            getAgentInfoRequest inValue = new getAgentInfoRequest();
            inValue.agentId = agentId;
            getAgentInfoResponse retVal = ((agentPort)(this)).getAgentInfo(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCampaignDispositionsResponse agentPort.getCampaignDispositions(getCampaignDispositionsRequest request) {
            return base.Channel.getCampaignDispositions(request);
        }
        
        public dispositionValue[] getCampaignDispositions(long campaignId) {
            getCampaignDispositionsRequest inValue = new getCampaignDispositionsRequest();
            inValue.campaignId = campaignId;
            getCampaignDispositionsResponse retVal = ((agentPort)(this)).getCampaignDispositions(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCampaignDispositions2Response agentPort.getCampaignDispositions2(getCampaignDispositions2Request request) {
            return base.Channel.getCampaignDispositions2(request);
        }
        
        public dispositionValue2[] getCampaignDispositions2(long campaignId) {
            getCampaignDispositions2Request inValue = new getCampaignDispositions2Request();
            inValue.campaignId = campaignId;
            getCampaignDispositions2Response retVal = ((agentPort)(this)).getCampaignDispositions2(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDispositionsInfoResponse agentPort.getDispositionsInfo(getDispositionsInfoRequest request) {
            return base.Channel.getDispositionsInfo(request);
        }
        
        public dispositionsInfo getDispositionsInfo(long campaignId) {
            getDispositionsInfoRequest inValue = new getDispositionsInfoRequest();
            inValue.campaignId = campaignId;
            getDispositionsInfoResponse retVal = ((agentPort)(this)).getDispositionsInfo(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getReasonCodesResponse agentPort.getReasonCodes(getReasonCodesRequest request) {
            return base.Channel.getReasonCodes(request);
        }
        
        public reasonCodeValue[] getReasonCodes() {
            getReasonCodesRequest inValue = new getReasonCodesRequest();
            getReasonCodesResponse retVal = ((agentPort)(this)).getReasonCodes(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getNotReadyReasonCodesResponse agentPort.getNotReadyReasonCodes(getNotReadyReasonCodesRequest request) {
            return base.Channel.getNotReadyReasonCodes(request);
        }
        
        public reasonCodeValue[] getNotReadyReasonCodes() {
            getNotReadyReasonCodesRequest inValue = new getNotReadyReasonCodesRequest();
            getNotReadyReasonCodesResponse retVal = ((agentPort)(this)).getNotReadyReasonCodes(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getStatusResponse agentPort.getStatus(getStatusRequest request) {
            return base.Channel.getStatus(request);
        }
        
        public agentBridgeStatus getStatus() {
            getStatusRequest inValue = new getStatusRequest();
            getStatusResponse retVal = ((agentPort)(this)).getStatus(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getUserDetailsResponse agentPort.getUserDetails(getUserDetailsRequest request) {
            return base.Channel.getUserDetails(request);
        }
        
        public userDetails getUserDetails() {
            getUserDetailsRequest inValue = new getUserDetailsRequest();
            getUserDetailsResponse retVal = ((agentPort)(this)).getUserDetails(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.saveRecording(saveRecordingRequest request) {
            return base.Channel.saveRecording(request);
        }
        
        public void saveRecording(long voicemailId, string path) {
            saveRecordingRequest inValue = new saveRecordingRequest();
            inValue.voicemailId = voicemailId;
            inValue.path = path;
            ((agentPort)(this)).saveRecording(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.playRecording(playRecordingRequest request) {
            return base.Channel.playRecording(request);
        }
        
        public void playRecording(long voicemailId) {
            playRecordingRequest inValue = new playRecordingRequest();
            inValue.voicemailId = voicemailId;
            ((agentPort)(this)).playRecording(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.removeRecording(removeRecordingRequest request) {
            return base.Channel.removeRecording(request);
        }
        
        public void removeRecording(long voicemailId) {
            removeRecordingRequest inValue = new removeRecordingRequest();
            inValue.voicemailId = voicemailId;
            ((agentPort)(this)).removeRecording(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.stopPlayingRecording(stopPlayingRecordingRequest request) {
            return base.Channel.stopPlayingRecording(request);
        }
        
        public void stopPlayingRecording() {
            stopPlayingRecordingRequest inValue = new stopPlayingRecordingRequest();
            ((agentPort)(this)).stopPlayingRecording(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.requestRecordings(requestRecordingsRequest request) {
            return base.Channel.requestRecordings(request);
        }
        
        public void requestRecordings() {
            requestRecordingsRequest inValue = new requestRecordingsRequest();
            ((agentPort)(this)).requestRecordings(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.resetGreeting(resetGreetingRequest request) {
            return base.Channel.resetGreeting(request);
        }
        
        public void resetGreeting() {
            resetGreetingRequest inValue = new resetGreetingRequest();
            ((agentPort)(this)).resetGreeting(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.uploadGreeting(uploadGreetingRequest request) {
            return base.Channel.uploadGreeting(request);
        }
        
        public void uploadGreeting(string arg0) {
            uploadGreetingRequest inValue = new uploadGreetingRequest();
            inValue.arg0 = arg0;
            ((agentPort)(this)).uploadGreeting(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.acceptVoicemail(acceptVoicemailRequest request) {
            return base.Channel.acceptVoicemail(request);
        }
        
        public void acceptVoicemail() {
            acceptVoicemailRequest inValue = new acceptVoicemailRequest();
            ((agentPort)(this)).acceptVoicemail(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.rejectVoicemail(rejectVoicemailRequest request) {
            return base.Channel.rejectVoicemail(request);
        }
        
        public void rejectVoicemail() {
            rejectVoicemailRequest inValue = new rejectVoicemailRequest();
            ((agentPort)(this)).rejectVoicemail(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.deleteVoicemail(deleteVoicemailRequest request) {
            return base.Channel.deleteVoicemail(request);
        }
        
        public void deleteVoicemail(string comments) {
            deleteVoicemailRequest inValue = new deleteVoicemailRequest();
            inValue.comments = comments;
            ((agentPort)(this)).deleteVoicemail(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.processVoicemail(processVoicemailRequest request) {
            return base.Channel.processVoicemail(request);
        }
        
        public void processVoicemail(string comments) {
            processVoicemailRequest inValue = new processVoicemailRequest();
            inValue.comments = comments;
            ((agentPort)(this)).processVoicemail(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.saveVoicemail(saveVoicemailRequest request) {
            return base.Channel.saveVoicemail(request);
        }
        
        public void saveVoicemail(string path) {
            saveVoicemailRequest inValue = new saveVoicemailRequest();
            inValue.path = path;
            ((agentPort)(this)).saveVoicemail(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.playVoicemail(playVoicemailRequest request) {
            return base.Channel.playVoicemail(request);
        }
        
        public void playVoicemail() {
            playVoicemailRequest inValue = new playVoicemailRequest();
            ((agentPort)(this)).playVoicemail(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.stopAudioPlaying(stopAudioPlayingRequest request) {
            return base.Channel.stopAudioPlaying(request);
        }
        
        public void stopAudioPlaying() {
            stopAudioPlayingRequest inValue = new stopAudioPlayingRequest();
            ((agentPort)(this)).stopAudioPlaying(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.resumeAudioPlaying(resumeAudioPlayingRequest request) {
            return base.Channel.resumeAudioPlaying(request);
        }
        
        public void resumeAudioPlaying() {
            resumeAudioPlayingRequest inValue = new resumeAudioPlayingRequest();
            ((agentPort)(this)).resumeAudioPlaying(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.pauseAudioPlaying(pauseAudioPlayingRequest request) {
            return base.Channel.pauseAudioPlaying(request);
        }
        
        public void pauseAudioPlaying() {
            pauseAudioPlayingRequest inValue = new pauseAudioPlayingRequest();
            ((agentPort)(this)).pauseAudioPlaying(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.setAudioPlayingPosition(setAudioPlayingPositionRequest request) {
            return base.Channel.setAudioPlayingPosition(request);
        }
        
        public void setAudioPlayingPosition(int position) {
            setAudioPlayingPositionRequest inValue = new setAudioPlayingPositionRequest();
            inValue.position = position;
            ((agentPort)(this)).setAudioPlayingPosition(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.transferVoicemail(transferVoicemailRequest request) {
            return base.Channel.transferVoicemail(request);
        }
        
        public void transferVoicemail(string number) {
            transferVoicemailRequest inValue = new transferVoicemailRequest();
            inValue.number = number;
            ((agentPort)(this)).transferVoicemail(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.setReadyState(setReadyStateRequest request) {
            return base.Channel.setReadyState(request);
        }
        
        public void setReadyState(long stateId) {
            setReadyStateRequest inValue = new setReadyStateRequest();
            inValue.stateId = stateId;
            ((agentPort)(this)).setReadyState(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.updateReadyStateCommon(updateReadyStateCommonRequest request) {
            return base.Channel.updateReadyStateCommon(request);
        }
        
        public void updateReadyStateCommon(readyStateValueCommon state) {
            updateReadyStateCommonRequest inValue = new updateReadyStateCommonRequest();
            inValue.state = state;
            ((agentPort)(this)).updateReadyStateCommon(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.setNotReadyState(setNotReadyStateRequest request) {
            return base.Channel.setNotReadyState(request);
        }
        
        public void setNotReadyState(long reasonId) {
            setNotReadyStateRequest inValue = new setNotReadyStateRequest();
            inValue.reasonId = reasonId;
            ((agentPort)(this)).setNotReadyState(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.parkCall(parkCallRequest request) {
            return base.Channel.parkCall(request);
        }
        
        public void parkCall() {
            parkCallRequest inValue = new parkCallRequest();
            ((agentPort)(this)).parkCall(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.parkConferenceParticipant(parkConferenceParticipantRequest request) {
            return base.Channel.parkConferenceParticipant(request);
        }
        
        public void parkConferenceParticipant(string callSessionId) {
            parkConferenceParticipantRequest inValue = new parkConferenceParticipantRequest();
            inValue.callSessionId = callSessionId;
            ((agentPort)(this)).parkConferenceParticipant(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.retrieveCall(retrieveCallRequest request) {
            return base.Channel.retrieveCall(request);
        }
        
        public void retrieveCall(string callSessionId) {
            retrieveCallRequest inValue = new retrieveCallRequest();
            inValue.callSessionId = callSessionId;
            ((agentPort)(this)).retrieveCall(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.restartStation(restartStationRequest request) {
            return base.Channel.restartStation(request);
        }
        
        public void restartStation() {
            restartStationRequest inValue = new restartStationRequest();
            ((agentPort)(this)).restartStation(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.runVoiceConnectivityTest(runVoiceConnectivityTestRequest request) {
            return base.Channel.runVoiceConnectivityTest(request);
        }
        
        public void runVoiceConnectivityTest() {
            runVoiceConnectivityTestRequest inValue = new runVoiceConnectivityTestRequest();
            ((agentPort)(this)).runVoiceConnectivityTest(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.makeTestCall(makeTestCallRequest request) {
            return base.Channel.makeTestCall(request);
        }
        
        public void makeTestCall() {
            makeTestCallRequest inValue = new makeTestCallRequest();
            ((agentPort)(this)).makeTestCall(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.softphoneHangupPhone(softphoneHangupPhoneRequest request) {
            return base.Channel.softphoneHangupPhone(request);
        }
        
        public void softphoneHangupPhone() {
            softphoneHangupPhoneRequest inValue = new softphoneHangupPhoneRequest();
            ((agentPort)(this)).softphoneHangupPhone(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.softphonePickupPhone(softphonePickupPhoneRequest request) {
            return base.Channel.softphonePickupPhone(request);
        }
        
        public void softphonePickupPhone() {
            softphonePickupPhoneRequest inValue = new softphonePickupPhoneRequest();
            ((agentPort)(this)).softphonePickupPhone(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSoftphoneInputDevicesResponse agentPort.getSoftphoneInputDevices(getSoftphoneInputDevicesRequest request) {
            return base.Channel.getSoftphoneInputDevices(request);
        }
        
        public string[] getSoftphoneInputDevices() {
            getSoftphoneInputDevicesRequest inValue = new getSoftphoneInputDevicesRequest();
            getSoftphoneInputDevicesResponse retVal = ((agentPort)(this)).getSoftphoneInputDevices(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSoftphoneOutputDevicesResponse agentPort.getSoftphoneOutputDevices(getSoftphoneOutputDevicesRequest request) {
            return base.Channel.getSoftphoneOutputDevices(request);
        }
        
        public string[] getSoftphoneOutputDevices() {
            getSoftphoneOutputDevicesRequest inValue = new getSoftphoneOutputDevicesRequest();
            getSoftphoneOutputDevicesResponse retVal = ((agentPort)(this)).getSoftphoneOutputDevices(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSoftphoneDevicesResponse agentPort.getSoftphoneDevices(getSoftphoneDevicesRequest request) {
            return base.Channel.getSoftphoneDevices(request);
        }
        
        public System.Nullable<int>[] getSoftphoneDevices() {
            getSoftphoneDevicesRequest inValue = new getSoftphoneDevicesRequest();
            getSoftphoneDevicesResponse retVal = ((agentPort)(this)).getSoftphoneDevices(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.setSoftphoneDevices(setSoftphoneDevicesRequest request) {
            return base.Channel.setSoftphoneDevices(request);
        }
        
        public void setSoftphoneDevices(int ringDevice, int speakerDevice, int microphoneDevice, bool micAgc) {
            setSoftphoneDevicesRequest inValue = new setSoftphoneDevicesRequest();
            inValue.ringDevice = ringDevice;
            inValue.speakerDevice = speakerDevice;
            inValue.microphoneDevice = microphoneDevice;
            inValue.micAgc = micAgc;
            ((agentPort)(this)).setSoftphoneDevices(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSoftphoneSpeakerVolumeResponse agentPort.getSoftphoneSpeakerVolume(getSoftphoneSpeakerVolumeRequest request) {
            return base.Channel.getSoftphoneSpeakerVolume(request);
        }
        
        public int getSoftphoneSpeakerVolume() {
            getSoftphoneSpeakerVolumeRequest inValue = new getSoftphoneSpeakerVolumeRequest();
            getSoftphoneSpeakerVolumeResponse retVal = ((agentPort)(this)).getSoftphoneSpeakerVolume(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.setSoftphoneSpeakerVolume(setSoftphoneSpeakerVolumeRequest request) {
            return base.Channel.setSoftphoneSpeakerVolume(request);
        }
        
        public void setSoftphoneSpeakerVolume(int volume) {
            setSoftphoneSpeakerVolumeRequest inValue = new setSoftphoneSpeakerVolumeRequest();
            inValue.volume = volume;
            ((agentPort)(this)).setSoftphoneSpeakerVolume(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSoftphoneMicrophoneLevelResponse agentPort.getSoftphoneMicrophoneLevel(getSoftphoneMicrophoneLevelRequest request) {
            return base.Channel.getSoftphoneMicrophoneLevel(request);
        }
        
        public int getSoftphoneMicrophoneLevel() {
            getSoftphoneMicrophoneLevelRequest inValue = new getSoftphoneMicrophoneLevelRequest();
            getSoftphoneMicrophoneLevelResponse retVal = ((agentPort)(this)).getSoftphoneMicrophoneLevel(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.setSoftphoneMicrophoneLevel(setSoftphoneMicrophoneLevelRequest request) {
            return base.Channel.setSoftphoneMicrophoneLevel(request);
        }
        
        public void setSoftphoneMicrophoneLevel(int level) {
            setSoftphoneMicrophoneLevelRequest inValue = new setSoftphoneMicrophoneLevelRequest();
            inValue.level = level;
            ((agentPort)(this)).setSoftphoneMicrophoneLevel(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.setSoftphoneMicrophoneAgc(setSoftphoneMicrophoneAgcRequest request) {
            return base.Channel.setSoftphoneMicrophoneAgc(request);
        }
        
        public void setSoftphoneMicrophoneAgc(bool agc) {
            setSoftphoneMicrophoneAgcRequest inValue = new setSoftphoneMicrophoneAgcRequest();
            inValue.agc = agc;
            ((agentPort)(this)).setSoftphoneMicrophoneAgc(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSoftphoneMicrophoneAgcResponse agentPort.getSoftphoneMicrophoneAgc(getSoftphoneMicrophoneAgcRequest request) {
            return base.Channel.getSoftphoneMicrophoneAgc(request);
        }
        
        public bool getSoftphoneMicrophoneAgc() {
            getSoftphoneMicrophoneAgcRequest inValue = new getSoftphoneMicrophoneAgcRequest();
            getSoftphoneMicrophoneAgcResponse retVal = ((agentPort)(this)).getSoftphoneMicrophoneAgc(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.transferCall(transferCallRequest request) {
            return base.Channel.transferCall(request);
        }
        
        public void transferCall(string callSessionId, string number, int timeout, long dispositionId, bool warm, bool checkDnc) {
            transferCallRequest inValue = new transferCallRequest();
            inValue.callSessionId = callSessionId;
            inValue.number = number;
            inValue.timeout = timeout;
            inValue.dispositionId = dispositionId;
            inValue.warm = warm;
            inValue.checkDnc = checkDnc;
            ((agentPort)(this)).transferCall(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.transferCall2(transferCall2Request request) {
            return base.Channel.transferCall2(request);
        }
        
        public void transferCall2(string callSessionId, string number, int timeout, long dispositionId, bool warm, long redialTimeout) {
            transferCall2Request inValue = new transferCall2Request();
            inValue.callSessionId = callSessionId;
            inValue.number = number;
            inValue.timeout = timeout;
            inValue.dispositionId = dispositionId;
            inValue.warm = warm;
            inValue.redialTimeout = redialTimeout;
            ((agentPort)(this)).transferCall2(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.completeTransfer(completeTransferRequest request) {
            return base.Channel.completeTransfer(request);
        }
        
        public void completeTransfer() {
            completeTransferRequest inValue = new completeTransferRequest();
            ((agentPort)(this)).completeTransfer(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.cancelTransfer(cancelTransferRequest request) {
            return base.Channel.cancelTransfer(request);
        }
        
        public void cancelTransfer() {
            cancelTransferRequest inValue = new cancelTransferRequest();
            ((agentPort)(this)).cancelTransfer(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.makePreviewCall(makePreviewCallRequest request) {
            return base.Channel.makePreviewCall(request);
        }
        
        public void makePreviewCall(string number) {
            makePreviewCallRequest inValue = new makePreviewCallRequest();
            inValue.number = number;
            ((agentPort)(this)).makePreviewCall(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.skipPreviewCall(skipPreviewCallRequest request) {
            return base.Channel.skipPreviewCall(request);
        }
        
        public void skipPreviewCall(long dispositionId) {
            skipPreviewCallRequest inValue = new skipPreviewCallRequest();
            inValue.dispositionId = dispositionId;
            ((agentPort)(this)).skipPreviewCall(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.skipPreviewCall2(skipPreviewCall2Request request) {
            return base.Channel.skipPreviewCall2(request);
        }
        
        public void skipPreviewCall2(long dispositionId, long timeout) {
            skipPreviewCall2Request inValue = new skipPreviewCall2Request();
            inValue.dispositionId = dispositionId;
            inValue.timeout = timeout;
            ((agentPort)(this)).skipPreviewCall2(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPreviewSkipDispositionsResponse agentPort.getPreviewSkipDispositions(getPreviewSkipDispositionsRequest request) {
            return base.Channel.getPreviewSkipDispositions(request);
        }
        
        public dispositionValue[] getPreviewSkipDispositions() {
            getPreviewSkipDispositionsRequest inValue = new getPreviewSkipDispositionsRequest();
            getPreviewSkipDispositionsResponse retVal = ((agentPort)(this)).getPreviewSkipDispositions(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPreviewSkipDispositions2Response agentPort.getPreviewSkipDispositions2(getPreviewSkipDispositions2Request request) {
            return base.Channel.getPreviewSkipDispositions2(request);
        }
        
        public dispositionValue2[] getPreviewSkipDispositions2() {
            getPreviewSkipDispositions2Request inValue = new getPreviewSkipDispositions2Request();
            getPreviewSkipDispositions2Response retVal = ((agentPort)(this)).getPreviewSkipDispositions2(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.endPreviewCall(endPreviewCallRequest request) {
            return base.Channel.endPreviewCall(request);
        }
        
        public void endPreviewCall(long dispositionId) {
            endPreviewCallRequest inValue = new endPreviewCallRequest();
            inValue.dispositionId = dispositionId;
            ((agentPort)(this)).endPreviewCall(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.renewPreviewCall(renewPreviewCallRequest request) {
            return base.Channel.renewPreviewCall(request);
        }
        
        public void renewPreviewCall(long dispositionId) {
            renewPreviewCallRequest inValue = new renewPreviewCallRequest();
            inValue.dispositionId = dispositionId;
            ((agentPort)(this)).renewPreviewCall(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.continuePreview(continuePreviewRequest request) {
            return base.Channel.continuePreview(request);
        }
        
        public void continuePreview(long dispositionId, bool dialAgain) {
            continuePreviewRequest inValue = new continuePreviewRequest();
            inValue.dispositionId = dispositionId;
            inValue.dialAgain = dialAgain;
            ((agentPort)(this)).continuePreview(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCallbacksResponse agentPort.getCallbacks(getCallbacksRequest request) {
            return base.Channel.getCallbacks(request);
        }
        
        public callbackInfo[] getCallbacks() {
            getCallbacksRequest inValue = new getCallbacksRequest();
            getCallbacksResponse retVal = ((agentPort)(this)).getCallbacks(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.addCallback(addCallbackRequest request) {
            return base.Channel.addCallback(request);
        }
        
        public void addCallback(string number, long duedate, string comments) {
            addCallbackRequest inValue = new addCallbackRequest();
            inValue.number = number;
            inValue.duedate = duedate;
            inValue.comments = comments;
            ((agentPort)(this)).addCallback(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.addCallback2(addCallback2Request request) {
            return base.Channel.addCallback2(request);
        }
        
        public void addCallback2(string number, long duedate, string comments, long campaignId) {
            addCallback2Request inValue = new addCallback2Request();
            inValue.number = number;
            inValue.duedate = duedate;
            inValue.comments = comments;
            inValue.campaignId = campaignId;
            ((agentPort)(this)).addCallback2(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.addCallback3(addCallback3Request request) {
            return base.Channel.addCallback3(request);
        }
        
        public void addCallback3(string number, long duedate, string comments, long campaignId, bool associateCRMRecord) {
            addCallback3Request inValue = new addCallback3Request();
            inValue.number = number;
            inValue.duedate = duedate;
            inValue.comments = comments;
            inValue.campaignId = campaignId;
            inValue.associateCRMRecord = associateCRMRecord;
            ((agentPort)(this)).addCallback3(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkAndFilterCallbackResponse agentPort.checkAndFilterCallback(checkAndFilterCallbackRequest request) {
            return base.Channel.checkAndFilterCallback(request);
        }
        
        public string checkAndFilterCallback(string number) {
            checkAndFilterCallbackRequest inValue = new checkAndFilterCallbackRequest();
            inValue.number = number;
            checkAndFilterCallbackResponse retVal = ((agentPort)(this)).checkAndFilterCallback(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.removeCallback(removeCallbackRequest request) {
            return base.Channel.removeCallback(request);
        }
        
        public void removeCallback(long id) {
            removeCallbackRequest inValue = new removeCallbackRequest();
            inValue.id = id;
            ((agentPort)(this)).removeCallback(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.updateCallback(updateCallbackRequest request) {
            return base.Channel.updateCallback(request);
        }
        
        public void updateCallback(callbackInfo info) {
            updateCallbackRequest inValue = new updateCallbackRequest();
            inValue.info = info;
            ((agentPort)(this)).updateCallback(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.snoozeCallback(snoozeCallbackRequest request) {
            return base.Channel.snoozeCallback(request);
        }
        
        public void snoozeCallback(long id, long time) {
            snoozeCallbackRequest inValue = new snoozeCallbackRequest();
            inValue.id = id;
            inValue.time = time;
            ((agentPort)(this)).snoozeCallback(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.dismissCallback(dismissCallbackRequest request) {
            return base.Channel.dismissCallback(request);
        }
        
        public void dismissCallback(long id) {
            dismissCallbackRequest inValue = new dismissCallbackRequest();
            inValue.id = id;
            ((agentPort)(this)).dismissCallback(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.resetRemindedCallback(resetRemindedCallbackRequest request) {
            return base.Channel.resetRemindedCallback(request);
        }
        
        public void resetRemindedCallback(long id) {
            resetRemindedCallbackRequest inValue = new resetRemindedCallbackRequest();
            inValue.id = id;
            ((agentPort)(this)).resetRemindedCallback(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        requestScriptResponse agentPort.requestScript(requestScriptRequest request) {
            return base.Channel.requestScript(request);
        }
        
        public string requestScript(long campaignId) {
            requestScriptRequest inValue = new requestScriptRequest();
            inValue.campaignId = campaignId;
            requestScriptResponse retVal = ((agentPort)(this)).requestScript(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        requestWorksheetResponse agentPort.requestWorksheet(requestWorksheetRequest request) {
            return base.Channel.requestWorksheet(request);
        }
        
        public questionValue[] requestWorksheet(long campaignId) {
            requestWorksheetRequest inValue = new requestWorksheetRequest();
            inValue.campaignId = campaignId;
            requestWorksheetResponse retVal = ((agentPort)(this)).requestWorksheet(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.saveWorksheetAnswers(saveWorksheetAnswersRequest request) {
            return base.Channel.saveWorksheetAnswers(request);
        }
        
        public void saveWorksheetAnswers(mapValue[] values) {
            saveWorksheetAnswersRequest inValue = new saveWorksheetAnswersRequest();
            inValue.values = values;
            ((agentPort)(this)).saveWorksheetAnswers(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getWorksheetAnswersResponse agentPort.getWorksheetAnswers(getWorksheetAnswersRequest request) {
            return base.Channel.getWorksheetAnswers(request);
        }
        
        public mapValue[] getWorksheetAnswers() {
            getWorksheetAnswersRequest inValue = new getWorksheetAnswersRequest();
            getWorksheetAnswersResponse retVal = ((agentPort)(this)).getWorksheetAnswers(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.updateWorksheetAnswers(updateWorksheetAnswersRequest request) {
            return base.Channel.updateWorksheetAnswers(request);
        }
        
        public void updateWorksheetAnswers(long id, string answer) {
            updateWorksheetAnswersRequest inValue = new updateWorksheetAnswersRequest();
            inValue.id = id;
            inValue.answer = answer;
            ((agentPort)(this)).updateWorksheetAnswers(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        isWorksheetCompleteResponse agentPort.isWorksheetComplete(isWorksheetCompleteRequest request) {
            return base.Channel.isWorksheetComplete(request);
        }
        
        public bool isWorksheetComplete() {
            isWorksheetCompleteRequest inValue = new isWorksheetCompleteRequest();
            isWorksheetCompleteResponse retVal = ((agentPort)(this)).isWorksheetComplete(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        hasWorksheetResponse agentPort.hasWorksheet(hasWorksheetRequest request) {
            return base.Channel.hasWorksheet(request);
        }
        
        public bool hasWorksheet(long campaignId) {
            hasWorksheetRequest inValue = new hasWorksheetRequest();
            inValue.campaignId = campaignId;
            hasWorksheetResponse retVal = ((agentPort)(this)).hasWorksheet(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        requestConnectorsResponse agentPort.requestConnectors(requestConnectorsRequest request) {
            return base.Channel.requestConnectors(request);
        }
        
        public connectorValue[] requestConnectors(long campaignId) {
            requestConnectorsRequest inValue = new requestConnectorsRequest();
            inValue.campaignId = campaignId;
            requestConnectorsResponse retVal = ((agentPort)(this)).requestConnectors(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.processConnector(processConnectorRequest request) {
            return base.Channel.processConnector(request);
        }
        
        public void processConnector(long campaignId, long connectorId) {
            processConnectorRequest inValue = new processConnectorRequest();
            inValue.campaignId = campaignId;
            inValue.connectorId = connectorId;
            ((agentPort)(this)).processConnector(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.openBrowser(openBrowserRequest request) {
            return base.Channel.openBrowser(request);
        }
        
        public void openBrowser(string url) {
            openBrowserRequest inValue = new openBrowserRequest();
            inValue.url = url;
            ((agentPort)(this)).openBrowser(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSpeedDialsResponse agentPort.getSpeedDials(getSpeedDialsRequest request) {
            return base.Channel.getSpeedDials(request);
        }
        
        public speedDialInfo[] getSpeedDials() {
            getSpeedDialsRequest inValue = new getSpeedDialsRequest();
            getSpeedDialsResponse retVal = ((agentPort)(this)).getSpeedDials(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.addNumberToDnc(addNumberToDncRequest request) {
            return base.Channel.addNumberToDnc(request);
        }
        
        public void addNumberToDnc(string number) {
            addNumberToDncRequest inValue = new addNumberToDncRequest();
            inValue.number = number;
            ((agentPort)(this)).addNumberToDnc(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.playFile(playFileRequest request) {
            return base.Channel.playFile(request);
        }
        
        public void playFile(string filename) {
            playFileRequest inValue = new playFileRequest();
            inValue.filename = filename;
            ((agentPort)(this)).playFile(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.setSoftphoneAutoHungup(setSoftphoneAutoHungupRequest request) {
            return base.Channel.setSoftphoneAutoHungup(request);
        }
        
        public void setSoftphoneAutoHungup(bool value) {
            setSoftphoneAutoHungupRequest inValue = new setSoftphoneAutoHungupRequest();
            inValue.value = value;
            ((agentPort)(this)).setSoftphoneAutoHungup(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSoftphoneAutoHungupResponse agentPort.getSoftphoneAutoHungup(getSoftphoneAutoHungupRequest request) {
            return base.Channel.getSoftphoneAutoHungup(request);
        }
        
        public bool getSoftphoneAutoHungup() {
            getSoftphoneAutoHungupRequest inValue = new getSoftphoneAutoHungupRequest();
            getSoftphoneAutoHungupResponse retVal = ((agentPort)(this)).getSoftphoneAutoHungup(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        isAddressValidResponse agentPort.isAddressValid(isAddressValidRequest request) {
            return base.Channel.isAddressValid(request);
        }
        
        public bool isAddressValid(string number) {
            isAddressValidRequest inValue = new isAddressValidRequest();
            inValue.number = number;
            isAddressValidResponse retVal = ((agentPort)(this)).isAddressValid(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        isSoftphoneAnswerRequiredResponse agentPort.isSoftphoneAnswerRequired(isSoftphoneAnswerRequiredRequest request) {
            return base.Channel.isSoftphoneAnswerRequired(request);
        }
        
        public bool isSoftphoneAnswerRequired() {
            isSoftphoneAnswerRequiredRequest inValue = new isSoftphoneAnswerRequiredRequest();
            isSoftphoneAnswerRequiredResponse retVal = ((agentPort)(this)).isSoftphoneAnswerRequired(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.makeAnswerOnHungup(makeAnswerOnHungupRequest request) {
            return base.Channel.makeAnswerOnHungup(request);
        }
        
        public void makeAnswerOnHungup() {
            makeAnswerOnHungupRequest inValue = new makeAnswerOnHungupRequest();
            ((agentPort)(this)).makeAnswerOnHungup(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.rejectCall(rejectCallRequest request) {
            return base.Channel.rejectCall(request);
        }
        
        public void rejectCall() {
            rejectCallRequest inValue = new rejectCallRequest();
            ((agentPort)(this)).rejectCall(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLoggedUsersResponse agentPort.getLoggedUsers(getLoggedUsersRequest request) {
            return base.Channel.getLoggedUsers(request);
        }
        
        public userInfo[] getLoggedUsers() {
            getLoggedUsersRequest inValue = new getLoggedUsersRequest();
            getLoggedUsersResponse retVal = ((agentPort)(this)).getLoggedUsers(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createChatResponse agentPort.createChat(createChatRequest request) {
            return base.Channel.createChat(request);
        }
        
        public string createChat() {
            createChatRequest inValue = new createChatRequest();
            createChatResponse retVal = ((agentPort)(this)).createChat(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.requestHelpChat(requestHelpChatRequest request) {
            return base.Channel.requestHelpChat(request);
        }
        
        public void requestHelpChat() {
            requestHelpChatRequest inValue = new requestHelpChatRequest();
            ((agentPort)(this)).requestHelpChat(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.sendChatMessage(sendChatMessageRequest request) {
            return base.Channel.sendChatMessage(request);
        }
        
        public void sendChatMessage(string chatId, string message) {
            sendChatMessageRequest inValue = new sendChatMessageRequest();
            inValue.chatId = chatId;
            inValue.message = message;
            ((agentPort)(this)).sendChatMessage(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.endChat(endChatRequest request) {
            return base.Channel.endChat(request);
        }
        
        public void endChat(string chatId) {
            endChatRequest inValue = new endChatRequest();
            inValue.chatId = chatId;
            ((agentPort)(this)).endChat(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.exitChat(exitChatRequest request) {
            return base.Channel.exitChat(request);
        }
        
        public void exitChat(string chatId) {
            exitChatRequest inValue = new exitChatRequest();
            inValue.chatId = chatId;
            ((agentPort)(this)).exitChat(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.inviteUserToChat(inviteUserToChatRequest request) {
            return base.Channel.inviteUserToChat(request);
        }
        
        public void inviteUserToChat(string chatId, userInfo userInfo) {
            inviteUserToChatRequest inValue = new inviteUserToChatRequest();
            inValue.chatId = chatId;
            inValue.userInfo = userInfo;
            ((agentPort)(this)).inviteUserToChat(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.processChatInvite(processChatInviteRequest request) {
            return base.Channel.processChatInvite(request);
        }
        
        public void processChatInvite(string chatId, bool accept) {
            processChatInviteRequest inValue = new processChatInviteRequest();
            inValue.chatId = chatId;
            inValue.accept = accept;
            ((agentPort)(this)).processChatInvite(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.acceptChatRequest(acceptChatRequestRequest request) {
            return base.Channel.acceptChatRequest(request);
        }
        
        public void acceptChatRequest(string chatId) {
            acceptChatRequestRequest inValue = new acceptChatRequestRequest();
            inValue.chatId = chatId;
            ((agentPort)(this)).acceptChatRequest(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.kickUserFromChat(kickUserFromChatRequest request) {
            return base.Channel.kickUserFromChat(request);
        }
        
        public void kickUserFromChat(string chatId, userInfo userInfo) {
            kickUserFromChatRequest inValue = new kickUserFromChatRequest();
            inValue.chatId = chatId;
            inValue.userInfo = userInfo;
            ((agentPort)(this)).kickUserFromChat(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSelfInfoResponse agentPort.getSelfInfo(getSelfInfoRequest request) {
            return base.Channel.getSelfInfo(request);
        }
        
        public userInfo getSelfInfo() {
            getSelfInfoRequest inValue = new getSelfInfoRequest();
            getSelfInfoResponse retVal = ((agentPort)(this)).getSelfInfo(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.sendUserMessage(sendUserMessageRequest request) {
            return base.Channel.sendUserMessage(request);
        }
        
        public void sendUserMessage(userInfo user, string message) {
            sendUserMessageRequest inValue = new sendUserMessageRequest();
            inValue.user = user;
            inValue.message = message;
            ((agentPort)(this)).sendUserMessage(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.setAudioPlayerVolume(setAudioPlayerVolumeRequest request) {
            return base.Channel.setAudioPlayerVolume(request);
        }
        
        public void setAudioPlayerVolume(float volume) {
            setAudioPlayerVolumeRequest inValue = new setAudioPlayerVolumeRequest();
            inValue.volume = volume;
            ((agentPort)(this)).setAudioPlayerVolume(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAudioPlayerVolumeResponse agentPort.getAudioPlayerVolume(getAudioPlayerVolumeRequest request) {
            return base.Channel.getAudioPlayerVolume(request);
        }
        
        public float getAudioPlayerVolume() {
            getAudioPlayerVolumeRequest inValue = new getAudioPlayerVolumeRequest();
            getAudioPlayerVolumeResponse retVal = ((agentPort)(this)).getAudioPlayerVolume(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSkillPromptsResponse agentPort.getSkillPrompts(getSkillPromptsRequest request) {
            return base.Channel.getSkillPrompts(request);
        }
        
        public agentPromptValue[] getSkillPrompts() {
            getSkillPromptsRequest inValue = new getSkillPromptsRequest();
            getSkillPromptsResponse retVal = ((agentPort)(this)).getSkillPrompts(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.playSkillPrompt(playSkillPromptRequest request) {
            return base.Channel.playSkillPrompt(request);
        }
        
        public void playSkillPrompt(long id) {
            playSkillPromptRequest inValue = new playSkillPromptRequest();
            inValue.id = id;
            ((agentPort)(this)).playSkillPrompt(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.pauseSkillPrompt(pauseSkillPromptRequest request) {
            return base.Channel.pauseSkillPrompt(request);
        }
        
        public void pauseSkillPrompt() {
            pauseSkillPromptRequest inValue = new pauseSkillPromptRequest();
            ((agentPort)(this)).pauseSkillPrompt(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.stopSkillPrompt(stopSkillPromptRequest request) {
            return base.Channel.stopSkillPrompt(request);
        }
        
        public void stopSkillPrompt() {
            stopSkillPromptRequest inValue = new stopSkillPromptRequest();
            ((agentPort)(this)).stopSkillPrompt(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.startDownloadSkillPrompt(startDownloadSkillPromptRequest request) {
            return base.Channel.startDownloadSkillPrompt(request);
        }
        
        public void startDownloadSkillPrompt(long id) {
            startDownloadSkillPromptRequest inValue = new startDownloadSkillPromptRequest();
            inValue.id = id;
            ((agentPort)(this)).startDownloadSkillPrompt(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.cancelDownloadSkillPrompt(cancelDownloadSkillPromptRequest request) {
            return base.Channel.cancelDownloadSkillPrompt(request);
        }
        
        public void cancelDownloadSkillPrompt() {
            cancelDownloadSkillPromptRequest inValue = new cancelDownloadSkillPromptRequest();
            ((agentPort)(this)).cancelDownloadSkillPrompt(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.sendBroadcastMessage(sendBroadcastMessageRequest request) {
            return base.Channel.sendBroadcastMessage(request);
        }
        
        public void sendBroadcastMessage(string message) {
            sendBroadcastMessageRequest inValue = new sendBroadcastMessageRequest();
            inValue.message = message;
            ((agentPort)(this)).sendBroadcastMessage(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.sendSkillBroadcastMessage(sendSkillBroadcastMessageRequest request) {
            return base.Channel.sendSkillBroadcastMessage(request);
        }
        
        public void sendSkillBroadcastMessage(userInfo skill, string message) {
            sendSkillBroadcastMessageRequest inValue = new sendSkillBroadcastMessageRequest();
            inValue.skill = skill;
            inValue.message = message;
            ((agentPort)(this)).sendSkillBroadcastMessage(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCRMForCallbackIdResponse agentPort.getCRMForCallbackId(getCRMForCallbackIdRequest request) {
            return base.Channel.getCRMForCallbackId(request);
        }
        
        public mapValue[] getCRMForCallbackId(long id) {
            getCRMForCallbackIdRequest inValue = new getCRMForCallbackIdRequest();
            inValue.id = id;
            getCRMForCallbackIdResponse retVal = ((agentPort)(this)).getCRMForCallbackId(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCRMMapResponse agentPort.getCRMMap(getCRMMapRequest request) {
            return base.Channel.getCRMMap(request);
        }
        
        public mapValue[] getCRMMap() {
            getCRMMapRequest inValue = new getCRMMapRequest();
            getCRMMapResponse retVal = ((agentPort)(this)).getCRMMap(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.startClick2Dial(startClick2DialRequest request) {
            return base.Channel.startClick2Dial(request);
        }
        
        public void startClick2Dial(string arg0) {
            startClick2DialRequest inValue = new startClick2DialRequest();
            inValue.arg0 = arg0;
            ((agentPort)(this)).startClick2Dial(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCallAttachedVariablesResponse agentPort.getCallAttachedVariables(getCallAttachedVariablesRequest request) {
            return base.Channel.getCallAttachedVariables(request);
        }
        
        public cavFullValue[] getCallAttachedVariables() {
            getCallAttachedVariablesRequest inValue = new getCallAttachedVariablesRequest();
            getCallAttachedVariablesResponse retVal = ((agentPort)(this)).getCallAttachedVariables(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCAVFieldViewsResponse agentPort.getCAVFieldViews(getCAVFieldViewsRequest request) {
            return base.Channel.getCAVFieldViews(request);
        }
        
        public cavViewFullValue[] getCAVFieldViews() {
            getCAVFieldViewsRequest inValue = new getCAVFieldViewsRequest();
            getCAVFieldViewsResponse retVal = ((agentPort)(this)).getCAVFieldViews(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getForceCavViewResponse agentPort.getForceCavView(getForceCavViewRequest request) {
            return base.Channel.getForceCavView(request);
        }
        
        public bool getForceCavView() {
            getForceCavViewRequest inValue = new getForceCavViewRequest();
            getForceCavViewResponse retVal = ((agentPort)(this)).getForceCavView(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.setCallAttachedVariable(setCallAttachedVariableRequest request) {
            return base.Channel.setCallAttachedVariable(request);
        }
        
        public void setCallAttachedVariable(long id, string value) {
            setCallAttachedVariableRequest inValue = new setCallAttachedVariableRequest();
            inValue.id = id;
            inValue.value = value;
            ((agentPort)(this)).setCallAttachedVariable(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCrmFieldDataTypesResponse agentPort.getCrmFieldDataTypes(getCrmFieldDataTypesRequest request) {
            return base.Channel.getCrmFieldDataTypes(request);
        }
        
        public crmFieldDataType[] getCrmFieldDataTypes() {
            getCrmFieldDataTypesRequest inValue = new getCrmFieldDataTypesRequest();
            getCrmFieldDataTypesResponse retVal = ((agentPort)(this)).getCrmFieldDataTypes(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.setOption(setOptionRequest request) {
            return base.Channel.setOption(request);
        }
        
        public void setOption(string option, string value) {
            setOptionRequest inValue = new setOptionRequest();
            inValue.option = option;
            inValue.value = value;
            ((agentPort)(this)).setOption(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOptionResponse agentPort.getOption(getOptionRequest request) {
            return base.Channel.getOption(request);
        }
        
        public string getOption(string option) {
            getOptionRequest inValue = new getOptionRequest();
            inValue.option = option;
            getOptionResponse retVal = ((agentPort)(this)).getOption(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getManualCallsConfigResponse agentPort.getManualCallsConfig(getManualCallsConfigRequest request) {
            return base.Channel.getManualCallsConfig(request);
        }
        
        public manualCallsConfig getManualCallsConfig() {
            getManualCallsConfigRequest inValue = new getManualCallsConfigRequest();
            getManualCallsConfigResponse retVal = ((agentPort)(this)).getManualCallsConfig(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.setMute(setMuteRequest request) {
            return base.Channel.setMute(request);
        }
        
        public void setMute(bool mute) {
            setMuteRequest inValue = new setMuteRequest();
            inValue.mute = mute;
            ((agentPort)(this)).setMute(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAddressTypeResponse agentPort.getAddressType(getAddressTypeRequest request) {
            return base.Channel.getAddressType(request);
        }
        
        public int getAddressType(string number) {
            getAddressTypeRequest inValue = new getAddressTypeRequest();
            inValue.number = number;
            getAddressTypeResponse retVal = ((agentPort)(this)).getAddressType(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.answerLiveCallback(answerLiveCallbackRequest request) {
            return base.Channel.answerLiveCallback(request);
        }
        
        public void answerLiveCallback() {
            answerLiveCallbackRequest inValue = new answerLiveCallbackRequest();
            ((agentPort)(this)).answerLiveCallback(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.rejectLiveCallback(rejectLiveCallbackRequest request) {
            return base.Channel.rejectLiveCallback(request);
        }
        
        public void rejectLiveCallback() {
            rejectLiveCallbackRequest inValue = new rejectLiveCallbackRequest();
            ((agentPort)(this)).rejectLiveCallback(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.sendHttpServerMesssage(sendHttpServerMesssageRequest request) {
            return base.Channel.sendHttpServerMesssage(request);
        }
        
        public void sendHttpServerMesssage(string message) {
            sendHttpServerMesssageRequest inValue = new sendHttpServerMesssageRequest();
            inValue.message = message;
            ((agentPort)(this)).sendHttpServerMesssage(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkCanMakeCallsToResponse agentPort.checkCanMakeCallsTo(checkCanMakeCallsToRequest request) {
            return base.Channel.checkCanMakeCallsTo(request);
        }
        
        public bool checkCanMakeCallsTo(int type) {
            checkCanMakeCallsToRequest inValue = new checkCanMakeCallsToRequest();
            inValue.type = type;
            checkCanMakeCallsToResponse retVal = ((agentPort)(this)).checkCanMakeCallsTo(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkCanCreateConferenceWithResponse agentPort.checkCanCreateConferenceWith(checkCanCreateConferenceWithRequest request) {
            return base.Channel.checkCanCreateConferenceWith(request);
        }
        
        public bool checkCanCreateConferenceWith(int type) {
            checkCanCreateConferenceWithRequest inValue = new checkCanCreateConferenceWithRequest();
            inValue.type = type;
            checkCanCreateConferenceWithResponse retVal = ((agentPort)(this)).checkCanCreateConferenceWith(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkCanTransferToResponse agentPort.checkCanTransferTo(checkCanTransferToRequest request) {
            return base.Channel.checkCanTransferTo(request);
        }
        
        public bool checkCanTransferTo(int type) {
            checkCanTransferToRequest inValue = new checkCanTransferToRequest();
            inValue.type = type;
            checkCanTransferToResponse retVal = ((agentPort)(this)).checkCanTransferTo(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkCanMakeCallsToAddressTypeResponse agentPort.checkCanMakeCallsToAddressType(checkCanMakeCallsToAddressTypeRequest request) {
            return base.Channel.checkCanMakeCallsToAddressType(request);
        }
        
        public bool checkCanMakeCallsToAddressType(string addressType) {
            checkCanMakeCallsToAddressTypeRequest inValue = new checkCanMakeCallsToAddressTypeRequest();
            inValue.addressType = addressType;
            checkCanMakeCallsToAddressTypeResponse retVal = ((agentPort)(this)).checkCanMakeCallsToAddressType(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkCanCreateConferenceWithAddressTypeResponse agentPort.checkCanCreateConferenceWithAddressType(checkCanCreateConferenceWithAddressTypeRequest request) {
            return base.Channel.checkCanCreateConferenceWithAddressType(request);
        }
        
        public bool checkCanCreateConferenceWithAddressType(string addressType) {
            checkCanCreateConferenceWithAddressTypeRequest inValue = new checkCanCreateConferenceWithAddressTypeRequest();
            inValue.addressType = addressType;
            checkCanCreateConferenceWithAddressTypeResponse retVal = ((agentPort)(this)).checkCanCreateConferenceWithAddressType(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkCanTransferToAddressTypeResponse agentPort.checkCanTransferToAddressType(checkCanTransferToAddressTypeRequest request) {
            return base.Channel.checkCanTransferToAddressType(request);
        }
        
        public bool checkCanTransferToAddressType(string addressType) {
            checkCanTransferToAddressTypeRequest inValue = new checkCanTransferToAddressTypeRequest();
            inValue.addressType = addressType;
            checkCanTransferToAddressTypeResponse retVal = ((agentPort)(this)).checkCanTransferToAddressType(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCrmRecordsResponse agentPort.getCrmRecords(getCrmRecordsRequest request) {
            return base.Channel.getCrmRecords(request);
        }
        
        public crmRecord[] getCrmRecords(long[] ids) {
            getCrmRecordsRequest inValue = new getCrmRecordsRequest();
            inValue.ids = ids;
            getCrmRecordsResponse retVal = ((agentPort)(this)).getCrmRecords(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCrmRecordResponse agentPort.getCrmRecord(getCrmRecordRequest request) {
            return base.Channel.getCrmRecord(request);
        }
        
        public crmRecord getCrmRecord(long id) {
            getCrmRecordRequest inValue = new getCrmRecordRequest();
            inValue.id = id;
            getCrmRecordResponse retVal = ((agentPort)(this)).getCrmRecord(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addCrmRecordResponse agentPort.addCrmRecord(addCrmRecordRequest request) {
            return base.Channel.addCrmRecord(request);
        }
        
        public crmRecord addCrmRecord(crmRecord crmRecord) {
            addCrmRecordRequest inValue = new addCrmRecordRequest();
            inValue.crmRecord = crmRecord;
            addCrmRecordResponse retVal = ((agentPort)(this)).addCrmRecord(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateCrmRecordResponse agentPort.updateCrmRecord(updateCrmRecordRequest request) {
            return base.Channel.updateCrmRecord(request);
        }
        
        public crmRecord updateCrmRecord(crmRecord crmRecord) {
            updateCrmRecordRequest inValue = new updateCrmRecordRequest();
            inValue.crmRecord = crmRecord;
            updateCrmRecordResponse retVal = ((agentPort)(this)).updateCrmRecord(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeListenerResponse agentPort.removeCrmRecord(removeCrmRecordRequest request) {
            return base.Channel.removeCrmRecord(request);
        }
        
        public void removeCrmRecord(long id) {
            removeCrmRecordRequest inValue = new removeCrmRecordRequest();
            inValue.id = id;
            ((agentPort)(this)).removeCrmRecord(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        lookupCrmRecordsResponse agentPort.lookupCrmRecords(lookupCrmRecordsRequest request) {
            return base.Channel.lookupCrmRecords(request);
        }
        
        public crmRecordLookupResult lookupCrmRecords(string number, mapValue[] criteria, lookupCursor lookupCursor, int limit) {
            lookupCrmRecordsRequest inValue = new lookupCrmRecordsRequest();
            inValue.number = number;
            inValue.criteria = criteria;
            inValue.lookupCursor = lookupCursor;
            inValue.limit = limit;
            lookupCrmRecordsResponse retVal = ((agentPort)(this)).lookupCrmRecords(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        isE164EnabledResponse agentPort.isE164Enabled(isE164EnabledRequest request) {
            return base.Channel.isE164Enabled(request);
        }
        
        public bool isE164Enabled() {
            isE164EnabledRequest inValue = new isE164EnabledRequest();
            isE164EnabledResponse retVal = ((agentPort)(this)).isE164Enabled(inValue);
            return retVal.@return;
        }
    }
}
