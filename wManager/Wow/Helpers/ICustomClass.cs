/*
 * Contract a custom combat class implements: the range it fights at, plus initialize, dispose and
 * show-configuration hooks.
 */
namespace wManager.Wow.Helpers
{
    public interface ICustomClass
    {
        float Range { get; }
        void Initialize();
        void Dispose();
        void ShowConfiguration();
    }
}
