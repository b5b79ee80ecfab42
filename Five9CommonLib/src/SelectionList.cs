using System.Collections.ObjectModel;

namespace Five9CommonLib
{
    /// <summary>
    /// An item that can be ticked in a selection list.
    /// </summary>
    public class SelectionItem<T> : BindableObject
    {
        private bool _isSelected;

        public SelectionItem(T item)
        {
            Item = item;
        }

        public T Item { get; private set; }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                OnPropertyChanged(() => IsSelected);
            }
        }
    }

    /// <summary>
    /// List of items, each wrapped so that it can be selected.
    /// </summary>
    public class SelectionList<T> : ObservableCollection<SelectionItem<T>>
    {
        public void Add(T item)
        {
            Add(new SelectionItem<T>(item));
        }
    }
}
