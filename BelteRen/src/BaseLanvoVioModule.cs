/*
 * Exposes a module's properties and commands by string name through reflection.
 * ScanForPropertiesAndCommands fills two name-to-PropertyInfo maps from attributes on the runtime
 * type's public properties. GetProperty, SetProperty and GetCommand look a name up in those maps
 * and read or write that property on this instance. Until a derived class runs the scan, both maps
 * stay empty and no name can be found.
 */
using System;
using System.Reflection;
using System.Windows.Input;
using Five9CommonLib;

namespace BelteRen
{
    public class BaseLanvoVioModule : BaseViewModel, ILanvoVioModule
    {
        /// <summary>
        /// Keyed by the name given in each property's LanvoVioModulePropertyAttribute, not by the
        /// C# property name; _commands is keyed the same way by LanvoVioModuleCommandAttribute.
        /// </summary>
        private ObservableDictionary<string, PropertyInfo> _properties = new ObservableDictionary<string, PropertyInfo>();
        private ObservableDictionary<string, PropertyInfo> _commands = new ObservableDictionary<string, PropertyInfo>();

        public BaseLanvoVioModule()
        {
        }

        /// <summary>
        /// Defaults to DisplayName unless a derived module overrides it.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return DisplayName;
            }
        }

        public virtual void Initialize()
        {
            
        }

        public virtual void Terminate()
        {

        }

        public virtual object GetProperty(string propertyName)
        {            
            PropertyInfo prop = _properties[propertyName];
            // The null index argument means only non-indexed properties can be mapped.
            return prop.GetValue(this, null);
        }

        public virtual void SetProperty(string propertyName, string value)
        {
            PropertyInfo prop = _properties[propertyName];
            // The value is passed on as a string, so the mapped property must accept a string or
            // reflection throws.
            prop.SetValue(this, value, null);
        }

        public virtual ICommand GetCommand(string commandName)
        {
            PropertyInfo prop = _commands[commandName];
            // A mapped property that holds no ICommand gives null here rather than an exception.
            return prop.GetValue(this, null) as ICommand;
        }

        public virtual ObservableDictionary<string, PropertyInfo> Properties
        {
            get { return _properties; }
        }

        public virtual ObservableDictionary<string, PropertyInfo> Commands
        {
            get { return _commands; }
        }

        /// <summary>
        /// A derived class must call this itself, usually once; GetType() returns the runtime type,
        /// so that class's own public properties are found. A property can carry both attribute
        /// kinds and then appears in both maps.
        /// </summary>
        protected void ScanForPropertiesAndCommands()
        {
            PropertyInfo[] props = GetType().GetProperties();

            foreach (PropertyInfo prop in props)
            {
                Object[] attribs = prop.GetCustomAttributes(typeof(LanvoVioModulePropertyAttribute), false);
                if (attribs != null && attribs.Length > 0)
                {
                    foreach (Object attrib in attribs)
                    {
                        if (attrib is LanvoVioModulePropertyAttribute)
                        {
                            var ctiModuleProperty = (LanvoVioModulePropertyAttribute)attrib;
                            _properties.Add(ctiModuleProperty.mPropertyName, prop);
                        }
                    }
                }

                attribs = prop.GetCustomAttributes(typeof(LanvoVioModuleCommandAttribute), false);
                if (attribs != null && attribs.Length > 0)
                {
                    foreach (Object attrib in attribs)
                    {
                        if (attrib is LanvoVioModuleCommandAttribute)
                        {
                            var ctiModuleCommand = (LanvoVioModuleCommandAttribute)attrib;
                            _commands.Add(ctiModuleCommand.mCommandName, prop);
                        }
                    }
                }
            }
        }
    }
}
