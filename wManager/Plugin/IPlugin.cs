/*
 * The contract PluginsManager drives: Initialize on load, Dispose on unload, Settings on demand.
 */
namespace wManager.Plugin
{
    public interface IPlugin
    {
        void Initialize();
        void Dispose();
        void Settings();
    }
}
