/*
 * Contract pairing a parse conversion with a format conversion, both from object to object.
 */
namespace A2300SetupManager.View.Parsers
{
    public interface IParseProvider
    {
        object ParseHandler(object value);
        object FormatHandler(object value);
    }
}
