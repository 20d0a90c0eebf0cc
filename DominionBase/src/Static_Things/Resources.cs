using DominionBase.Properties;

namespace Static_Things
{
    /// <summary>
    /// Reads the project's strings by key; a missing key gives null.
    /// </summary>
    public static class Resources
    {
        public static string Get(string key)
        {
            return Resource.ResourceManager.GetString(key);
        }
    }
}
