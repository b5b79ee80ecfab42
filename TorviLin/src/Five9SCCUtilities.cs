/*
 * Routes incoming SCC JSON events to handler methods. PushJsonEvent parses the raw string with
 * SCCMessageParser.ParseJsonEvent and raises Five9SCCEventReceived with the typed result, but only
 * when something has subscribed. A subscriber can then pass that object to DispatchEvent with a
 * handler object. DispatchEvent calls the handler's public method whose
 * Five9SCCEventHandlerAttribute names the event's short class name. Handler methods are found by
 * reflection once per handler type name and cached in _eventHandlers.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel.Composition;

using log4net;
using Five9CommonLib;
using TorviLin.Messaging;

namespace TorviLin
{
    [Export]
    public class Five9SCCUtilities : BindableObject, IDisposable,  System.ComponentModel.Composition.IPartImportsSatisfiedNotification
    {
        #region Private members
        private static readonly ILog log = LogManager.GetLogger(typeof(Five9SCCUtilities));
        #endregion

        #region Public Delgates
        public delegate void Five9SCCEventHandler(Object evt);
        #endregion

        #region Public events
        public event Five9SCCEventHandler Five9SCCEventReceived;
        #endregion

        #region Public methods
        public void Dispose()
        {
        }

        public void OnImportsSatisfied()
        {
            log.Info("OnImportsSatisfied");
        }
      /// <summary>
      /// Keyed by the handler's short type name. Each inner map goes from an event class name to
      /// the tagged method that handles it.
      /// </summary>
      private Dictionary<string, Dictionary<string, MethodInfo>> _eventHandlers = new Dictionary<string, Dictionary<string, MethodInfo>>();


      public void DispatchEvent(Object evt, Object objEventHandler)
      {
         Dictionary<string, MethodInfo> mapping = null;
         if (_eventHandlers.ContainsKey(objEventHandler.GetType().Name))
         {
            mapping = _eventHandlers[objEventHandler.GetType().Name];
         }

         // Builds the map once per handler type name and caches it once filled. Of two methods
         // tagged with the same event name, the one found last handles it.
         if (mapping == null)
         {
            log.Info("Caching event handler methods for " + objEventHandler.GetType().Name);

            mapping = new Dictionary<string, MethodInfo>();

            // GetMethods() with no flags returns public methods only, inherited ones included, so
            // a private or protected method is never found as a handler.
            MethodInfo[] methods = objEventHandler.GetType().GetMethods();

            foreach (MethodInfo methodInfo in methods)
            {
               Object[] attributes = methodInfo.GetCustomAttributes(typeof(Five9SCCEventHandlerAttribute), false);

               if (attributes != null && attributes.Length > 0)
               {
                  foreach (Object attr in attributes)
                  {
                     if (attr is Five9SCCEventHandlerAttribute)
                     {
                        Five9SCCEventHandlerAttribute sccAttr = (Five9SCCEventHandlerAttribute)attr;
                        mapping[sccAttr.mEventName] = methodInfo;
                     }
                  }
               }
            }
            _eventHandlers.Add(objEventHandler.GetType().Name, mapping);
         }

         // A nested type's ToString() looks like
         // "TorviLin.Messaging.SCCResponseMessages+AgentLoginResponse". Splitting on '.' and '+'
         // leaves "AgentLoginResponse" as the last element.
         String[] split = evt.ToString().Split(new char[] { '.', '+' });
         string classname = split[split.Length - 1];

         MethodInfo method = null;
         // When no tagged method matches the class name, the event is dropped and nothing is
         // logged.
         if (mapping.ContainsKey(classname))
         {
            method = mapping[classname];
         }

         if (method != null)
         {
            log.Info("Dispatching to " + objEventHandler.GetType().Name + "[" + method.Name + "] -> " + classname);
            try
            {
               // The handler must take one parameter that accepts evt. Reflection wraps an
               // exception thrown inside the handler in a TargetInvocationException, which is why
               // the log below prefers InnerException.
               method.Invoke(objEventHandler, new Object[] { evt });
            }
            catch (Exception e)
            {
               log.Error("Unhandled Exception Dispatching to " + objEventHandler.GetType().Name + "[" + method.Name + "] -> " + classname, e.InnerException ?? e);
            }
         }
      }

        public void PushJsonEvent(Object evt)
        {
            log.Info("Json Event Push");
            try
            {
                // With no subscribers the JSON is not parsed at all.
                if (Five9SCCEventReceived != null)
                {
                    // Throws for non-string input. That reaches the outer catch and is logged at
                    // Info level, not Error.
                    evt = SCCMessageParser.ParseJsonEvent(evt);

                    log.Info("Raising event to registered event handlers: " + evt.GetType().Name);

                    try
                    {
                        // If one subscriber throws, the subscribers after it in the invocation
                        // list are not called for this event.
                        Five9SCCEventReceived(evt);
                    }
                    catch (Exception e)
                    {
                        log.Error("Exception in Five9SCCEventReceived: ", e);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Info("Exception: ", ex);
            }
        }
        #endregion
    }
}
