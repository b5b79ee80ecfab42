// Stand-in for the CRM agent desktop's chat session (its side of IChatSession), plain and in memory:
// Login and Logoff report the session's status (logged in or out, with the agent's status type), the
// agent has an Available and an Unavailable status and a change of it is reported, and an engagement
// concluded or released is removed. Each login is a new client of the chat server.
using System;
using System.Collections.Generic;
using RightNow.AddIns.AddInViews;

namespace Stubs.Host
{
    class ChatSession : IChatSession
    {
        private long _clientId;
        private bool _loggedIn;
        private ChatActivityState _state = ChatActivityState.Unavailable;

        public event EventHandler<ChatEngagementAssignmentEventArgs> EngagementAssignmentEvent;
        public event EventHandler<ChatEngagementRemovedEventArgs> EngagementRemovedEvent;
        public event EventHandler<ChatSessionStatusEventArgs> SessionStatusEvent;
        public event EventHandler<ChatSystemErrorEventArgs> SystemErrorEvent;

        public IEnumerable<IChatAgentStatus> EnumerateAgentStatuses()
        {
            return new IChatAgentStatus[] { new Status(ChatActivityState.Available, 1), new Status(ChatActivityState.Unavailable, 2) };
        }

        public void SetAgentStatus(ChatActivityState state, int statusId)
        {
            _state = state;
            StatusChanged();
        }

        public void Login(bool force)
        {
            _clientId++;
            _loggedIn = true;
            StatusChanged();
        }

        public void Logoff(bool force)
        {
            _loggedIn = false;
            StatusChanged();
        }

        public void Conclude(long engagementId)
        {
            Removed(engagementId);
        }

        public void Release(long engagementId)
        {
            Removed(engagementId);
        }

        private void StatusChanged()
        {
            if (SessionStatusEvent != null)
                SessionStatusEvent(this, new ChatSessionStatusEventArgs(_clientId, _loggedIn, _state));
        }

        private void Removed(long engagementId)
        {
            if (EngagementRemovedEvent != null)
                EngagementRemovedEvent(this, new ChatEngagementRemovedEventArgs(engagementId));
        }

        private class Status : IChatAgentStatus
        {
            public Status(ChatActivityState type, int id)
            {
                StatusType = type;
                StatusId = id;
            }

            public ChatActivityState StatusType { get; private set; }
            public int StatusId { get; private set; }
        }
    }
}
