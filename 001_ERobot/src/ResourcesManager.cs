using System;
using System.Resources;

namespace E_Robot
{
    /// <summary>
    /// Reads the board library's C function names from ResourcesManager.resx.
    /// </summary>
    public static class ResourcesManager
    {
        static readonly ResourceManager resources = new ResourceManager(typeof(ResourcesManager));

        public static string ReadStringResource(string name)
        {
            return resources.GetString(name);
        }
    }
}
