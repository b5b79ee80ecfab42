// Stand-in for the agent adapter (see AgentAdapterStandIn.cs): the agent's station and the
// softphone's settings, as a test sets them and the operations change them. A level or volume set
// is told back with softphoneVolumeChanged; a station restart ends with restartStationDone, or
// with restartStationFailed while RestartFailure names a cause; test calls are counted.
using BelteRen.LanvoVio;

namespace Stubs.AgentAdapter
{
    public partial class AgentAdapterStandIn
    {
        public bool SoftphoneAutoHungup { get; set; }
        public bool MicrophoneAgc { get; set; }
        public string[] InputDevices { get; set; }
        public string[] OutputDevices { get; set; }
        /// <summary>The ring, speaker and microphone devices, in that order.</summary>
        public int?[] SoftphoneDevices { get; set; }
        public int MicrophoneLevel { get; set; }
        public int SpeakerVolume { get; set; }
        public bool Muted { get; set; }
        public bool OffHook { get; set; }
        public string RestartFailure { get; set; }
        public int TestCalls { get; private set; }

        private getSoftphoneAutoHungupResponse getSoftphoneAutoHungup(getSoftphoneAutoHungupRequest request)
        {
            return new getSoftphoneAutoHungupResponse { @return = SoftphoneAutoHungup };
        }

        private removeListenerResponse setSoftphoneAutoHungup(setSoftphoneAutoHungupRequest request)
        {
            SoftphoneAutoHungup = request.value;
            return new removeListenerResponse();
        }

        private getSoftphoneMicrophoneAgcResponse getSoftphoneMicrophoneAgc(getSoftphoneMicrophoneAgcRequest request)
        {
            return new getSoftphoneMicrophoneAgcResponse { @return = MicrophoneAgc };
        }

        private removeListenerResponse setSoftphoneMicrophoneAgc(setSoftphoneMicrophoneAgcRequest request)
        {
            MicrophoneAgc = request.agc;
            return new removeListenerResponse();
        }

        private getSoftphoneInputDevicesResponse getSoftphoneInputDevices(getSoftphoneInputDevicesRequest request)
        {
            return new getSoftphoneInputDevicesResponse { @return = InputDevices };
        }

        private getSoftphoneOutputDevicesResponse getSoftphoneOutputDevices(getSoftphoneOutputDevicesRequest request)
        {
            return new getSoftphoneOutputDevicesResponse { @return = OutputDevices };
        }

        private getSoftphoneDevicesResponse getSoftphoneDevices(getSoftphoneDevicesRequest request)
        {
            return new getSoftphoneDevicesResponse { @return = SoftphoneDevices };
        }

        private removeListenerResponse setSoftphoneDevices(setSoftphoneDevicesRequest request)
        {
            SoftphoneDevices = new int?[] { request.ringDevice, request.speakerDevice, request.microphoneDevice };
            MicrophoneAgc = request.micAgc;
            return new removeListenerResponse();
        }

        private getSoftphoneMicrophoneLevelResponse getSoftphoneMicrophoneLevel(getSoftphoneMicrophoneLevelRequest request)
        {
            return new getSoftphoneMicrophoneLevelResponse { @return = MicrophoneLevel };
        }

        private removeListenerResponse setSoftphoneMicrophoneLevel(setSoftphoneMicrophoneLevelRequest request)
        {
            MicrophoneLevel = request.level;
            Push(new softphoneVolumeChanged { microphone = true, value = request.level });
            return new removeListenerResponse();
        }

        private getSoftphoneSpeakerVolumeResponse getSoftphoneSpeakerVolume(getSoftphoneSpeakerVolumeRequest request)
        {
            return new getSoftphoneSpeakerVolumeResponse { @return = SpeakerVolume };
        }

        private removeListenerResponse setSoftphoneSpeakerVolume(setSoftphoneSpeakerVolumeRequest request)
        {
            SpeakerVolume = request.volume;
            Push(new softphoneVolumeChanged { speaker = true, value = request.volume });
            return new removeListenerResponse();
        }

        private removeListenerResponse setMute(setMuteRequest request)
        {
            Muted = request.mute;
            return new removeListenerResponse();
        }

        private removeListenerResponse softphonePickupPhone(softphonePickupPhoneRequest request)
        {
            OffHook = true;
            return new removeListenerResponse();
        }

        private removeListenerResponse softphoneHangupPhone(softphoneHangupPhoneRequest request)
        {
            OffHook = false;
            return new removeListenerResponse();
        }

        private removeListenerResponse makeTestCall(makeTestCallRequest request)
        {
            TestCalls++;
            return new removeListenerResponse();
        }

        private removeListenerResponse restartStation(restartStationRequest request)
        {
            if (RestartFailure == null)
                Push(new restartStationDone());
            else
                Push(new restartStationFailed { cause = RestartFailure });
            return new removeListenerResponse();
        }
    }
}
