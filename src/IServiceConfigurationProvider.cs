/*
 * Looks up configuration values by string key and returns each value as a string.
 */
namespace Galmeria.Phoenix.Configuration.HipcModel
{
    public interface IServiceConfigurationProvider
    {
        string LookupValue(string key);
    }
}
