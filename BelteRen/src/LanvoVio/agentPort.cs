namespace BelteRen.LanvoVio {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace="urn:agent_v2.agent.api.quavanor.com", ConfigurationName="BelteRen.LanvoVio.agentPort")]
    public interface agentPort {
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getVersionResponse getVersion(getVersionRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        addListenerResponse addListener(addListenerRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getCurrentWebserverResponse getCurrentWebserver(getCurrentWebserverRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse removeListener(removeListenerRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        checkEventResponse checkEvent(checkEventRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        checkLocalTimeResponse checkLocalTime(checkLocalTimeRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse cachedLogin(cachedLoginRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse acknowledgeNotice(acknowledgeNoticeRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse reconnect(reconnectRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse login(loginRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse loginAsync2(loginAsync2Request request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse loginAsync3(loginAsync3Request request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse loginAsync(loginAsyncRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse logout(logoutRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse logoutAndExit(logoutAndExitRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse changePassword(changePasswordRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse cancelConference(cancelConferenceRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse addToConference(addToConferenceRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse completeConference(completeConferenceRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse conferenceIn(conferenceInRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse leaveConference(leaveConferenceRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse leaveConference2(leaveConference2Request request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse leaveConference3(leaveConference3Request request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse removeConferenceParticipant(removeConferenceParticipantRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse createChatSession(createChatSessionRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse disconnectCall(disconnectCallRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse disconnectParkedcalls(disconnectParkedcallsRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse finishCall(finishCallRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse finishCall2(finishCall2Request request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse makeCall(makeCallRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse recordCall(recordCallRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse toggleHold(toggleHoldRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse sendDTMF(sendDTMFRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getAgentPermissionsResponse getAgentPermissions(getAgentPermissionsRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getAgentStatesResponse getAgentStates(getAgentStatesRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getAgentStateValuesResponse getAgentStateValues(getAgentStateValuesRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getAllSkillsResponse getAllSkills(getAllSkillsRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getSkillGroupsResponse getSkillGroups(getSkillGroupsRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getAvailableSkillsResponse getAvailableSkills(getAvailableSkillsRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse setActiveSkills(setActiveSkillsRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getAvailableCampaignsResponse getAvailableCampaigns(getAvailableCampaignsRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getCampaignsResponse getCampaigns(getCampaignsRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getCampaignInfoResponse getCampaignInfo(getCampaignInfoRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getAvailableAgentsResponse getAvailableAgents(getAvailableAgentsRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getAgentInfoResponse getAgentInfo(getAgentInfoRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getCampaignDispositionsResponse getCampaignDispositions(getCampaignDispositionsRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getCampaignDispositions2Response getCampaignDispositions2(getCampaignDispositions2Request request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getDispositionsInfoResponse getDispositionsInfo(getDispositionsInfoRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getReasonCodesResponse getReasonCodes(getReasonCodesRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getNotReadyReasonCodesResponse getNotReadyReasonCodes(getNotReadyReasonCodesRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getStatusResponse getStatus(getStatusRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getUserDetailsResponse getUserDetails(getUserDetailsRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse saveRecording(saveRecordingRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse playRecording(playRecordingRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse removeRecording(removeRecordingRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse stopPlayingRecording(stopPlayingRecordingRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse requestRecordings(requestRecordingsRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse resetGreeting(resetGreetingRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse uploadGreeting(uploadGreetingRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse acceptVoicemail(acceptVoicemailRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse rejectVoicemail(rejectVoicemailRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse deleteVoicemail(deleteVoicemailRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse processVoicemail(processVoicemailRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse saveVoicemail(saveVoicemailRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse playVoicemail(playVoicemailRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse stopAudioPlaying(stopAudioPlayingRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse resumeAudioPlaying(resumeAudioPlayingRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse pauseAudioPlaying(pauseAudioPlayingRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse setAudioPlayingPosition(setAudioPlayingPositionRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse transferVoicemail(transferVoicemailRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse setReadyState(setReadyStateRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse updateReadyStateCommon(updateReadyStateCommonRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse setNotReadyState(setNotReadyStateRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse parkCall(parkCallRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse parkConferenceParticipant(parkConferenceParticipantRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse retrieveCall(retrieveCallRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse restartStation(restartStationRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse runVoiceConnectivityTest(runVoiceConnectivityTestRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse makeTestCall(makeTestCallRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse softphoneHangupPhone(softphoneHangupPhoneRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse softphonePickupPhone(softphonePickupPhoneRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getSoftphoneInputDevicesResponse getSoftphoneInputDevices(getSoftphoneInputDevicesRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getSoftphoneOutputDevicesResponse getSoftphoneOutputDevices(getSoftphoneOutputDevicesRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getSoftphoneDevicesResponse getSoftphoneDevices(getSoftphoneDevicesRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse setSoftphoneDevices(setSoftphoneDevicesRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getSoftphoneSpeakerVolumeResponse getSoftphoneSpeakerVolume(getSoftphoneSpeakerVolumeRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse setSoftphoneSpeakerVolume(setSoftphoneSpeakerVolumeRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getSoftphoneMicrophoneLevelResponse getSoftphoneMicrophoneLevel(getSoftphoneMicrophoneLevelRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse setSoftphoneMicrophoneLevel(setSoftphoneMicrophoneLevelRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse setSoftphoneMicrophoneAgc(setSoftphoneMicrophoneAgcRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getSoftphoneMicrophoneAgcResponse getSoftphoneMicrophoneAgc(getSoftphoneMicrophoneAgcRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse transferCall(transferCallRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse transferCall2(transferCall2Request request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse completeTransfer(completeTransferRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse cancelTransfer(cancelTransferRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse makePreviewCall(makePreviewCallRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse skipPreviewCall(skipPreviewCallRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse skipPreviewCall2(skipPreviewCall2Request request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getPreviewSkipDispositionsResponse getPreviewSkipDispositions(getPreviewSkipDispositionsRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getPreviewSkipDispositions2Response getPreviewSkipDispositions2(getPreviewSkipDispositions2Request request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse endPreviewCall(endPreviewCallRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse renewPreviewCall(renewPreviewCallRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse continuePreview(continuePreviewRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getCallbacksResponse getCallbacks(getCallbacksRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse addCallback(addCallbackRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse addCallback2(addCallback2Request request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse addCallback3(addCallback3Request request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        checkAndFilterCallbackResponse checkAndFilterCallback(checkAndFilterCallbackRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse removeCallback(removeCallbackRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse updateCallback(updateCallbackRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse snoozeCallback(snoozeCallbackRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse dismissCallback(dismissCallbackRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse resetRemindedCallback(resetRemindedCallbackRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        requestScriptResponse requestScript(requestScriptRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        requestWorksheetResponse requestWorksheet(requestWorksheetRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse saveWorksheetAnswers(saveWorksheetAnswersRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getWorksheetAnswersResponse getWorksheetAnswers(getWorksheetAnswersRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse updateWorksheetAnswers(updateWorksheetAnswersRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        isWorksheetCompleteResponse isWorksheetComplete(isWorksheetCompleteRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        hasWorksheetResponse hasWorksheet(hasWorksheetRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        requestConnectorsResponse requestConnectors(requestConnectorsRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse processConnector(processConnectorRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse openBrowser(openBrowserRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getSpeedDialsResponse getSpeedDials(getSpeedDialsRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse addNumberToDnc(addNumberToDncRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse playFile(playFileRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse setSoftphoneAutoHungup(setSoftphoneAutoHungupRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getSoftphoneAutoHungupResponse getSoftphoneAutoHungup(getSoftphoneAutoHungupRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        isAddressValidResponse isAddressValid(isAddressValidRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        isSoftphoneAnswerRequiredResponse isSoftphoneAnswerRequired(isSoftphoneAnswerRequiredRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse makeAnswerOnHungup(makeAnswerOnHungupRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse rejectCall(rejectCallRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getLoggedUsersResponse getLoggedUsers(getLoggedUsersRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        createChatResponse createChat(createChatRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse requestHelpChat(requestHelpChatRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse sendChatMessage(sendChatMessageRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse endChat(endChatRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse exitChat(exitChatRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse inviteUserToChat(inviteUserToChatRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse processChatInvite(processChatInviteRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse acceptChatRequest(acceptChatRequestRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse kickUserFromChat(kickUserFromChatRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getSelfInfoResponse getSelfInfo(getSelfInfoRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse sendUserMessage(sendUserMessageRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse setAudioPlayerVolume(setAudioPlayerVolumeRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getAudioPlayerVolumeResponse getAudioPlayerVolume(getAudioPlayerVolumeRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getSkillPromptsResponse getSkillPrompts(getSkillPromptsRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse playSkillPrompt(playSkillPromptRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse pauseSkillPrompt(pauseSkillPromptRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse stopSkillPrompt(stopSkillPromptRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse startDownloadSkillPrompt(startDownloadSkillPromptRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse cancelDownloadSkillPrompt(cancelDownloadSkillPromptRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse sendBroadcastMessage(sendBroadcastMessageRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse sendSkillBroadcastMessage(sendSkillBroadcastMessageRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getCRMForCallbackIdResponse getCRMForCallbackId(getCRMForCallbackIdRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getCRMMapResponse getCRMMap(getCRMMapRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse startClick2Dial(startClick2DialRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getCallAttachedVariablesResponse getCallAttachedVariables(getCallAttachedVariablesRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getCAVFieldViewsResponse getCAVFieldViews(getCAVFieldViewsRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getForceCavViewResponse getForceCavView(getForceCavViewRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse setCallAttachedVariable(setCallAttachedVariableRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getCrmFieldDataTypesResponse getCrmFieldDataTypes(getCrmFieldDataTypesRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse setOption(setOptionRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getOptionResponse getOption(getOptionRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getManualCallsConfigResponse getManualCallsConfig(getManualCallsConfigRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse setMute(setMuteRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getAddressTypeResponse getAddressType(getAddressTypeRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse answerLiveCallback(answerLiveCallbackRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse rejectLiveCallback(rejectLiveCallbackRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse sendHttpServerMesssage(sendHttpServerMesssageRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        checkCanMakeCallsToResponse checkCanMakeCallsTo(checkCanMakeCallsToRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        checkCanCreateConferenceWithResponse checkCanCreateConferenceWith(checkCanCreateConferenceWithRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        checkCanTransferToResponse checkCanTransferTo(checkCanTransferToRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        checkCanMakeCallsToAddressTypeResponse checkCanMakeCallsToAddressType(checkCanMakeCallsToAddressTypeRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        checkCanCreateConferenceWithAddressTypeResponse checkCanCreateConferenceWithAddressType(checkCanCreateConferenceWithAddressTypeRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        checkCanTransferToAddressTypeResponse checkCanTransferToAddressType(checkCanTransferToAddressTypeRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getCrmRecordsResponse getCrmRecords(getCrmRecordsRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        getCrmRecordResponse getCrmRecord(getCrmRecordRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        addCrmRecordResponse addCrmRecord(addCrmRecordRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        updateCrmRecordResponse updateCrmRecord(updateCrmRecordRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        removeListenerResponse removeCrmRecord(removeCrmRecordRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        lookupCrmRecordsResponse lookupCrmRecords(lookupCrmRecordsRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat]
        isE164EnabledResponse isE164Enabled(isE164EnabledRequest request);
    }
}
