// Stand-in for Entitas' EntitasException: a working replacement for this project.
using System;

namespace Entitas
{
    public class EntitasException : Exception
    {
        public EntitasException(string message, string hint)
            : base(hint != null ? message + "\n" + hint : message)
        {
        }
    }
}
