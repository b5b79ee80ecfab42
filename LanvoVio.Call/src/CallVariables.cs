using System.Collections.ObjectModel;
using BelteRen.LanvoVio;

namespace LanvoVio.Call
{
    /// <summary>
    /// The attached variables of the live call, as key/value pairs. The collection is kept and
    /// only cleared and refilled, so bindings to it stay attached.
    /// </summary>
    public class CallVariables
    {
        private readonly ObservableCollection<mapValue> _variables = new ObservableCollection<mapValue>();

        public ObservableCollection<mapValue> Variables
        {
            get { return _variables; }
        }
    }
}
