/*
 * Converts between a value and its display form by passing through booleans and turning anything
 * else into false.
 */
namespace A2300SetupManager.View.Parsers
{
    public class ParseProviderBoolean : IParseProvider
    {
        public object ParseHandler(object value)
        {
            return (bool)(value as bool? ?? false);
        }

        public object FormatHandler(object value)
        {
            return (bool)(value as bool? ?? false);
        }
    }
}
