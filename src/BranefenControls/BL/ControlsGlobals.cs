namespace BranefenControls.BL
{
    /// <summary>
    /// Amount format that the controls use: the company currency's decimals and symbol.
    /// </summary>
    public class ControlsGlobals
    {
        public static int DecimalPlaces = 2;
        public static string CurrencySymbol = "";
    }
}
