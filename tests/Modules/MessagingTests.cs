/*
 * Tests Messaging module chats: accepting an invite and sending a message, and declining an
 * invite. Composed's optional third argument is a listener that can rewrite an event's payload.
 * The first test uses it to answer SendMessageInit, so the payload "Bo" comes back as the text
 * "Hello Bo" that is sent. Each invite adds an entry to messaging.Chats keyed by chat id.
 */
using System.Collections.Generic;
using BelteRen.LanvoVio;
using Tests.BelteRen;
using Xunit;

namespace Tests.Modules
{
    public class MessagingTests
    {
        [Fact]
        public void AChatInviteIsAcceptedAndAMessageSent()
        {
            using (var a = new Adapter())
            {
                // The listener of SendMessageInit answers with the text, as the send-message dialog does.
                var c = new Composed(a, "Messaging", e => { if (e.EventType == "SendMessageInit") e.Payload = "Hello " + e.Payload; });
                dynamic messaging = c.Module;
                var bo = new userInfo { id = 9, name = "Bo" };
                // Agent 9 and the pending invite c1 are seeded in a.Stand before the invite
                // arrives.
                a.Stand.Agents[9] = new agentInfo { name = "Bo" };
                a.Stand.ChatInvitations.Add("c1");

                a.Stand.Push(new chatInvite { chatId = "c1", requestor = bo });
                a.Utils.DispatchEvent(a.Next(), c.Module);
                Assert.Equal("c1", c.Events[0].Payload);
                dynamic chat = messaging.Chats["c1"];
                Assert.Equal("Bo", chat.Requestor.name);
                // Passing true accepts the invite, which puts the chat id into
                // a.Stand.ChatsJoined.
                chat.ProcessChatInviteCommand.Execute(true);
                Assert.Contains("c1", a.Stand.ChatsJoined);

                chat.SendMessageCommand.Execute(chat.Requestor); // the chat window's Send Message

                // UserMessages pairs the recipient's user id 9 with the text the listener
                // produced.
                Assert.Equal(new KeyValuePair<long, string>(9, "Hello Bo"), Assert.Single(a.Stand.UserMessages));
            }
        }

        [Fact]
        public void ADeclinedInviteIsClosedWithoutLeavingAChat()
        {
            using (var a = new Adapter())
            {
                var c = new Composed(a, "Messaging");
                dynamic messaging = c.Module;
                a.Stand.ChatInvitations.Add("c2");
                a.Utils.DispatchEvent(new chatInvite { chatId = "c2", requestor = new userInfo { id = 3 } }, c.Module);
                dynamic chat = messaging.Chats["c2"];

                chat.ProcessChatInviteCommand.Execute(false);
                // After a decline, closing removes the chat from Chats without an exitChatRequest,
                // because the chat was never joined.
                chat.Close();

                Assert.Equal(0, messaging.Chats.Count);
                Assert.Empty(a.Stand.ChatsJoined);
                Assert.DoesNotContain(a.Stand.Requests, r => r is exitChatRequest);
            }
        }
    }
}
