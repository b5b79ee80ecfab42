using System;
using System.ComponentModel;
using System.Dynamic;
using System.Linq.Expressions;

namespace Five9CommonLib
{
    /// <summary>
    /// Base for bindable objects: raises PropertyChanged with the name taken from a property
    /// lambda, and lets subclasses answer dynamic member access.
    /// </summary>
    public class BindableObject : DynamicObject, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged<T>(Expression<Func<T>> property)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(((MemberExpression)property.Body).Member.Name));
            }
        }
    }
}
