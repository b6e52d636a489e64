/*
 * String key-value store that can save, load and check whether a key exists.
 */
namespace Toggling.Experiments
{
    public interface IVariantStorage
    {
        void Save(string key, string value);
        string Load(string key);

        bool ValueExists(string key);
    }
}
