// Stand-in for the agent adapter, continued: the operations of the Callback, SkillVoicemail,
// PersonalVoicemail, Messaging and Maintenance modules. A test sets the callbacks, the voicemail
// offered, the recordings (their audio by id), the chat invitations and the maintenance notices
// outstanding; the operations change that state and push the events the adapter sends then.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using BelteRen.LanvoVio;

namespace Stubs.AgentAdapter
{
    public partial class AgentAdapterStandIn
    {
        public readonly List<callbackInfo> Callbacks = new List<callbackInfo>();
        /// <summary>The skill voicemail offered to the agent, or null.</summary>
        public callInfo Voicemail { get; set; }
        /// <summary>The personal voicemail recordings: their audio by id.</summary>
        public readonly Dictionary<long, byte[]> Recordings = new Dictionary<long, byte[]>();
        /// <summary>The recording playing, or null.</summary>
        public long? Playing { get; private set; }
        public readonly HashSet<string> ChatInvitations = new HashSet<string>();
        public readonly HashSet<string> ChatsJoined = new HashSet<string>();
        /// <summary>The messages delivered to agents: recipient id and text.</summary>
        public readonly List<KeyValuePair<long, string>> UserMessages = new List<KeyValuePair<long, string>>();
        public readonly HashSet<long> Notices = new HashSet<long>();
        /// <summary>The answers to maintenance notices by notice id.</summary>
        public readonly Dictionary<long, bool> NoticeAnswers = new Dictionary<long, bool>();

        private getCallbacksResponse getCallbacks(getCallbacksRequest request)
        {
            return new getCallbacksResponse { @return = Callbacks.ToArray() };
        }

        private removeListenerResponse addCallback(addCallbackRequest request)
        {
            long id = Callbacks.Select(c => c.id).DefaultIfEmpty().Max() + 1;
            Callbacks.Add(new callbackInfo { id = id, number = request.number, duedate = request.duedate, comments = request.comments });
            Push(new callbacksChanged());
            return new removeListenerResponse();
        }

        private removeListenerResponse updateCallback(updateCallbackRequest request)
        {
            int index = Callbacks.FindIndex(c => c.id == request.info.id);
            if (index < 0)
                throw new FaultException("Unknown callback " + request.info.id);
            Callbacks[index] = request.info;
            Push(new callbacksChanged());
            return new removeListenerResponse();
        }

        private removeListenerResponse acceptVoicemail(acceptVoicemailRequest request)
        {
            if (Voicemail == null)
                throw new FaultException("No voicemail offered");
            Push(new voicemailAccepted());
            return new removeListenerResponse();
        }

        private removeListenerResponse rejectVoicemail(rejectVoicemailRequest request)
        {
            if (Voicemail == null)
                throw new FaultException("No voicemail offered");
            Voicemail = null;
            Push(new voicemailEnded());
            return new removeListenerResponse();
        }

        private removeListenerResponse requestRecordings(requestRecordingsRequest request)
        {
            Push(new recordingsReceived { recordings = Recordings.Keys.Select(id => new recordingInfo { id = id }).ToArray() });
            return new removeListenerResponse();
        }

        private removeListenerResponse playRecording(playRecordingRequest request)
        {
            Recording(request.voicemailId);
            Playing = request.voicemailId;
            return new removeListenerResponse();
        }

        private removeListenerResponse stopPlayingRecording(stopPlayingRecordingRequest request)
        {
            Playing = null;
            return new removeListenerResponse();
        }

        private removeListenerResponse saveRecording(saveRecordingRequest request)
        {
            File.WriteAllBytes(request.path, Recording(request.voicemailId));
            return new removeListenerResponse();
        }

        private removeListenerResponse removeRecording(removeRecordingRequest request)
        {
            Recording(request.voicemailId);
            Recordings.Remove(request.voicemailId);
            if (Playing == request.voicemailId)
                Playing = null;
            return requestRecordings(null);
        }

        private byte[] Recording(long id)
        {
            byte[] audio;
            if (!Recordings.TryGetValue(id, out audio))
                throw new FaultException("Unknown recording " + id);
            return audio;
        }

        private removeListenerResponse processChatInvite(processChatInviteRequest request)
        {
            if (!ChatInvitations.Remove(request.chatId))
                throw new FaultException("No invitation to chat " + request.chatId);
            if (request.accept)
                ChatsJoined.Add(request.chatId);
            return new removeListenerResponse();
        }

        private removeListenerResponse exitChat(exitChatRequest request)
        {
            if (!ChatsJoined.Remove(request.chatId))
                throw new FaultException("Not in chat " + request.chatId);
            return new removeListenerResponse();
        }

        private removeListenerResponse sendUserMessage(sendUserMessageRequest request)
        {
            if (!Agents.ContainsKey(request.user.id))
                throw new FaultException("Unknown agent " + request.user.id);
            UserMessages.Add(new KeyValuePair<long, string>(request.user.id, request.message));
            return new removeListenerResponse();
        }

        private removeListenerResponse acknowledgeNotice(acknowledgeNoticeRequest request)
        {
            if (!Notices.Remove(request.noticeid))
                throw new FaultException("Unknown notice " + request.noticeid);
            NoticeAnswers[request.noticeid] = request.accept;
            return new removeListenerResponse();
        }
    }
}
