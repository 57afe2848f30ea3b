// Stand-in for Standard Assets' CrossPlatformInputManager: a registry of virtual axes by name.
using System;
using System.Collections.Generic;

namespace UnityStandardAssets.CrossPlatformInput
{
    /// <summary>
    /// Unlike Standard Assets, a duplicate name is written to the console's error stream, not to
    /// Unity's log.
    /// </summary>
    public static class CrossPlatformInputManager
    {
        internal static readonly Dictionary<string, VirtualAxis> axes = new Dictionary<string, VirtualAxis>();

        public static bool AxisExists(string name) => axes.ContainsKey(name);

        public static void RegisterVirtualAxis(VirtualAxis axis)
        {
            if (axes.ContainsKey(axis.name)) Console.Error.WriteLine("There is already a virtual axis named " + axis.name + " registered.");
            else axes.Add(axis.name, axis);
        }

        public static VirtualAxis VirtualAxisReference(string name) => axes.TryGetValue(name, out var axis) ? axis : null;

        /// <summary>
        /// Unlike Standard Assets' VirtualAxis, this one stores no value and only holds its name.
        /// </summary>
        public class VirtualAxis
        {
            public string name { get; private set; }

            public VirtualAxis(string name) { this.name = name; }

            public void Remove() => axes.Remove(name);
        }
    }
}
