using Five9CommonLib;

namespace LanvoVio.Call
{
    /// <summary>
    /// What the make-call, transfer and conference dialogs fill in before their command runs.
    /// </summary>
    public class MakeCallInfo : BindableObject
    {
        private string _destination;

        public string Destination
        {
            get { return _destination; }
            set
            {
                _destination = value;
                OnPropertyChanged(() => Destination);
            }
        }

        public void Clear()
        {
            Destination = null;
        }
    }
}
