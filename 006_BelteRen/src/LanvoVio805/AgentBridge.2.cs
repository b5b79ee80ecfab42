namespace BelteRen.LanvoVio805 {
    using BelteRen;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://webservice.bridge.client.integrations.quavanor.com/", ConfigurationName="LanvoVio805.AgentBridge")]
    public interface AgentBridge {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getVersionResponse getVersion(getVersionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
        System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AlreadyRegisteredException), Action = "", Name = "AlreadyRegisteredException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        addListenerResponse addListener(addListenerRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        removeListenerResponse removeListener(removeListenerRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        checkEventResponse checkEvent(checkEventRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.LoginException), Action="", Name="LoginException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        cachedLoginResponse cachedLogin(cachedLoginRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        acknowledgeNoticeResponse acknowledgeNotice(acknowledgeNoticeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        reconnectResponse reconnect(reconnectRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.LoginException), Action="", Name="LoginException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        loginResponse login(loginRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.LoginException), Action="", Name="LoginException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        loginAsync2Response loginAsync2(loginAsync2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.LoginException), Action="", Name="LoginException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        loginAsyncResponse loginAsync(loginAsyncRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        logoutResponse logout(logoutRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        logoutAndExitResponse logoutAndExit(logoutAndExitRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        changePasswordResponse changePassword(changePasswordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        cancelConferenceResponse cancelConference(cancelConferenceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        addToConferenceResponse addToConference(addToConferenceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        completeConferenceResponse completeConference(completeConferenceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        conferenceInResponse conferenceIn(conferenceInRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        leaveConferenceResponse leaveConference(leaveConferenceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        leaveConference2Response leaveConference2(leaveConference2Request request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        leaveConference3Response leaveConference3(leaveConference3Request request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        removeConferenceParticipantResponse removeConferenceParticipant(removeConferenceParticipantRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        createChatSessionResponse createChatSession(createChatSessionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        disconnectCallResponse disconnectCall(disconnectCallRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        disconnectParkedcallsResponse disconnectParkedcalls(disconnectParkedcallsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        finishCallResponse finishCall(finishCallRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        finishCall2Response finishCall2(finishCall2Request request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        makeCallResponse makeCall(makeCallRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        recordCallResponse recordCall(recordCallRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        toggleHoldResponse toggleHold(toggleHoldRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        sendDTMFResponse sendDTMF(sendDTMFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getAgentPermissionsResponse getAgentPermissions(getAgentPermissionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getAllSkillsResponse getAllSkills(getAllSkillsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getAvailableSkillsResponse getAvailableSkills(getAvailableSkillsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        setActiveSkillsResponse setActiveSkills(setActiveSkillsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getAvailableCampaignsResponse getAvailableCampaigns(getAvailableCampaignsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getCampaignInfoResponse getCampaignInfo(getCampaignInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getAvailableAgentsResponse getAvailableAgents(getAvailableAgentsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getAgentInfoResponse getAgentInfo(getAgentInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getCampaignDispositionsResponse getCampaignDispositions(getCampaignDispositionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getCampaignDispositions2Response getCampaignDispositions2(getCampaignDispositions2Request request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getDispositionsInfoResponse getDispositionsInfo(getDispositionsInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getReasonCodesResponse getReasonCodes(getReasonCodesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getNotReadyReasonCodesResponse getNotReadyReasonCodes(getNotReadyReasonCodesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getStatusResponse getStatus(getStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getUserDetailsResponse getUserDetails(getUserDetailsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        saveRecordingResponse saveRecording(saveRecordingRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        playRecordingResponse playRecording(playRecordingRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        removeRecordingResponse removeRecording(removeRecordingRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        stopPlayingRecordingResponse stopPlayingRecording(stopPlayingRecordingRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        requestRecordingsResponse requestRecordings(requestRecordingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        void resetGreeting();
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        uploadGreetingResponse uploadGreeting(uploadGreetingRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        acceptVoicemailResponse acceptVoicemail(acceptVoicemailRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        rejectVoicemailResponse rejectVoicemail(rejectVoicemailRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        deleteVoicemailResponse deleteVoicemail(deleteVoicemailRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        processVoicemailResponse processVoicemail(processVoicemailRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        saveVoicemailResponse saveVoicemail(saveVoicemailRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        playVoicemailResponse playVoicemail(playVoicemailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        void stopAudioPlaying();
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        void resumeAudioPlaying();
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        void pauseAudioPlaying();
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        setAudioPlayingPositionResponse setAudioPlayingPosition(setAudioPlayingPositionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        transferVoicemailResponse transferVoicemail(transferVoicemailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        setReadyStateResponse setReadyState(setReadyStateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        setNotReadyStateResponse setNotReadyState(setNotReadyStateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        parkCallResponse parkCall(parkCallRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        parkConferenceParticipantResponse parkConferenceParticipant(parkConferenceParticipantRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        retrieveCallResponse retrieveCall(retrieveCallRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        restartStationResponse restartStation(restartStationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        runVoiceConnectivityTestResponse runVoiceConnectivityTest(runVoiceConnectivityTestRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        makeTestCallResponse makeTestCall(makeTestCallRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        softphoneHangupPhoneResponse softphoneHangupPhone(softphoneHangupPhoneRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        softphonePickupPhoneResponse softphonePickupPhone(softphonePickupPhoneRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getSoftphoneInputDevicesResponse getSoftphoneInputDevices(getSoftphoneInputDevicesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getSoftphoneOutputDevicesResponse getSoftphoneOutputDevices(getSoftphoneOutputDevicesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getSoftphoneDevicesResponse getSoftphoneDevices(getSoftphoneDevicesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        setSoftphoneDevicesResponse setSoftphoneDevices(setSoftphoneDevicesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getSoftphoneSpeakerVolumeResponse getSoftphoneSpeakerVolume(getSoftphoneSpeakerVolumeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        setSoftphoneSpeakerVolumeResponse setSoftphoneSpeakerVolume(setSoftphoneSpeakerVolumeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getSoftphoneMicrophoneLevelResponse getSoftphoneMicrophoneLevel(getSoftphoneMicrophoneLevelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        setSoftphoneMicrophoneLevelResponse setSoftphoneMicrophoneLevel(setSoftphoneMicrophoneLevelRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        setSoftphoneMicrophoneAgcResponse setSoftphoneMicrophoneAgc(setSoftphoneMicrophoneAgcRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getSoftphoneMicrophoneAgcResponse getSoftphoneMicrophoneAgc(getSoftphoneMicrophoneAgcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        transferCallResponse transferCall(transferCallRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        transferCall2Response transferCall2(transferCall2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        completeTransferResponse completeTransfer(completeTransferRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        cancelTransferResponse cancelTransfer(cancelTransferRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        makePreviewCallResponse makePreviewCall(makePreviewCallRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        skipPreviewCallResponse skipPreviewCall(skipPreviewCallRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        skipPreviewCall2Response skipPreviewCall2(skipPreviewCall2Request request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getPreviewSkipDispositionsResponse getPreviewSkipDispositions(getPreviewSkipDispositionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getPreviewSkipDispositions2Response getPreviewSkipDispositions2(getPreviewSkipDispositions2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        endPreviewCallResponse endPreviewCall(endPreviewCallRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        renewPreviewCallResponse renewPreviewCall(renewPreviewCallRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        continuePreviewResponse continuePreview(continuePreviewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getCallbacksResponse getCallbacks(getCallbacksRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        addCallbackResponse addCallback(addCallbackRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        addCallback2Response addCallback2(addCallback2Request request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        checkAndFilterCallbackResponse checkAndFilterCallback(checkAndFilterCallbackRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        removeCallbackResponse removeCallback(removeCallbackRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        updateCallbackResponse updateCallback(updateCallbackRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        snoozeCallbackResponse snoozeCallback(snoozeCallbackRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        dismissCallbackResponse dismissCallback(dismissCallbackRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        resetRemindedCallbackResponse resetRemindedCallback(resetRemindedCallbackRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        requestScriptResponse requestScript(requestScriptRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        requestWorksheetResponse requestWorksheet(requestWorksheetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        saveWorksheetAnswersResponse saveWorksheetAnswers(saveWorksheetAnswersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getWorksheetAnswersResponse getWorksheetAnswers(getWorksheetAnswersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        updateWorksheetAnswersResponse updateWorksheetAnswers(updateWorksheetAnswersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        isWorksheetCompleteResponse isWorksheetComplete(isWorksheetCompleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        requestConnectorsResponse requestConnectors(requestConnectorsRequest request);
                
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        processConnectorResponse processConnector(processConnectorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        openBrowserResponse openBrowser(openBrowserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getSpeedDialsResponse getSpeedDials(getSpeedDialsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        addNumberToDncResponse addNumberToDnc(addNumberToDncRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        playFileResponse playFile(playFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        setSoftphoneAutoHungupResponse setSoftphoneAutoHungup(setSoftphoneAutoHungupRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getSoftphoneAutoHungupResponse getSoftphoneAutoHungup(getSoftphoneAutoHungupRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        isSoftphoneAnswerRequiredResponse isSoftphoneAnswerRequired(isSoftphoneAnswerRequiredRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        void makeAnswerOnHungup();
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        void rejectCall();
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getLoggedUsersResponse getLoggedUsers(getLoggedUsersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        createChatResponse createChat(createChatRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        void requestHelpChat();

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        sendChatMessageResponse sendChatMessage(sendChatMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        endChatResponse endChat(endChatRequest request);
 
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        exitChatResponse exitChat(exitChatRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        inviteUserToChatResponse inviteUserToChat(inviteUserToChatRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        processChatInviteResponse processChatInvite(processChatInviteRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        acceptChatRequestResponse acceptChatRequest(acceptChatRequestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        kickUserFromChatResponse kickUserFromChat(kickUserFromChatRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getSelfInfoResponse getSelfInfo(getSelfInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        sendUserMessageResponse sendUserMessage(sendUserMessageRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        setAudioPlayerVolumeResponse setAudioPlayerVolume(setAudioPlayerVolumeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getAudioPlayerVolumeResponse getAudioPlayerVolume(getAudioPlayerVolumeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getSkillPromptsResponse getSkillPrompts(getSkillPromptsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        playSkillPromptResponse playSkillPrompt(playSkillPromptRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        void pauseSkillPrompt();
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        void stopSkillPrompt();
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        startDownloadSkillPromptResponse startDownloadSkillPrompt(startDownloadSkillPromptRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        void cancelDownloadSkillPrompt();

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        sendBroadcastMessageResponse sendBroadcastMessage(sendBroadcastMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        sendSkillBroadcastMessageResponse sendSkillBroadcastMessage(sendSkillBroadcastMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getCRMForCallbackIdResponse getCRMForCallbackId(getCRMForCallbackIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        startClick2DialResponse startClick2Dial(startClick2DialRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getCallAttachedVariablesResponse getCallAttachedVariables(getCallAttachedVariablesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getCAVFieldViewsResponse getCAVFieldViews(getCAVFieldViewsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        setCallAttachedVariableResponse setCallAttachedVariable(setCallAttachedVariableRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getCrmFieldDataTypesResponse getCrmFieldDataTypes(getCrmFieldDataTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        setOptionResponse setOption(setOptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getOptionResponse getOption(getOptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        getManualCallsConfigResponse getManualCallsConfig(getManualCallsConfigRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*"), 
         System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        setMuteResponse setMute(setMuteRequest request);
    }
}
