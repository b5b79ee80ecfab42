using Five9CommonLib;
using BelteRen.LanvoVio;

namespace LanvoVio.Callback
{
    /// <summary>
    /// The callback the add-callback dialog edits: a new one after Clear, or a copy of a listed one
    /// to update.
    /// </summary>
    public class CallbackInfo : BindableObject
    {
        private callbackInfo _info = new callbackInfo();

        public callbackInfo Info
        {
            get { return _info; }
            set
            {
                _info = value;
                OnPropertyChanged(() => Info);
            }
        }

        public void Clear()
        {
            Info = new callbackInfo();
        }
    }
}
