/*
 * Exposes a module's public properties and commands by string name through reflection. A subclass
 * calls ScanForPropertiesAndCommands to fill two name-to-PropertyInfo maps from attributes on its
 * properties. GetProperty, SetProperty and GetCommand then look names up there and read or write
 * that property on this instance. Until the scan runs, both maps are empty.
 */
using System.Reflection;
using System.Windows.Input;

using Five9CommonLib;

namespace LanvoVio.Modules
{
    public class BaseLanvoVioModule : BaseViewModel, ILanvoVioModule
    {
        private ObservableDictionary<string, PropertyInfo> _properties = new ObservableDictionary<string,PropertyInfo>();
        private ObservableDictionary<string, PropertyInfo> _commands = new ObservableDictionary<string,PropertyInfo>();

        public BaseLanvoVioModule () {}

        /// <summary>
        /// Defaults to null; subclasses override it to supply a name.
        /// </summary>
        public virtual string Name 
        {
            get { return null; }
        }

        public virtual void Initialize () {}

        public virtual void Terminate () {}

        public virtual object GetProperty(string propertyName)
        {
            PropertyInfo property = _properties[propertyName];
            return property.GetValue(this, null);
        }

        /// <summary>
        /// The raw string goes to SetValue unconverted, so the target property must accept a string
        /// or reflection throws an ArgumentException.
        /// </summary>
        public virtual void SetProperty(string propertyName, string value)
        {
            PropertyInfo property = _properties[propertyName];
            property.SetValue(this, value, null);
        }

        public virtual ICommand GetCommand(string commandName)
        {
            PropertyInfo property = _commands[commandName];
            // Yields null when the property's value is not an ICommand.
            return property.GetValue(this, null) as ICommand;
        }

        public virtual ObservableDictionary<string, PropertyInfo> Properties
        {
            get { return _properties; }
        }

        public virtual ObservableDictionary<string, PropertyInfo> Commands
        {
            get { return _commands; }
        }

        protected void ScanForPropertiesAndCommands()
        {
            // Returns public instance and static properties, inherited ones included.
            PropertyInfo[] infos = GetType().GetProperties();

            foreach (PropertyInfo info in infos)
            {
                // Passing false skips attributes inherited from overridden base declarations.
                object[] attrs = info.GetCustomAttributes(typeof(LanvoVioModulePropertyAttribute), false);
                if (attrs != null && attrs.Length > 0)
                {
                    // A property with several attributes is registered once per name, so one
                    // PropertyInfo can appear under multiple keys.
                    foreach (object attr in attrs)
                    {
                        if (attr is LanvoVioModulePropertyAttribute)
                        {
                            LanvoVioModulePropertyAttribute propertyAttr = (LanvoVioModulePropertyAttribute)attr;

                            _properties.Add(propertyAttr.mPropertyName, info);
                        }
                    }
                }

                attrs = info.GetCustomAttributes(typeof(LanvoVioModuleCommandAttribute), false);
                if (attrs != null && attrs.Length > 0)
                {
                    foreach (object attr in attrs)
                    {
                        if (attr is LanvoVioModuleCommandAttribute)
                        {
                            LanvoVioModuleCommandAttribute commandAttr = (LanvoVioModuleCommandAttribute)attr;

                            _commands.Add(commandAttr.mCommandName, info);
                        }
                    }
                }
            }
        }
    }
}
