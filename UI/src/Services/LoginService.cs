/*
 * Keeps one account string in a static property shared by all callers.
 */
namespace UI.Services
{
    public class LoginService
    {
        public static string Account
        {
            get; set;
        }
    }
}
