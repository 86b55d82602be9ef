// Working replacement for Entitas (entity-component-system core): the library's exceptions, written from the game's callers.
using System;

namespace Entitas
{
    /// <summary>
    /// Thrown when the entity-component-system is used against its rules; the hint says how to avoid it.
    /// </summary>
    public class EntitasException : Exception
    {
        public EntitasException(string message, string hint)
            : base(hint != null ? message + "\n" + hint : message)
        {
        }
    }

    /// <summary>
    /// Thrown by a context whose ContextInfo does not fit its component count.
    /// </summary>
    public class ContextInfoException : EntitasException
    {
        public ContextInfoException(string message, string hint)
            : base(message, hint)
        {
        }
    }
}
