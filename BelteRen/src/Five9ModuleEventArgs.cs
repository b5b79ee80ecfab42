/*
 * Carries a string event type and an arbitrary payload; only the constructor or a subclass sets
 * EventType, while anyone may replace Payload.
 */
using System;

namespace BelteRen
{
    public class Five9ModuleEventArgs : EventArgs
    {
        public Five9ModuleEventArgs(String eventType, Object payload)
        {
            EventType = eventType;
            Payload = payload;
        }

        public String EventType { get; protected set; }

        public object Payload { get; set; }
    }
}
