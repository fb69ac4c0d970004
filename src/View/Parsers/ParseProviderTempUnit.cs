/*
 * Formats a temperature unit as a bracketed suffix, and passes parsed values through unchanged.
 */
using A2300SetupManager.Modbus.A2300;

namespace A2300SetupManager.View.Parsers
{
    public class ParseProviderTempUnit : IParseProvider
    {
        public object ParseHandler(object value)
        {
            return value;
        }

        public object FormatHandler(object value)
        {
            // A null or non-TempUnit value becomes Celsius through the as-cast and ??, and any
            // unlisted enum value falls to default, so the result is never empty.
            switch (value as TempUnit? ?? TempUnit.Celsius)
            {
                case TempUnit.Fahrenheit:
                    return "[°F]";               
                default:
                case TempUnit.Celsius:
                    return "[°C]";
            }
        }
    }
}
