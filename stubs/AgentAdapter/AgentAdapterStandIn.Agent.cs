// Stand-in for the agent adapter, the operations of the Agent module: login checks the user name
// and password a test sets and pushes loginProcessFinished, then for an agent logged in the
// not-ready state and, for a softphone station, its start; logout, ready and not-ready change
// Status and push their events; permissions, skills and reason codes are what a test sets.
using System.Collections.Generic;
using System.ServiceModel;
using BelteRen.LanvoVio;

namespace Stubs.AgentAdapter
{
    public partial class AgentAdapterStandIn
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public agentPermission Permissions { get; set; }
        public readonly List<skillInfo> Skills = new List<skillInfo>();
        public long?[] ActiveSkills { get; private set; }
        public readonly List<reasonCodeValue> LogoutReasonCodes = new List<reasonCodeValue>();
        public readonly List<reasonCodeValue> NotReadyReasonCodes = new List<reasonCodeValue>();

        private removeListenerResponse loginAsync2(loginAsync2Request request)
        {
            bool valid = request.userName == UserName && request.password == Password;
            Status.loggedIn = valid;
            Push(new loginProcessFinished { successfull = valid, message = valid ? null : "Invalid user name or password" });
            if (!valid)
                return new removeListenerResponse();
            Push(new readyStateChanged { state = new readyStateValue { id = 3L, name = "Not Ready" } });
            return request.stationType == "SOFTPHONE" ? restartStation(null) : new removeListenerResponse();
        }

        private removeListenerResponse logout(logoutRequest request)
        {
            Status.loggedIn = false;
            Status.ready = false;
            Push(new logoutProcessFinished());
            return new removeListenerResponse();
        }

        private removeListenerResponse changePassword(changePasswordRequest request)
        {
            Password = request.newPassword;
            return new removeListenerResponse();
        }

        private getAgentPermissionsResponse getAgentPermissions(getAgentPermissionsRequest request)
        {
            return new getAgentPermissionsResponse { @return = Permissions };
        }

        private getAvailableSkillsResponse getAvailableSkills(getAvailableSkillsRequest request)
        {
            return new getAvailableSkillsResponse { @return = Skills.ToArray() };
        }

        private removeListenerResponse setActiveSkills(setActiveSkillsRequest request)
        {
            ActiveSkills = request.skills;
            return new removeListenerResponse();
        }

        private getReasonCodesResponse getReasonCodes(getReasonCodesRequest request)
        {
            return new getReasonCodesResponse { @return = LogoutReasonCodes.ToArray() };
        }

        private getNotReadyReasonCodesResponse getNotReadyReasonCodes(getNotReadyReasonCodesRequest request)
        {
            return new getNotReadyReasonCodesResponse { @return = NotReadyReasonCodes.ToArray() };
        }

        private removeListenerResponse setReadyState(setReadyStateRequest request)
        {
            Status.ready = true;
            Push(new readyStateChanged { state = new readyStateValue { id = request.stateId } });
            return new removeListenerResponse();
        }

        private removeListenerResponse setNotReadyState(setNotReadyStateRequest request)
        {
            reasonCodeValue reason = NotReadyReasonCodes.Find(code => code.id == request.reasonId);
            if (reason == null)
                throw new FaultException("Unknown reason code " + request.reasonId);
            Status.ready = false;
            Push(new readyStateChanged { reason = reason });
            return new removeListenerResponse();
        }
    }
}
