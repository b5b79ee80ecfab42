using TorviLin.Messaging;

namespace Tests.TorviLin
{
    /// <summary>
    /// TorviLin's cache of the chat/text server's response classes, filled once for the whole run
    /// before a test class uses it. It is filled on first use without a lock (the program has one
    /// connection manager), so test classes running side by side that first use it together leave it
    /// partial. Read Filled before parsing frames or composing a softphone (whose SoCoCare module
    /// fills it).
    /// </summary>
    static class SccResponseClasses
    {
        public static readonly bool Filled = Fill();

        private static bool Fill()
        {
            SCCMessageParser.CacheMessageResponseClasses();
            return true;
        }
    }
}
