/*
 * Plain holder for an access token reply: the token string, its lifetime, a scope string and the
 * token type. Each sits behind a get/set property that stores and returns the value with no
 * checks.
 */
namespace TalveVo
{
    public class AccessToken
    {
        private string _access_token;
        /// <summary>
        /// A short holds at most 32767, so a lifetime value must stay within that range to fit this
        /// field.
        /// </summary>
        private short _expires_in;
        private string _ms_rtc_identityscope;
        private string _token_type;

        public string access_token
        {
            get
            {
                return _access_token;
            }
            set
            {
                _access_token = value;
            }
        }
        public short expires_in
        {
            get
            {
                return _expires_in;
            }
            set
            {
                _expires_in = value;
            }
        }
        public string ms_rtc_identityscope
        {
            get
            {
                return _ms_rtc_identityscope;
            }
            set
            {
                _ms_rtc_identityscope = value;
            }
        }
        public string token_type
        {
            get
            {
                return _token_type;
            }
            set
            {
                _token_type = value;
            }
        }
    }
}
