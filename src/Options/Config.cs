/*
 * Holds a storage path and a site base URL, and builds API URLs by joining SiteBaseUrl, a slash
 * and an ApiConstants path.
 */
using Selrino.Constants;

namespace Selrino.Options
{
    public class Config
    {
        public string StoragePath { get; set; }
        public string GetProductsApi => $"{SiteBaseUrl}/{ApiConstants.GetProductsApi}";
        public string LogInApi => $"{SiteBaseUrl}/{ApiConstants.Token}";
        public string SystemDetails => $"{SiteBaseUrl}/{ApiConstants.SystemDetails}";

        public string SiteBaseUrl { get; set; }
    }
}
