// Stand-in for the maker's billing service, which is not rebuilt. Every account is unpaid and
// no user has bought any; only a test's own call to SetPaid marks an account paid for a user.
using System.Collections.Generic;

namespace Account
{
    public static class Billing
    {
        private static readonly List<string[]> paid = new List<string[]>();

        /// <summary>For tests only: marks the account paid for the user.</summary>
        public static void SetPaid(string user, string biz)
        {
            paid.Add(new[] { user, biz });
        }

        /// <summary>Whether the signed-in user has paid for the account.</summary>
        public static bool IsPaid(string token, string biz)
        {
            return PaidList(token).Contains(biz);
        }

        /// <summary>The accounts the signed-in user has paid for.</summary>
        public static List<string> PaidList(string token)
        {
            string user = SignIn.UserOf(token);
            return paid.FindAll(p => p[0] == user).ConvertAll(p => p[1]);
        }
    }
}
