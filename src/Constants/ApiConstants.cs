/*
 * Relative paths for the site. Config joins the three API paths to its base URL. The
 * slash-prefixed paths are page paths.
 */
namespace Selrino.Constants
{
    public static class ApiConstants
    {
        public const string GetProductsApi = "wp-json/wc/v3/loggedinuserorders";
        public const string Token = "wp-json/jwt-auth/v1/token";
        public const string SystemDetails = "wp-json/wp/v2/systemdetails";
        public const string ForgotUrl = "/password-reset";
        public const string RegisterUrl = "/register";
        public const string PrivacyPolicyUrl = "/privacy-policy/";
    }
}
