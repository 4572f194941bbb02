// Stand-in for Entitas' ContextInfo: a working replacement for this project.
using System;

namespace Entitas
{
    /// <summary>A context's name and, per component index, the component's name and type.</summary>
    public class ContextInfo
    {
        public readonly string name;
        public readonly string[] componentNames;
        public readonly Type[] componentTypes;

        public ContextInfo(string name, string[] componentNames, Type[] componentTypes)
        {
            this.name = name;
            this.componentNames = componentNames;
            this.componentTypes = componentTypes;
        }
    }
}
