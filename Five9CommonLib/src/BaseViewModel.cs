namespace Five9CommonLib
{
    /// <summary>
    /// View-model base with a display name; modules are named by it.
    /// </summary>
    public class BaseViewModel : BindableObject
    {
        private string _displayName;

        public string DisplayName
        {
            get { return _displayName; }
            set
            {
                _displayName = value;
                OnPropertyChanged(() => DisplayName);
            }
        }
    }
}
