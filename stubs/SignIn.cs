// Stand-in for the maker's sign-in service, which is not rebuilt. It signs in this machine's
// user: the token is the user name and the sign-in time, and holds no secret.
using System;

namespace Account
{
    public static class SignIn
    {
        /// <summary>Signs in this machine's user and returns the token.</summary>
        public static string Login()
        {
            return Environment.UserName + "@" + DateTime.Now.ToString("yyyyMMddHHmmss");
        }

        /// <summary>The user a token was given to.</summary>
        public static string UserOf(string token)
        {
            return token.Substring(0, token.LastIndexOf('@'));
        }
    }
}
