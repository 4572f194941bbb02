// Stand-in for Zenject's ZenjectException: a working replacement for this project.
using System;

namespace Zenject
{
    public class ZenjectException : Exception
    {
        public ZenjectException(string message) : base(message)
        {
        }
    }
}
