namespace Selrino.Options
{
    public class Config
    {
        public string StoragePath { get; set; }
        /// <summary>
        /// These URLs repeat the paths in ApiConstants; a change to one must be made in both.
        /// </summary>
        public string GetProductsApi => $"{SiteBaseUrl}/wp-json/wc/v3/loggedinuserorders";
        public string LogInApi => $"{SiteBaseUrl}/wp-json/jwt-auth/v1/token";
        public string SystemDetails => $"{SiteBaseUrl}/wp-json/wp/v2/systemdetails";

        public string SiteBaseUrl { get; set; }
    }
}
