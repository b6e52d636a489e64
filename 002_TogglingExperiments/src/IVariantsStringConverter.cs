/*
 * Converts variants to strings and back, with parsing reporting failure through its bool result.
 */
namespace Toggling.Experiments
{
    public interface IVariantsStringConverter<TVariant>
    {
        string ToString(TVariant value);

        bool TryParseString(string value, out TVariant result);
    }
}
