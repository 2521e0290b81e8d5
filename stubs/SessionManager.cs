// Stand-in for the host runtime's session manager: it hands out its one message object, which
// keeps every message added to it, so that the start can show them.
using System.Collections.Generic;

namespace Ramco.VW.RT.Web.Core
{
    public class Message : IMessage
    {
        // Each entry holds the five values of one AddMessage call, in the order they were given.
        public readonly List<string[]> Messages = new List<string[]>();

        public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sDetail, string sSeverity)
        {
            Messages.Add(new[] { sErrNumber, sErrMessage, sMethod, sDetail, sSeverity });
        }
    }

    public class SessionManager : ISessionManager
    {
        public readonly Message MessageObject = new Message();

        public IMessage GetMessageObject()
        {
            return MessageObject;
        }
    }
}
