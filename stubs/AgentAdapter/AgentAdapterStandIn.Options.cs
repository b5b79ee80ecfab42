// Stand-in for the agent adapter (see AgentAdapterStandIn.cs): its option store, keyed by name,
// read with getOption and written with setOption. A test may fill it beforehand.
using System.Collections.Concurrent;
using BelteRen.LanvoVio;

namespace Stubs.AgentAdapter
{
    public partial class AgentAdapterStandIn
    {
        /// <summary>The options stored, by name; a name never set reads as null.</summary>
        public readonly ConcurrentDictionary<string, string> Options = new ConcurrentDictionary<string, string>();

        private getOptionResponse getOption(getOptionRequest request)
        {
            string value;
            Options.TryGetValue(request.option, out value);
            return new getOptionResponse { @return = value };
        }

        private removeListenerResponse setOption(setOptionRequest request)
        {
            Options[request.option] = request.value;
            return new removeListenerResponse();
        }
    }
}
