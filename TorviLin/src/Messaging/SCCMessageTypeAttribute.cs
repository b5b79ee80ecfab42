/*
 * Tags a response class with the MessageTypes value the parser maps to it.
 */
using System;


namespace TorviLin.Messaging
{
   class SCCMessageTypeAttribute : Attribute
   {
      public readonly MessageTypes mMessageType;
      public SCCMessageTypeAttribute(MessageTypes messageType)
      {
         mMessageType = messageType;
      }
   }
}
