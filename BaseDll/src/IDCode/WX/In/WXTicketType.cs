/*
 * Declares the two ticket kinds, Dynamic and Static, whose values are 0 and 1.
 */
using System.Security.Authentication;
namespace BaseDll.Mode.IDCode.WX.In
{
    public enum WXTicketType
    {
        Dynamic,
        Static
    }
}
