namespace BelteRen.LanvoVio805
{
    using System.ComponentModel;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AgentBridgeClient : System.ServiceModel.ClientBase<AgentBridge>, AgentBridge
    {

        public AgentBridgeClient()
        {
        }

        public AgentBridgeClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public AgentBridgeClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public AgentBridgeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public AgentBridgeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getVersionResponse AgentBridge.getVersion(getVersionRequest request)
        {
            return base.Channel.getVersion(request);
        }

        public string getVersion(string componentName)
        {
            getVersionRequest inValue = new getVersionRequest();
            inValue.componentName = componentName;
            getVersionResponse retVal = ((AgentBridge)(this)).getVersion(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        addListenerResponse AgentBridge.addListener(addListenerRequest request)
        {
            return base.Channel.addListener(request);
        }

        public string addListener(string name)
        {
            addListenerRequest inValue = new addListenerRequest();
            inValue.name = name;
            addListenerResponse retVal = ((AgentBridge)(this)).addListener(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        removeListenerResponse AgentBridge.removeListener(removeListenerRequest request)
        {
            return base.Channel.removeListener(request);
        }

        public int removeListener(string listenerId)
        {
            removeListenerRequest inValue = new removeListenerRequest();
            inValue.listenerId = listenerId;
            removeListenerResponse retVal = ((AgentBridge)(this)).removeListener(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        checkEventResponse AgentBridge.checkEvent(checkEventRequest request)
        {
            return base.Channel.checkEvent(request);
        }

        public @event checkEvent(string listenerId, int timeout)
        {
            checkEventRequest inValue = new checkEventRequest();
            inValue.listenerId = listenerId;
            inValue.timeout = timeout;
            checkEventResponse retVal = ((AgentBridge)(this)).checkEvent(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        cachedLoginResponse AgentBridge.cachedLogin(cachedLoginRequest request)
        {
            return base.Channel.cachedLogin(request);
        }

        public int cachedLogin(string password)
        {
            cachedLoginRequest inValue = new cachedLoginRequest();
            inValue.password = password;
            cachedLoginResponse retVal = ((AgentBridge)(this)).cachedLogin(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        acknowledgeNoticeResponse AgentBridge.acknowledgeNotice(acknowledgeNoticeRequest request)
        {
            return base.Channel.acknowledgeNotice(request);
        }

        public int acknowledgeNotice(long noticeid, bool accept)
        {
            acknowledgeNoticeRequest inValue = new acknowledgeNoticeRequest();
            inValue.noticeid = noticeid;
            inValue.accept = accept;
            acknowledgeNoticeResponse retVal = ((AgentBridge)(this)).acknowledgeNotice(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        reconnectResponse AgentBridge.reconnect(reconnectRequest request)
        {
            return base.Channel.reconnect(request);
        }

        public int reconnect(bool forced)
        {
            reconnectRequest inValue = new reconnectRequest();
            inValue.forced = forced;
            reconnectResponse retVal = ((AgentBridge)(this)).reconnect(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        loginResponse AgentBridge.login(loginRequest request)
        {
            return base.Channel.login(request);
        }

        public int login(string userName, string password, string stationId, string stationType)
        {
            loginRequest inValue = new loginRequest();
            inValue.userName = userName;
            inValue.password = password;
            inValue.stationId = stationId;
            inValue.stationType = stationType;
            loginResponse retVal = ((AgentBridge)(this)).login(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        loginAsync2Response AgentBridge.loginAsync2(loginAsync2Request request)
        {
            return base.Channel.loginAsync2(request);
        }

        public int loginAsync2(string userName, string password, string stationId, string stationType, bool force)
        {
            loginAsync2Request inValue = new loginAsync2Request();
            inValue.userName = userName;
            inValue.password = password;
            inValue.stationId = stationId;
            inValue.stationType = stationType;
            inValue.force = force;
            loginAsync2Response retVal = ((AgentBridge)(this)).loginAsync2(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        loginAsyncResponse AgentBridge.loginAsync(loginAsyncRequest request)
        {
            return base.Channel.loginAsync(request);
        }

        public int loginAsync(string userName, string password, string stationId, string stationType)
        {
            loginAsyncRequest inValue = new loginAsyncRequest();
            inValue.userName = userName;
            inValue.password = password;
            inValue.stationId = stationId;
            inValue.stationType = stationType;
            loginAsyncResponse retVal = ((AgentBridge)(this)).loginAsync(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        logoutResponse AgentBridge.logout(logoutRequest request)
        {
            return base.Channel.logout(request);
        }

        public int logout(long reasonId)
        {
            logoutRequest inValue = new logoutRequest();
            inValue.reasonId = reasonId;
            logoutResponse retVal = ((AgentBridge)(this)).logout(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        logoutAndExitResponse AgentBridge.logoutAndExit(logoutAndExitRequest request)
        {
            return base.Channel.logoutAndExit(request);
        }

        public int logoutAndExit(long reasonId)
        {
            logoutAndExitRequest inValue = new logoutAndExitRequest();
            inValue.reasonId = reasonId;
            logoutAndExitResponse retVal = ((AgentBridge)(this)).logoutAndExit(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        changePasswordResponse AgentBridge.changePassword(changePasswordRequest request)
        {
            return base.Channel.changePassword(request);
        }

        public int changePassword(string newPassword)
        {
            changePasswordRequest inValue = new changePasswordRequest();
            inValue.newPassword = newPassword;
            changePasswordResponse retVal = ((AgentBridge)(this)).changePassword(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        cancelConferenceResponse AgentBridge.cancelConference(cancelConferenceRequest request)
        {
            return base.Channel.cancelConference(request);
        }

        public bool cancelConference()
        {
            cancelConferenceRequest inValue = new cancelConferenceRequest();
            cancelConferenceResponse retVal = ((AgentBridge)(this)).cancelConference(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        addToConferenceResponse AgentBridge.addToConference(addToConferenceRequest request)
        {
            return base.Channel.addToConference(request);
        }

        public bool addToConference(string callSessionId)
        {
            addToConferenceRequest inValue = new addToConferenceRequest();
            inValue.callSessionId = callSessionId;
            addToConferenceResponse retVal = ((AgentBridge)(this)).addToConference(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        completeConferenceResponse AgentBridge.completeConference(completeConferenceRequest request)
        {
            return base.Channel.completeConference(request);
        }

        public bool completeConference()
        {
            completeConferenceRequest inValue = new completeConferenceRequest();
            completeConferenceResponse retVal = ((AgentBridge)(this)).completeConference(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        conferenceInResponse AgentBridge.conferenceIn(conferenceInRequest request)
        {
            return base.Channel.conferenceIn(request);
        }

        public int conferenceIn(string numberToConference, bool isWarmTransfer)
        {
            conferenceInRequest inValue = new conferenceInRequest();
            inValue.numberToConference = numberToConference;
            inValue.isWarmTransfer = isWarmTransfer;
            conferenceInResponse retVal = ((AgentBridge)(this)).conferenceIn(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        leaveConferenceResponse AgentBridge.leaveConference(leaveConferenceRequest request)
        {
            return base.Channel.leaveConference(request);
        }

        public bool leaveConference(long dispositionId)
        {
            leaveConferenceRequest inValue = new leaveConferenceRequest();
            inValue.dispositionId = dispositionId;
            leaveConferenceResponse retVal = ((AgentBridge)(this)).leaveConference(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        leaveConference2Response AgentBridge.leaveConference2(leaveConference2Request request)
        {
            return base.Channel.leaveConference2(request);
        }

        public bool leaveConference2(long dispositionId, long redialTimeout)
        {
            leaveConference2Request inValue = new leaveConference2Request();
            inValue.dispositionId = dispositionId;
            inValue.redialTimeout = redialTimeout;
            leaveConference2Response retVal = ((AgentBridge)(this)).leaveConference2(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        leaveConference3Response AgentBridge.leaveConference3(leaveConference3Request request)
        {
            return base.Channel.leaveConference3(request);
        }

        public bool leaveConference3(string dispositionCallId)
        {
            leaveConference3Request inValue = new leaveConference3Request();
            inValue.dispositionCallId = dispositionCallId;
            leaveConference3Response retVal = ((AgentBridge)(this)).leaveConference3(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        removeConferenceParticipantResponse AgentBridge.removeConferenceParticipant(removeConferenceParticipantRequest request)
        {
            return base.Channel.removeConferenceParticipant(request);
        }

        public bool removeConferenceParticipant(string callSessionId)
        {
            removeConferenceParticipantRequest inValue = new removeConferenceParticipantRequest();
            inValue.callSessionId = callSessionId;
            removeConferenceParticipantResponse retVal = ((AgentBridge)(this)).removeConferenceParticipant(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        createChatSessionResponse AgentBridge.createChatSession(createChatSessionRequest request)
        {
            return base.Channel.createChatSession(request);
        }

        public int createChatSession()
        {
            createChatSessionRequest inValue = new createChatSessionRequest();
            createChatSessionResponse retVal = ((AgentBridge)(this)).createChatSession(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        disconnectCallResponse AgentBridge.disconnectCall(disconnectCallRequest request)
        {
            return base.Channel.disconnectCall(request);
        }

        public int disconnectCall()
        {
            disconnectCallRequest inValue = new disconnectCallRequest();
            disconnectCallResponse retVal = ((AgentBridge)(this)).disconnectCall(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        disconnectParkedcallsResponse AgentBridge.disconnectParkedcalls(disconnectParkedcallsRequest request)
        {
            return base.Channel.disconnectParkedcalls(request);
        }

        public bool disconnectParkedcalls(string callSessionId, bool silent)
        {
            disconnectParkedcallsRequest inValue = new disconnectParkedcallsRequest();
            inValue.callSessionId = callSessionId;
            inValue.silent = silent;
            disconnectParkedcallsResponse retVal = ((AgentBridge)(this)).disconnectParkedcalls(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        finishCallResponse AgentBridge.finishCall(finishCallRequest request)
        {
            return base.Channel.finishCall(request);
        }

        public int finishCall(long disposition, string comments)
        {
            finishCallRequest inValue = new finishCallRequest();
            inValue.disposition = disposition;
            inValue.comments = comments;
            finishCallResponse retVal = ((AgentBridge)(this)).finishCall(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        finishCall2Response AgentBridge.finishCall2(finishCall2Request request)
        {
            return base.Channel.finishCall2(request);
        }

        public int finishCall2(long disposition, string comments, long timeout)
        {
            finishCall2Request inValue = new finishCall2Request();
            inValue.disposition = disposition;
            inValue.comments = comments;
            inValue.timeout = timeout;
            finishCall2Response retVal = ((AgentBridge)(this)).finishCall2(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        makeCallResponse AgentBridge.makeCall(makeCallRequest request)
        {
            return base.Channel.makeCall(request);
        }

        public int makeCall(string number, long campaignId, bool checkDnc, long callbackId)
        {
            makeCallRequest inValue = new makeCallRequest();
            inValue.number = number;
            inValue.campaignId = campaignId;
            inValue.checkDnc = checkDnc;
            inValue.callbackId = callbackId;
            makeCallResponse retVal = ((AgentBridge)(this)).makeCall(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        recordCallResponse AgentBridge.recordCall(recordCallRequest request)
        {
            return base.Channel.recordCall(request);
        }

        public bool recordCall(bool flag)
        {
            recordCallRequest inValue = new recordCallRequest();
            inValue.flag = flag;
            recordCallResponse retVal = ((AgentBridge)(this)).recordCall(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        toggleHoldResponse AgentBridge.toggleHold(toggleHoldRequest request)
        {
            return base.Channel.toggleHold(request);
        }

        public bool toggleHold(bool flag)
        {
            toggleHoldRequest inValue = new toggleHoldRequest();
            inValue.flag = flag;
            toggleHoldResponse retVal = ((AgentBridge)(this)).toggleHold(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        sendDTMFResponse AgentBridge.sendDTMF(sendDTMFRequest request)
        {
            return base.Channel.sendDTMF(request);
        }

        public int sendDTMF(int digit)
        {
            sendDTMFRequest inValue = new sendDTMFRequest();
            inValue.digit = digit;
            sendDTMFResponse retVal = ((AgentBridge)(this)).sendDTMF(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getAgentPermissionsResponse AgentBridge.getAgentPermissions(getAgentPermissionsRequest request)
        {
            return base.Channel.getAgentPermissions(request);
        }

        public agentPermission getAgentPermissions()
        {
            getAgentPermissionsRequest inValue = new getAgentPermissionsRequest();
            getAgentPermissionsResponse retVal = ((AgentBridge)(this)).getAgentPermissions(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getAllSkillsResponse AgentBridge.getAllSkills(getAllSkillsRequest request)
        {
            return base.Channel.getAllSkills(request);
        }

        public skillInfo[] getAllSkills()
        {
            getAllSkillsRequest inValue = new getAllSkillsRequest();
            getAllSkillsResponse retVal = ((AgentBridge)(this)).getAllSkills(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getAvailableSkillsResponse AgentBridge.getAvailableSkills(getAvailableSkillsRequest request)
        {
            return base.Channel.getAvailableSkills(request);
        }

        public skillInfo[] getAvailableSkills()
        {
            getAvailableSkillsRequest inValue = new getAvailableSkillsRequest();
            getAvailableSkillsResponse retVal = ((AgentBridge)(this)).getAvailableSkills(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        setActiveSkillsResponse AgentBridge.setActiveSkills(setActiveSkillsRequest request)
        {
            return base.Channel.setActiveSkills(request);
        }

        public void setActiveSkills(System.Nullable<long>[] skills)
        {
            setActiveSkillsRequest inValue = new setActiveSkillsRequest();
            inValue.skills = skills;
            ((AgentBridge)(this)).setActiveSkills(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getAvailableCampaignsResponse AgentBridge.getAvailableCampaigns(getAvailableCampaignsRequest request)
        {
            return base.Channel.getAvailableCampaigns(request);
        }

        public campaignInfo[] getAvailableCampaigns()
        {
            getAvailableCampaignsRequest inValue = new getAvailableCampaignsRequest();
            getAvailableCampaignsResponse retVal = ((AgentBridge)(this)).getAvailableCampaigns(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getCampaignInfoResponse AgentBridge.getCampaignInfo(getCampaignInfoRequest request)
        {
            return base.Channel.getCampaignInfo(request);
        }

        public campaignInfo getCampaignInfo(long campaignId)
        {
            getCampaignInfoRequest inValue = new getCampaignInfoRequest();
            inValue.campaignId = campaignId;
            getCampaignInfoResponse retVal = ((AgentBridge)(this)).getCampaignInfo(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getAvailableAgentsResponse AgentBridge.getAvailableAgents(getAvailableAgentsRequest request)
        {
            return base.Channel.getAvailableAgents(request);
        }

        public agentInfo[] getAvailableAgents()
        {
            getAvailableAgentsRequest inValue = new getAvailableAgentsRequest();
            getAvailableAgentsResponse retVal = ((AgentBridge)(this)).getAvailableAgents(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getAgentInfoResponse AgentBridge.getAgentInfo(getAgentInfoRequest request)
        {
            return base.Channel.getAgentInfo(request);
        }

        public agentInfo getAgentInfo(long agentId)
        {
            getAgentInfoRequest inValue = new getAgentInfoRequest();
            inValue.agentId = agentId;
            getAgentInfoResponse retVal = ((AgentBridge)(this)).getAgentInfo(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getCampaignDispositionsResponse AgentBridge.getCampaignDispositions(getCampaignDispositionsRequest request)
        {
            return base.Channel.getCampaignDispositions(request);
        }

        public dispositionValue[] getCampaignDispositions(long campaignId)
        {
            getCampaignDispositionsRequest inValue = new getCampaignDispositionsRequest();
            inValue.campaignId = campaignId;
            getCampaignDispositionsResponse retVal = ((AgentBridge)(this)).getCampaignDispositions(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getCampaignDispositions2Response AgentBridge.getCampaignDispositions2(getCampaignDispositions2Request request)
        {
            return base.Channel.getCampaignDispositions2(request);
        }

        public dispositionValue2[] getCampaignDispositions2(long campaignId)
        {
            getCampaignDispositions2Request inValue = new getCampaignDispositions2Request();
            inValue.campaignId = campaignId;
            getCampaignDispositions2Response retVal = ((AgentBridge)(this)).getCampaignDispositions2(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getDispositionsInfoResponse AgentBridge.getDispositionsInfo(getDispositionsInfoRequest request)
        {
            return base.Channel.getDispositionsInfo(request);
        }

        public dispositionsInfo getDispositionsInfo(long campaignId)
        {
            getDispositionsInfoRequest inValue = new getDispositionsInfoRequest();
            inValue.campaignId = campaignId;
            getDispositionsInfoResponse retVal = ((AgentBridge)(this)).getDispositionsInfo(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getReasonCodesResponse AgentBridge.getReasonCodes(getReasonCodesRequest request)
        {
            return base.Channel.getReasonCodes(request);
        }

        public reasonCodeValue[] getReasonCodes()
        {
            getReasonCodesRequest inValue = new getReasonCodesRequest();
            getReasonCodesResponse retVal = ((AgentBridge)(this)).getReasonCodes(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getNotReadyReasonCodesResponse AgentBridge.getNotReadyReasonCodes(getNotReadyReasonCodesRequest request)
        {
            return base.Channel.getNotReadyReasonCodes(request);
        }

        public reasonCodeValue[] getNotReadyReasonCodes()
        {
            getNotReadyReasonCodesRequest inValue = new getNotReadyReasonCodesRequest();
            getNotReadyReasonCodesResponse retVal = ((AgentBridge)(this)).getNotReadyReasonCodes(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getStatusResponse AgentBridge.getStatus(getStatusRequest request)
        {
            return base.Channel.getStatus(request);
        }

        public agentBridgeStatus getStatus()
        {
            getStatusRequest inValue = new getStatusRequest();
            getStatusResponse retVal = ((AgentBridge)(this)).getStatus(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getUserDetailsResponse AgentBridge.getUserDetails(getUserDetailsRequest request)
        {
            return base.Channel.getUserDetails(request);
        }

        public userDetails getUserDetails()
        {
            getUserDetailsRequest inValue = new getUserDetailsRequest();
            getUserDetailsResponse retVal = ((AgentBridge)(this)).getUserDetails(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        saveRecordingResponse AgentBridge.saveRecording(saveRecordingRequest request)
        {
            return base.Channel.saveRecording(request);
        }

        public void saveRecording(long voicemailId, string path)
        {
            saveRecordingRequest inValue = new saveRecordingRequest();
            inValue.voicemailId = voicemailId;
            inValue.path = path;
            ((AgentBridge)(this)).saveRecording(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        playRecordingResponse AgentBridge.playRecording(playRecordingRequest request)
        {
            return base.Channel.playRecording(request);
        }

        public int playRecording(long voicemailId)
        {
            playRecordingRequest inValue = new playRecordingRequest();
            inValue.voicemailId = voicemailId;
            playRecordingResponse retVal = ((AgentBridge)(this)).playRecording(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        removeRecordingResponse AgentBridge.removeRecording(removeRecordingRequest request)
        {
            return base.Channel.removeRecording(request);
        }

        public int removeRecording(long voicemailId)
        {
            removeRecordingRequest inValue = new removeRecordingRequest();
            inValue.voicemailId = voicemailId;
            removeRecordingResponse retVal = ((AgentBridge)(this)).removeRecording(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        stopPlayingRecordingResponse AgentBridge.stopPlayingRecording(stopPlayingRecordingRequest request)
        {
            return base.Channel.stopPlayingRecording(request);
        }

        public int stopPlayingRecording()
        {
            stopPlayingRecordingRequest inValue = new stopPlayingRecordingRequest();
            stopPlayingRecordingResponse retVal = ((AgentBridge)(this)).stopPlayingRecording(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        requestRecordingsResponse AgentBridge.requestRecordings(requestRecordingsRequest request)
        {
            return base.Channel.requestRecordings(request);
        }

        public int requestRecordings()
        {
            requestRecordingsRequest inValue = new requestRecordingsRequest();
            requestRecordingsResponse retVal = ((AgentBridge)(this)).requestRecordings(inValue);
            return retVal.@return;
        }

        public void resetGreeting()
        {
            base.Channel.resetGreeting();
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        uploadGreetingResponse AgentBridge.uploadGreeting(uploadGreetingRequest request)
        {
            return base.Channel.uploadGreeting(request);
        }

        public void uploadGreeting(string arg0)
        {
            uploadGreetingRequest inValue = new uploadGreetingRequest();
            inValue.arg0 = arg0;
            ((AgentBridge)(this)).uploadGreeting(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        acceptVoicemailResponse AgentBridge.acceptVoicemail(acceptVoicemailRequest request)
        {
            return base.Channel.acceptVoicemail(request);
        }

        public bool acceptVoicemail()
        {
            acceptVoicemailRequest inValue = new acceptVoicemailRequest();
            acceptVoicemailResponse retVal = ((AgentBridge)(this)).acceptVoicemail(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        rejectVoicemailResponse AgentBridge.rejectVoicemail(rejectVoicemailRequest request)
        {
            return base.Channel.rejectVoicemail(request);
        }

        public bool rejectVoicemail()
        {
            rejectVoicemailRequest inValue = new rejectVoicemailRequest();
            rejectVoicemailResponse retVal = ((AgentBridge)(this)).rejectVoicemail(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        deleteVoicemailResponse AgentBridge.deleteVoicemail(deleteVoicemailRequest request)
        {
            return base.Channel.deleteVoicemail(request);
        }

        public bool deleteVoicemail(string comments)
        {
            deleteVoicemailRequest inValue = new deleteVoicemailRequest();
            inValue.comments = comments;
            deleteVoicemailResponse retVal = ((AgentBridge)(this)).deleteVoicemail(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        processVoicemailResponse AgentBridge.processVoicemail(processVoicemailRequest request)
        {
            return base.Channel.processVoicemail(request);
        }

        public bool processVoicemail(string comments)
        {
            processVoicemailRequest inValue = new processVoicemailRequest();
            inValue.comments = comments;
            processVoicemailResponse retVal = ((AgentBridge)(this)).processVoicemail(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        saveVoicemailResponse AgentBridge.saveVoicemail(saveVoicemailRequest request)
        {
            return base.Channel.saveVoicemail(request);
        }

        public bool saveVoicemail(string path)
        {
            saveVoicemailRequest inValue = new saveVoicemailRequest();
            inValue.path = path;
            saveVoicemailResponse retVal = ((AgentBridge)(this)).saveVoicemail(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        playVoicemailResponse AgentBridge.playVoicemail(playVoicemailRequest request)
        {
            return base.Channel.playVoicemail(request);
        }

        public bool playVoicemail()
        {
            playVoicemailRequest inValue = new playVoicemailRequest();
            playVoicemailResponse retVal = ((AgentBridge)(this)).playVoicemail(inValue);
            return retVal.@return;
        }

        public void stopAudioPlaying()
        {
            base.Channel.stopAudioPlaying();
        }

        public void resumeAudioPlaying()
        {
            base.Channel.resumeAudioPlaying();
        }

        public void pauseAudioPlaying()
        {
            base.Channel.pauseAudioPlaying();
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        setAudioPlayingPositionResponse AgentBridge.setAudioPlayingPosition(setAudioPlayingPositionRequest request)
        {
            return base.Channel.setAudioPlayingPosition(request);
        }

        public void setAudioPlayingPosition(int position)
        {
            setAudioPlayingPositionRequest inValue = new setAudioPlayingPositionRequest();
            inValue.position = position;
            ((AgentBridge)(this)).setAudioPlayingPosition(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        transferVoicemailResponse AgentBridge.transferVoicemail(transferVoicemailRequest request)
        {
            return base.Channel.transferVoicemail(request);
        }

        public bool transferVoicemail(string number)
        {
            transferVoicemailRequest inValue = new transferVoicemailRequest();
            inValue.number = number;
            transferVoicemailResponse retVal = ((AgentBridge)(this)).transferVoicemail(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        setReadyStateResponse AgentBridge.setReadyState(setReadyStateRequest request)
        {
            return base.Channel.setReadyState(request);
        }

        public int setReadyState(long stateId)
        {
            setReadyStateRequest inValue = new setReadyStateRequest();
            inValue.stateId = stateId;
            setReadyStateResponse retVal = ((AgentBridge)(this)).setReadyState(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        setNotReadyStateResponse AgentBridge.setNotReadyState(setNotReadyStateRequest request)
        {
            return base.Channel.setNotReadyState(request);
        }

        public int setNotReadyState(long reasonId)
        {
            setNotReadyStateRequest inValue = new setNotReadyStateRequest();
            inValue.reasonId = reasonId;
            setNotReadyStateResponse retVal = ((AgentBridge)(this)).setNotReadyState(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        parkCallResponse AgentBridge.parkCall(parkCallRequest request)
        {
            return base.Channel.parkCall(request);
        }

        public int parkCall()
        {
            parkCallRequest inValue = new parkCallRequest();
            parkCallResponse retVal = ((AgentBridge)(this)).parkCall(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        parkConferenceParticipantResponse AgentBridge.parkConferenceParticipant(parkConferenceParticipantRequest request)
        {
            return base.Channel.parkConferenceParticipant(request);
        }

        public int parkConferenceParticipant(string callSessionId)
        {
            parkConferenceParticipantRequest inValue = new parkConferenceParticipantRequest();
            inValue.callSessionId = callSessionId;
            parkConferenceParticipantResponse retVal = ((AgentBridge)(this)).parkConferenceParticipant(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        retrieveCallResponse AgentBridge.retrieveCall(retrieveCallRequest request)
        {
            return base.Channel.retrieveCall(request);
        }

        public int retrieveCall(string callSessionId)
        {
            retrieveCallRequest inValue = new retrieveCallRequest();
            inValue.callSessionId = callSessionId;
            retrieveCallResponse retVal = ((AgentBridge)(this)).retrieveCall(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        restartStationResponse AgentBridge.restartStation(restartStationRequest request)
        {
            return base.Channel.restartStation(request);
        }

        public int restartStation()
        {
            restartStationRequest inValue = new restartStationRequest();
            restartStationResponse retVal = ((AgentBridge)(this)).restartStation(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        runVoiceConnectivityTestResponse AgentBridge.runVoiceConnectivityTest(runVoiceConnectivityTestRequest request)
        {
            return base.Channel.runVoiceConnectivityTest(request);
        }

        public int runVoiceConnectivityTest()
        {
            runVoiceConnectivityTestRequest inValue = new runVoiceConnectivityTestRequest();
            runVoiceConnectivityTestResponse retVal = ((AgentBridge)(this)).runVoiceConnectivityTest(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        makeTestCallResponse AgentBridge.makeTestCall(makeTestCallRequest request)
        {
            return base.Channel.makeTestCall(request);
        }

        public int makeTestCall()
        {
            makeTestCallRequest inValue = new makeTestCallRequest();
            makeTestCallResponse retVal = ((AgentBridge)(this)).makeTestCall(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        softphoneHangupPhoneResponse AgentBridge.softphoneHangupPhone(softphoneHangupPhoneRequest request)
        {
            return base.Channel.softphoneHangupPhone(request);
        }

        public int softphoneHangupPhone()
        {
            softphoneHangupPhoneRequest inValue = new softphoneHangupPhoneRequest();
            softphoneHangupPhoneResponse retVal = ((AgentBridge)(this)).softphoneHangupPhone(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        softphonePickupPhoneResponse AgentBridge.softphonePickupPhone(softphonePickupPhoneRequest request)
        {
            return base.Channel.softphonePickupPhone(request);
        }

        public int softphonePickupPhone()
        {
            softphonePickupPhoneRequest inValue = new softphonePickupPhoneRequest();
            softphonePickupPhoneResponse retVal = ((AgentBridge)(this)).softphonePickupPhone(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getSoftphoneInputDevicesResponse AgentBridge.getSoftphoneInputDevices(getSoftphoneInputDevicesRequest request)
        {
            return base.Channel.getSoftphoneInputDevices(request);
        }

        public string[] getSoftphoneInputDevices()
        {
            getSoftphoneInputDevicesRequest inValue = new getSoftphoneInputDevicesRequest();
            getSoftphoneInputDevicesResponse retVal = ((AgentBridge)(this)).getSoftphoneInputDevices(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getSoftphoneOutputDevicesResponse AgentBridge.getSoftphoneOutputDevices(getSoftphoneOutputDevicesRequest request)
        {
            return base.Channel.getSoftphoneOutputDevices(request);
        }

        public string[] getSoftphoneOutputDevices()
        {
            getSoftphoneOutputDevicesRequest inValue = new getSoftphoneOutputDevicesRequest();
            getSoftphoneOutputDevicesResponse retVal = ((AgentBridge)(this)).getSoftphoneOutputDevices(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getSoftphoneDevicesResponse AgentBridge.getSoftphoneDevices(getSoftphoneDevicesRequest request)
        {
            return base.Channel.getSoftphoneDevices(request);
        }

        public System.Nullable<int>[] getSoftphoneDevices()
        {
            getSoftphoneDevicesRequest inValue = new getSoftphoneDevicesRequest();
            getSoftphoneDevicesResponse retVal = ((AgentBridge)(this)).getSoftphoneDevices(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        setSoftphoneDevicesResponse AgentBridge.setSoftphoneDevices(setSoftphoneDevicesRequest request)
        {
            return base.Channel.setSoftphoneDevices(request);
        }

        public int setSoftphoneDevices(int ringDevice, int speakerDevice, int microphoneDevice, bool micAgc)
        {
            setSoftphoneDevicesRequest inValue = new setSoftphoneDevicesRequest();
            inValue.ringDevice = ringDevice;
            inValue.speakerDevice = speakerDevice;
            inValue.microphoneDevice = microphoneDevice;
            inValue.micAgc = micAgc;
            setSoftphoneDevicesResponse retVal = ((AgentBridge)(this)).setSoftphoneDevices(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getSoftphoneSpeakerVolumeResponse AgentBridge.getSoftphoneSpeakerVolume(getSoftphoneSpeakerVolumeRequest request)
        {
            return base.Channel.getSoftphoneSpeakerVolume(request);
        }

        public int getSoftphoneSpeakerVolume()
        {
            getSoftphoneSpeakerVolumeRequest inValue = new getSoftphoneSpeakerVolumeRequest();
            getSoftphoneSpeakerVolumeResponse retVal = ((AgentBridge)(this)).getSoftphoneSpeakerVolume(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        setSoftphoneSpeakerVolumeResponse AgentBridge.setSoftphoneSpeakerVolume(setSoftphoneSpeakerVolumeRequest request)
        {
            return base.Channel.setSoftphoneSpeakerVolume(request);
        }

        public int setSoftphoneSpeakerVolume(int volume)
        {
            setSoftphoneSpeakerVolumeRequest inValue = new setSoftphoneSpeakerVolumeRequest();
            inValue.volume = volume;
            setSoftphoneSpeakerVolumeResponse retVal = ((AgentBridge)(this)).setSoftphoneSpeakerVolume(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getSoftphoneMicrophoneLevelResponse AgentBridge.getSoftphoneMicrophoneLevel(getSoftphoneMicrophoneLevelRequest request)
        {
            return base.Channel.getSoftphoneMicrophoneLevel(request);
        }

        public int getSoftphoneMicrophoneLevel()
        {
            getSoftphoneMicrophoneLevelRequest inValue = new getSoftphoneMicrophoneLevelRequest();
            getSoftphoneMicrophoneLevelResponse retVal = ((AgentBridge)(this)).getSoftphoneMicrophoneLevel(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        setSoftphoneMicrophoneLevelResponse AgentBridge.setSoftphoneMicrophoneLevel(setSoftphoneMicrophoneLevelRequest request)
        {
            return base.Channel.setSoftphoneMicrophoneLevel(request);
        }

        public int setSoftphoneMicrophoneLevel(int level)
        {
            setSoftphoneMicrophoneLevelRequest inValue = new setSoftphoneMicrophoneLevelRequest();
            inValue.level = level;
            setSoftphoneMicrophoneLevelResponse retVal = ((AgentBridge)(this)).setSoftphoneMicrophoneLevel(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        setSoftphoneMicrophoneAgcResponse AgentBridge.setSoftphoneMicrophoneAgc(setSoftphoneMicrophoneAgcRequest request)
        {
            return base.Channel.setSoftphoneMicrophoneAgc(request);
        }

        public int setSoftphoneMicrophoneAgc(bool agc)
        {
            setSoftphoneMicrophoneAgcRequest inValue = new setSoftphoneMicrophoneAgcRequest();
            inValue.agc = agc;
            setSoftphoneMicrophoneAgcResponse retVal = ((AgentBridge)(this)).setSoftphoneMicrophoneAgc(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getSoftphoneMicrophoneAgcResponse AgentBridge.getSoftphoneMicrophoneAgc(getSoftphoneMicrophoneAgcRequest request)
        {
            return base.Channel.getSoftphoneMicrophoneAgc(request);
        }

        public bool getSoftphoneMicrophoneAgc()
        {
            getSoftphoneMicrophoneAgcRequest inValue = new getSoftphoneMicrophoneAgcRequest();
            getSoftphoneMicrophoneAgcResponse retVal = ((AgentBridge)(this)).getSoftphoneMicrophoneAgc(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        transferCallResponse AgentBridge.transferCall(transferCallRequest request)
        {
            return base.Channel.transferCall(request);
        }

        public int transferCall(string callSessionId, string number, int timeout, long dispositionId, bool warm)
        {
            transferCallRequest inValue = new transferCallRequest();
            inValue.callSessionId = callSessionId;
            inValue.number = number;
            inValue.timeout = timeout;
            inValue.dispositionId = dispositionId;
            inValue.warm = warm;
            transferCallResponse retVal = ((AgentBridge)(this)).transferCall(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        transferCall2Response AgentBridge.transferCall2(transferCall2Request request)
        {
            return base.Channel.transferCall2(request);
        }

        public int transferCall2(string callSessionId, string number, int timeout, long dispositionId, bool warm, long redialTimeout)
        {
            transferCall2Request inValue = new transferCall2Request();
            inValue.callSessionId = callSessionId;
            inValue.number = number;
            inValue.timeout = timeout;
            inValue.dispositionId = dispositionId;
            inValue.warm = warm;
            inValue.redialTimeout = redialTimeout;
            transferCall2Response retVal = ((AgentBridge)(this)).transferCall2(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        completeTransferResponse AgentBridge.completeTransfer(completeTransferRequest request)
        {
            return base.Channel.completeTransfer(request);
        }

        public int completeTransfer()
        {
            completeTransferRequest inValue = new completeTransferRequest();
            completeTransferResponse retVal = ((AgentBridge)(this)).completeTransfer(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        cancelTransferResponse AgentBridge.cancelTransfer(cancelTransferRequest request)
        {
            return base.Channel.cancelTransfer(request);
        }

        public int cancelTransfer()
        {
            cancelTransferRequest inValue = new cancelTransferRequest();
            cancelTransferResponse retVal = ((AgentBridge)(this)).cancelTransfer(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        makePreviewCallResponse AgentBridge.makePreviewCall(makePreviewCallRequest request)
        {
            return base.Channel.makePreviewCall(request);
        }

        public int makePreviewCall(string number)
        {
            makePreviewCallRequest inValue = new makePreviewCallRequest();
            inValue.number = number;
            makePreviewCallResponse retVal = ((AgentBridge)(this)).makePreviewCall(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        skipPreviewCallResponse AgentBridge.skipPreviewCall(skipPreviewCallRequest request)
        {
            return base.Channel.skipPreviewCall(request);
        }

        public int skipPreviewCall(long dispositionId)
        {
            skipPreviewCallRequest inValue = new skipPreviewCallRequest();
            inValue.dispositionId = dispositionId;
            skipPreviewCallResponse retVal = ((AgentBridge)(this)).skipPreviewCall(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        skipPreviewCall2Response AgentBridge.skipPreviewCall2(skipPreviewCall2Request request)
        {
            return base.Channel.skipPreviewCall2(request);
        }

        public int skipPreviewCall2(long dispositionId, long timeout)
        {
            skipPreviewCall2Request inValue = new skipPreviewCall2Request();
            inValue.dispositionId = dispositionId;
            inValue.timeout = timeout;
            skipPreviewCall2Response retVal = ((AgentBridge)(this)).skipPreviewCall2(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getPreviewSkipDispositionsResponse AgentBridge.getPreviewSkipDispositions(getPreviewSkipDispositionsRequest request)
        {
            return base.Channel.getPreviewSkipDispositions(request);
        }

        public dispositionValue[] getPreviewSkipDispositions()
        {
            getPreviewSkipDispositionsRequest inValue = new getPreviewSkipDispositionsRequest();
            getPreviewSkipDispositionsResponse retVal = ((AgentBridge)(this)).getPreviewSkipDispositions(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getPreviewSkipDispositions2Response AgentBridge.getPreviewSkipDispositions2(getPreviewSkipDispositions2Request request)
        {
            return base.Channel.getPreviewSkipDispositions2(request);
        }

        public dispositionValue2[] getPreviewSkipDispositions2()
        {
            getPreviewSkipDispositions2Request inValue = new getPreviewSkipDispositions2Request();
            getPreviewSkipDispositions2Response retVal = ((AgentBridge)(this)).getPreviewSkipDispositions2(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        endPreviewCallResponse AgentBridge.endPreviewCall(endPreviewCallRequest request)
        {
            return base.Channel.endPreviewCall(request);
        }

        public int endPreviewCall(long dispositionId)
        {
            endPreviewCallRequest inValue = new endPreviewCallRequest();
            inValue.dispositionId = dispositionId;
            endPreviewCallResponse retVal = ((AgentBridge)(this)).endPreviewCall(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        renewPreviewCallResponse AgentBridge.renewPreviewCall(renewPreviewCallRequest request)
        {
            return base.Channel.renewPreviewCall(request);
        }

        public int renewPreviewCall(long dispositionId)
        {
            renewPreviewCallRequest inValue = new renewPreviewCallRequest();
            inValue.dispositionId = dispositionId;
            renewPreviewCallResponse retVal = ((AgentBridge)(this)).renewPreviewCall(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        continuePreviewResponse AgentBridge.continuePreview(continuePreviewRequest request)
        {
            return base.Channel.continuePreview(request);
        }

        public int continuePreview(long dispositionId, bool dialAgain)
        {
            continuePreviewRequest inValue = new continuePreviewRequest();
            inValue.dispositionId = dispositionId;
            inValue.dialAgain = dialAgain;
            continuePreviewResponse retVal = ((AgentBridge)(this)).continuePreview(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getCallbacksResponse AgentBridge.getCallbacks(getCallbacksRequest request)
        {
            return base.Channel.getCallbacks(request);
        }

        public callbackInfo[] getCallbacks()
        {
            getCallbacksRequest inValue = new getCallbacksRequest();
            getCallbacksResponse retVal = ((AgentBridge)(this)).getCallbacks(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        addCallbackResponse AgentBridge.addCallback(addCallbackRequest request)
        {
            return base.Channel.addCallback(request);
        }

        public int addCallback(string number, long duedate, string comments)
        {
            addCallbackRequest inValue = new addCallbackRequest();
            inValue.number = number;
            inValue.duedate = duedate;
            inValue.comments = comments;
            addCallbackResponse retVal = ((AgentBridge)(this)).addCallback(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        addCallback2Response AgentBridge.addCallback2(addCallback2Request request)
        {
            return base.Channel.addCallback2(request);
        }

        public int addCallback2(string number, long duedate, string comments, long campaignId)
        {
            addCallback2Request inValue = new addCallback2Request();
            inValue.number = number;
            inValue.duedate = duedate;
            inValue.comments = comments;
            inValue.campaignId = campaignId;
            addCallback2Response retVal = ((AgentBridge)(this)).addCallback2(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        checkAndFilterCallbackResponse AgentBridge.checkAndFilterCallback(checkAndFilterCallbackRequest request)
        {
            return base.Channel.checkAndFilterCallback(request);
        }

        public string checkAndFilterCallback(string number)
        {
            checkAndFilterCallbackRequest inValue = new checkAndFilterCallbackRequest();
            inValue.number = number;
            checkAndFilterCallbackResponse retVal = ((AgentBridge)(this)).checkAndFilterCallback(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        removeCallbackResponse AgentBridge.removeCallback(removeCallbackRequest request)
        {
            return base.Channel.removeCallback(request);
        }

        public int removeCallback(long id)
        {
            removeCallbackRequest inValue = new removeCallbackRequest();
            inValue.id = id;
            removeCallbackResponse retVal = ((AgentBridge)(this)).removeCallback(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        updateCallbackResponse AgentBridge.updateCallback(updateCallbackRequest request)
        {
            return base.Channel.updateCallback(request);
        }

        public int updateCallback(callbackInfo info)
        {
            updateCallbackRequest inValue = new updateCallbackRequest();
            inValue.info = info;
            updateCallbackResponse retVal = ((AgentBridge)(this)).updateCallback(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        snoozeCallbackResponse AgentBridge.snoozeCallback(snoozeCallbackRequest request)
        {
            return base.Channel.snoozeCallback(request);
        }

        public int snoozeCallback(long id, long time)
        {
            snoozeCallbackRequest inValue = new snoozeCallbackRequest();
            inValue.id = id;
            inValue.time = time;
            snoozeCallbackResponse retVal = ((AgentBridge)(this)).snoozeCallback(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        dismissCallbackResponse AgentBridge.dismissCallback(dismissCallbackRequest request)
        {
            return base.Channel.dismissCallback(request);
        }

        public int dismissCallback(long id)
        {
            dismissCallbackRequest inValue = new dismissCallbackRequest();
            inValue.id = id;
            dismissCallbackResponse retVal = ((AgentBridge)(this)).dismissCallback(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        resetRemindedCallbackResponse AgentBridge.resetRemindedCallback(resetRemindedCallbackRequest request)
        {
            return base.Channel.resetRemindedCallback(request);
        }

        public int resetRemindedCallback(long id)
        {
            resetRemindedCallbackRequest inValue = new resetRemindedCallbackRequest();
            inValue.id = id;
            resetRemindedCallbackResponse retVal = ((AgentBridge)(this)).resetRemindedCallback(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        requestScriptResponse AgentBridge.requestScript(requestScriptRequest request)
        {
            return base.Channel.requestScript(request);
        }

        public string requestScript(long campaignId)
        {
            requestScriptRequest inValue = new requestScriptRequest();
            inValue.campaignId = campaignId;
            requestScriptResponse retVal = ((AgentBridge)(this)).requestScript(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        requestWorksheetResponse AgentBridge.requestWorksheet(requestWorksheetRequest request)
        {
            return base.Channel.requestWorksheet(request);
        }

        public questionValue[] requestWorksheet(long campaignId)
        {
            requestWorksheetRequest inValue = new requestWorksheetRequest();
            inValue.campaignId = campaignId;
            requestWorksheetResponse retVal = ((AgentBridge)(this)).requestWorksheet(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        saveWorksheetAnswersResponse AgentBridge.saveWorksheetAnswers(saveWorksheetAnswersRequest request)
        {
            return base.Channel.saveWorksheetAnswers(request);
        }

        public int saveWorksheetAnswers(mapValue[] values)
        {
            saveWorksheetAnswersRequest inValue = new saveWorksheetAnswersRequest();
            inValue.values = values;
            saveWorksheetAnswersResponse retVal = ((AgentBridge)(this)).saveWorksheetAnswers(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getWorksheetAnswersResponse AgentBridge.getWorksheetAnswers(getWorksheetAnswersRequest request)
        {
            return base.Channel.getWorksheetAnswers(request);
        }

        public mapValue[] getWorksheetAnswers()
        {
            getWorksheetAnswersRequest inValue = new getWorksheetAnswersRequest();
            getWorksheetAnswersResponse retVal = ((AgentBridge)(this)).getWorksheetAnswers(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        updateWorksheetAnswersResponse AgentBridge.updateWorksheetAnswers(updateWorksheetAnswersRequest request)
        {
            return base.Channel.updateWorksheetAnswers(request);
        }

        public void updateWorksheetAnswers(long id, string answer)
        {
            updateWorksheetAnswersRequest inValue = new updateWorksheetAnswersRequest();
            inValue.id = id;
            inValue.answer = answer;
            ((AgentBridge)(this)).updateWorksheetAnswers(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        isWorksheetCompleteResponse AgentBridge.isWorksheetComplete(isWorksheetCompleteRequest request)
        {
            return base.Channel.isWorksheetComplete(request);
        }

        public bool isWorksheetComplete()
        {
            isWorksheetCompleteRequest inValue = new isWorksheetCompleteRequest();
            isWorksheetCompleteResponse retVal = ((AgentBridge)(this)).isWorksheetComplete(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        requestConnectorsResponse AgentBridge.requestConnectors(requestConnectorsRequest request)
        {
            return base.Channel.requestConnectors(request);
        }

        public connectorValue[] requestConnectors(long campaignId)
        {
            requestConnectorsRequest inValue = new requestConnectorsRequest();
            inValue.campaignId = campaignId;
            requestConnectorsResponse retVal = ((AgentBridge)(this)).requestConnectors(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        processConnectorResponse AgentBridge.processConnector(processConnectorRequest request)
        {
            return base.Channel.processConnector(request);
        }

        public int processConnector(long campaignId, long connectorId)
        {
            processConnectorRequest inValue = new processConnectorRequest();
            inValue.campaignId = campaignId;
            inValue.connectorId = connectorId;
            processConnectorResponse retVal = ((AgentBridge)(this)).processConnector(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        openBrowserResponse AgentBridge.openBrowser(openBrowserRequest request)
        {
            return base.Channel.openBrowser(request);
        }

        public int openBrowser(string url)
        {
            openBrowserRequest inValue = new openBrowserRequest();
            inValue.url = url;
            openBrowserResponse retVal = ((AgentBridge)(this)).openBrowser(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getSpeedDialsResponse AgentBridge.getSpeedDials(getSpeedDialsRequest request)
        {
            return base.Channel.getSpeedDials(request);
        }

        public speedDialInfo[] getSpeedDials()
        {
            getSpeedDialsRequest inValue = new getSpeedDialsRequest();
            getSpeedDialsResponse retVal = ((AgentBridge)(this)).getSpeedDials(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        addNumberToDncResponse AgentBridge.addNumberToDnc(addNumberToDncRequest request)
        {
            return base.Channel.addNumberToDnc(request);
        }

        public int addNumberToDnc(string number)
        {
            addNumberToDncRequest inValue = new addNumberToDncRequest();
            inValue.number = number;
            addNumberToDncResponse retVal = ((AgentBridge)(this)).addNumberToDnc(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        playFileResponse AgentBridge.playFile(playFileRequest request)
        {
            return base.Channel.playFile(request);
        }

        public int playFile(string filename)
        {
            playFileRequest inValue = new playFileRequest();
            inValue.filename = filename;
            playFileResponse retVal = ((AgentBridge)(this)).playFile(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        setSoftphoneAutoHungupResponse AgentBridge.setSoftphoneAutoHungup(setSoftphoneAutoHungupRequest request)
        {
            return base.Channel.setSoftphoneAutoHungup(request);
        }

        public void setSoftphoneAutoHungup(bool value)
        {
            setSoftphoneAutoHungupRequest inValue = new setSoftphoneAutoHungupRequest();
            inValue.value = value;
            ((AgentBridge)(this)).setSoftphoneAutoHungup(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getSoftphoneAutoHungupResponse AgentBridge.getSoftphoneAutoHungup(getSoftphoneAutoHungupRequest request)
        {
            return base.Channel.getSoftphoneAutoHungup(request);
        }

        public bool getSoftphoneAutoHungup()
        {
            getSoftphoneAutoHungupRequest inValue = new getSoftphoneAutoHungupRequest();
            getSoftphoneAutoHungupResponse retVal = ((AgentBridge)(this)).getSoftphoneAutoHungup(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        isSoftphoneAnswerRequiredResponse AgentBridge.isSoftphoneAnswerRequired(isSoftphoneAnswerRequiredRequest request)
        {
            return base.Channel.isSoftphoneAnswerRequired(request);
        }

        public bool isSoftphoneAnswerRequired()
        {
            isSoftphoneAnswerRequiredRequest inValue = new isSoftphoneAnswerRequiredRequest();
            isSoftphoneAnswerRequiredResponse retVal = ((AgentBridge)(this)).isSoftphoneAnswerRequired(inValue);
            return retVal.@return;
        }

        public void makeAnswerOnHungup()
        {
            base.Channel.makeAnswerOnHungup();
        }

        public void rejectCall()
        {
            base.Channel.rejectCall();
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getLoggedUsersResponse AgentBridge.getLoggedUsers(getLoggedUsersRequest request)
        {
            return base.Channel.getLoggedUsers(request);
        }

        public userInfo[] getLoggedUsers()
        {
            getLoggedUsersRequest inValue = new getLoggedUsersRequest();
            getLoggedUsersResponse retVal = ((AgentBridge)(this)).getLoggedUsers(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        createChatResponse AgentBridge.createChat(createChatRequest request)
        {
            return base.Channel.createChat(request);
        }

        public string createChat()
        {
            createChatRequest inValue = new createChatRequest();
            createChatResponse retVal = ((AgentBridge)(this)).createChat(inValue);
            return retVal.@return;
        }

        public void requestHelpChat()
        {
            base.Channel.requestHelpChat();
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        sendChatMessageResponse AgentBridge.sendChatMessage(sendChatMessageRequest request)
        {
            return base.Channel.sendChatMessage(request);
        }

        public void sendChatMessage(string chatId, string message)
        {
            sendChatMessageRequest inValue = new sendChatMessageRequest();
            inValue.chatId = chatId;
            inValue.message = message;
            ((AgentBridge)(this)).sendChatMessage(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        endChatResponse AgentBridge.endChat(endChatRequest request)
        {
            return base.Channel.endChat(request);
        }

        public void endChat(string chatId)
        {
            endChatRequest inValue = new endChatRequest();
            inValue.chatId = chatId;
            ((AgentBridge)(this)).endChat(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        exitChatResponse AgentBridge.exitChat(exitChatRequest request)
        {
            return base.Channel.exitChat(request);
        }

        public void exitChat(string chatId)
        {
            exitChatRequest inValue = new exitChatRequest();
            inValue.chatId = chatId;
            ((AgentBridge)(this)).exitChat(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        inviteUserToChatResponse AgentBridge.inviteUserToChat(inviteUserToChatRequest request)
        {
            return base.Channel.inviteUserToChat(request);
        }

        public void inviteUserToChat(string chatId, userInfo userInfo)
        {
            inviteUserToChatRequest inValue = new inviteUserToChatRequest();
            inValue.chatId = chatId;
            inValue.userInfo = userInfo;
            ((AgentBridge)(this)).inviteUserToChat(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        processChatInviteResponse AgentBridge.processChatInvite(processChatInviteRequest request)
        {
            return base.Channel.processChatInvite(request);
        }

        public void processChatInvite(string chatId, bool accept)
        {
            processChatInviteRequest inValue = new processChatInviteRequest();
            inValue.chatId = chatId;
            inValue.accept = accept;
            ((AgentBridge)(this)).processChatInvite(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        acceptChatRequestResponse AgentBridge.acceptChatRequest(acceptChatRequestRequest request)
        {
            return base.Channel.acceptChatRequest(request);
        }

        public void acceptChatRequest(string chatId)
        {
            acceptChatRequestRequest inValue = new acceptChatRequestRequest();
            inValue.chatId = chatId;
            ((AgentBridge)(this)).acceptChatRequest(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        kickUserFromChatResponse AgentBridge.kickUserFromChat(kickUserFromChatRequest request)
        {
            return base.Channel.kickUserFromChat(request);
        }

        public void kickUserFromChat(string chatId, userInfo userInfo)
        {
            kickUserFromChatRequest inValue = new kickUserFromChatRequest();
            inValue.chatId = chatId;
            inValue.userInfo = userInfo;
            ((AgentBridge)(this)).kickUserFromChat(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getSelfInfoResponse AgentBridge.getSelfInfo(getSelfInfoRequest request)
        {
            return base.Channel.getSelfInfo(request);
        }

        public userInfo getSelfInfo()
        {
            getSelfInfoRequest inValue = new getSelfInfoRequest();
            getSelfInfoResponse retVal = ((AgentBridge)(this)).getSelfInfo(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        sendUserMessageResponse AgentBridge.sendUserMessage(sendUserMessageRequest request)
        {
            return base.Channel.sendUserMessage(request);
        }

        public void sendUserMessage(userInfo user, string message)
        {
            sendUserMessageRequest inValue = new sendUserMessageRequest();
            inValue.user = user;
            inValue.message = message;
            ((AgentBridge)(this)).sendUserMessage(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        setAudioPlayerVolumeResponse AgentBridge.setAudioPlayerVolume(setAudioPlayerVolumeRequest request)
        {
            return base.Channel.setAudioPlayerVolume(request);
        }

        public void setAudioPlayerVolume(float volume)
        {
            setAudioPlayerVolumeRequest inValue = new setAudioPlayerVolumeRequest();
            inValue.volume = volume;
            ((AgentBridge)(this)).setAudioPlayerVolume(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getAudioPlayerVolumeResponse AgentBridge.getAudioPlayerVolume(getAudioPlayerVolumeRequest request)
        {
            return base.Channel.getAudioPlayerVolume(request);
        }

        public float getAudioPlayerVolume()
        {
            getAudioPlayerVolumeRequest inValue = new getAudioPlayerVolumeRequest();
            getAudioPlayerVolumeResponse retVal = ((AgentBridge)(this)).getAudioPlayerVolume(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getSkillPromptsResponse AgentBridge.getSkillPrompts(getSkillPromptsRequest request)
        {
            return base.Channel.getSkillPrompts(request);
        }

        public agentPromptValue[] getSkillPrompts()
        {
            getSkillPromptsRequest inValue = new getSkillPromptsRequest();
            getSkillPromptsResponse retVal = ((AgentBridge)(this)).getSkillPrompts(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        playSkillPromptResponse AgentBridge.playSkillPrompt(playSkillPromptRequest request)
        {
            return base.Channel.playSkillPrompt(request);
        }

        public void playSkillPrompt(long id)
        {
            playSkillPromptRequest inValue = new playSkillPromptRequest();
            inValue.id = id;
            ((AgentBridge)(this)).playSkillPrompt(inValue);
        }

        public void pauseSkillPrompt()
        {
            base.Channel.pauseSkillPrompt();
        }

        public void stopSkillPrompt()
        {
            base.Channel.stopSkillPrompt();
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        startDownloadSkillPromptResponse AgentBridge.startDownloadSkillPrompt(startDownloadSkillPromptRequest request)
        {
            return base.Channel.startDownloadSkillPrompt(request);
        }

        public void startDownloadSkillPrompt(long id)
        {
            startDownloadSkillPromptRequest inValue = new startDownloadSkillPromptRequest();
            inValue.id = id;
            ((AgentBridge)(this)).startDownloadSkillPrompt(inValue);
        }

        public void cancelDownloadSkillPrompt()
        {
            base.Channel.cancelDownloadSkillPrompt();
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        sendBroadcastMessageResponse AgentBridge.sendBroadcastMessage(sendBroadcastMessageRequest request)
        {
            return base.Channel.sendBroadcastMessage(request);
        }

        public void sendBroadcastMessage(string message)
        {
            sendBroadcastMessageRequest inValue = new sendBroadcastMessageRequest();
            inValue.message = message;
            ((AgentBridge)(this)).sendBroadcastMessage(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        sendSkillBroadcastMessageResponse AgentBridge.sendSkillBroadcastMessage(sendSkillBroadcastMessageRequest request)
        {
            return base.Channel.sendSkillBroadcastMessage(request);
        }

        public void sendSkillBroadcastMessage(userInfo skill, string message)
        {
            sendSkillBroadcastMessageRequest inValue = new sendSkillBroadcastMessageRequest();
            inValue.skill = skill;
            inValue.message = message;
            ((AgentBridge)(this)).sendSkillBroadcastMessage(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getCRMForCallbackIdResponse AgentBridge.getCRMForCallbackId(getCRMForCallbackIdRequest request)
        {
            return base.Channel.getCRMForCallbackId(request);
        }

        public mapValue[] getCRMForCallbackId(long id)
        {
            getCRMForCallbackIdRequest inValue = new getCRMForCallbackIdRequest();
            inValue.id = id;
            getCRMForCallbackIdResponse retVal = ((AgentBridge)(this)).getCRMForCallbackId(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        startClick2DialResponse AgentBridge.startClick2Dial(startClick2DialRequest request)
        {
            return base.Channel.startClick2Dial(request);
        }

        public void startClick2Dial(string arg0)
        {
            startClick2DialRequest inValue = new startClick2DialRequest();
            inValue.arg0 = arg0;
            ((AgentBridge)(this)).startClick2Dial(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getCallAttachedVariablesResponse AgentBridge.getCallAttachedVariables(getCallAttachedVariablesRequest request)
        {
            return base.Channel.getCallAttachedVariables(request);
        }

        public cavFullValue[] getCallAttachedVariables()
        {
            getCallAttachedVariablesRequest inValue = new getCallAttachedVariablesRequest();
            getCallAttachedVariablesResponse retVal = ((AgentBridge)(this)).getCallAttachedVariables(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getCAVFieldViewsResponse AgentBridge.getCAVFieldViews(getCAVFieldViewsRequest request)
        {
            return base.Channel.getCAVFieldViews(request);
        }

        public cavViewFullValue[] getCAVFieldViews()
        {
            getCAVFieldViewsRequest inValue = new getCAVFieldViewsRequest();
            getCAVFieldViewsResponse retVal = ((AgentBridge)(this)).getCAVFieldViews(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        setCallAttachedVariableResponse AgentBridge.setCallAttachedVariable(setCallAttachedVariableRequest request)
        {
            return base.Channel.setCallAttachedVariable(request);
        }

        public void setCallAttachedVariable(long id, string value)
        {
            setCallAttachedVariableRequest inValue = new setCallAttachedVariableRequest();
            inValue.id = id;
            inValue.value = value;
            ((AgentBridge)(this)).setCallAttachedVariable(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getCrmFieldDataTypesResponse AgentBridge.getCrmFieldDataTypes(getCrmFieldDataTypesRequest request)
        {
            return base.Channel.getCrmFieldDataTypes(request);
        }

        public crmFieldDataType[] getCrmFieldDataTypes()
        {
            getCrmFieldDataTypesRequest inValue = new getCrmFieldDataTypesRequest();
            getCrmFieldDataTypesResponse retVal = ((AgentBridge)(this)).getCrmFieldDataTypes(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        setOptionResponse AgentBridge.setOption(setOptionRequest request)
        {
            return base.Channel.setOption(request);
        }

        public int setOption(string option, string value)
        {
            setOptionRequest inValue = new setOptionRequest();
            inValue.option = option;
            inValue.value = value;
            setOptionResponse retVal = ((AgentBridge)(this)).setOption(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getOptionResponse AgentBridge.getOption(getOptionRequest request)
        {
            return base.Channel.getOption(request);
        }

        public string getOption(string option)
        {
            getOptionRequest inValue = new getOptionRequest();
            inValue.option = option;
            getOptionResponse retVal = ((AgentBridge)(this)).getOption(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getManualCallsConfigResponse AgentBridge.getManualCallsConfig(getManualCallsConfigRequest request)
        {
            return base.Channel.getManualCallsConfig(request);
        }

        public manualCallsConfig getManualCallsConfig()
        {
            getManualCallsConfigRequest inValue = new getManualCallsConfigRequest();
            getManualCallsConfigResponse retVal = ((AgentBridge)(this)).getManualCallsConfig(inValue);
            return retVal.@return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        setMuteResponse AgentBridge.setMute(setMuteRequest request)
        {
            return base.Channel.setMute(request);
        }

        public int setMute(bool mute)
        {
            setMuteRequest inValue = new setMuteRequest();
            inValue.mute = mute;
            setMuteResponse retVal = ((AgentBridge)(this)).setMute(inValue);
            return retVal.@return;
        }
    }
}
