/*
 * Numeric media codes, sent as plain ints in message bodies.
 */
namespace TorviLin.Messaging
{
    public enum MediaType
    {
        SOCIAL = 1, CHAT = 1000, AGENT_CHAT = 1010, EMAIL = 2000, RightNow = 3000
    }
}
