using System;
using System.Security.Cryptography;
using System.Text;

namespace TalveVo
{
    /// <summary>
    /// The proof key of TeamsServerApp's sign-in (TeamsServerApp.ConnectAndPresence.cs, Connect): a fresh random code verifier and
    /// its challenge, the verifier's SHA-256 in base64url without padding, made once per instance (RFC 7636, S256).
    /// The challenge goes into the sign-in address, the verifier into the code exchange.
    /// </summary>
    internal class PKCEHelper
    {
        internal string CodeVerifier { get; private set; }
        internal string CodeChallenge { get; private set; }

        internal PKCEHelper()
        {
            byte[] random = new byte[32];
            using (RandomNumberGenerator generator = RandomNumberGenerator.Create())
            {
                generator.GetBytes(random);
            }
            CodeVerifier = Base64Url(random);
            using (SHA256 sha = SHA256.Create())
            {
                CodeChallenge = Base64Url(sha.ComputeHash(Encoding.ASCII.GetBytes(CodeVerifier)));
            }
        }

        private static string Base64Url(byte[] data)
        {
            return Convert.ToBase64String(data).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }
    }
}
