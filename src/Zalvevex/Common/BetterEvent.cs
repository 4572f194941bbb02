/*
 * A list of parameterless handlers invoked in the order they were added. It replaces a C# event so
 * handlers can be added or removed during Invoke without breaking the loop.
 */
using System;
using System.Collections.Generic;

namespace Zalvevex.Common
{
    public class BetterEvent
    {
        private readonly List<Action> _handlers;

        public BetterEvent(int capacity)
        {
            // The capacity only sizes the list at first; it grows past it as needed.
            _handlers = new List<Action>(capacity);
        }

        public void Add(Action handler)
        {
            _handlers.Add(handler);
        }

        public void Remove(Action handler)
        {
            // List.Remove drops only the first match, so a handler added twice still runs once
            // after one Remove.
            _handlers.Remove(handler);
        }

        public void Invoke()
        {
            // A snapshot, so handlers may add or remove handlers while it runs.
            foreach (var handler in _handlers.ToArray())
            {
                handler();
            }
        }
    }
}
