/*
 * Shared menu-type codes held as strings, so a value such as "05" does not match them.
 */
namespace Payroll.BL
{
    public class PmrConstants
    {
        /// <summary>
        /// MstrSoftwareType.SoftwareTypeMenu values.
        /// </summary>
        public const string SOFTWARETYPE_MENU_TYPE_FIVE = "5";
        public const string SOFTWARETYPE_MENU_TYPE_EIGHT = "8";
    }
}
