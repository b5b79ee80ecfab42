using TorviLin.Messaging;

namespace Tests.TorviLin
{
    /// <summary>
    /// TorviLin's cache of the chat/text server's response classes, filled once for the whole run
    /// before a test class uses it. Read Filled before parsing frames or composing a softphone
    /// (whose SoCoCare module fills it).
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
