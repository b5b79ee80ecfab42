/*
 * Tags a method with the event class name that DispatchEvent routes to it.
 */
using System;

namespace TorviLin 
{
    public class Five9SCCEventHandlerAttribute : Attribute
   {
      public readonly string mEventName;
      public Five9SCCEventHandlerAttribute(string eventName)
      {
         mEventName = eventName;
      }
   }
}
