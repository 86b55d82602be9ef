/*
 * Base for log event messages whose event key is their class name without the trailing "Message",
 * so subclasses only supply parameters.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    namespace Unity
    {
        public abstract class TypeNamedLogEventMessage : LogEventMessage
        {
            public TypeNamedLogEventMessage(IClient client, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
            {
            }
            protected sealed override string EventKey {
                get {
                    string name = GetType().Name;
                    // For MoveBuildingMessage this yields "MoveBuilding". The last seven
                    // characters are removed whatever they are, so subclass names must end in
                    // Message and be longer than seven characters.
                    return name.Substring(0, name.Length - "Message".Length);
                }
            }
        }
    }
}
