using System;

namespace Five9CommonLib
{
    /// <summary>
    /// Marks a public method as the handler of one agent-adapter event type; the name equals the
    /// last segment of that event's ToString(), e.g. "loginProcessFinished".
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class LanvoVioEventHandlerAttribute : Attribute
    {
        public readonly string mEventName;

        public LanvoVioEventHandlerAttribute(string eventName)
        {
            mEventName = eventName;
        }
    }

    /// <summary>
    /// Registers a module property under a name for BaseLanvoVioModule.GetProperty/SetProperty.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class LanvoVioModulePropertyAttribute : Attribute
    {
        public readonly string mPropertyName;

        public LanvoVioModulePropertyAttribute(string propertyName)
        {
            mPropertyName = propertyName;
        }
    }

    /// <summary>
    /// Registers a module command property under a name for BaseLanvoVioModule.GetCommand.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class LanvoVioModuleCommandAttribute : Attribute
    {
        public readonly string mCommandName;

        public LanvoVioModuleCommandAttribute(string commandName)
        {
            mCommandName = commandName;
        }
    }
}
