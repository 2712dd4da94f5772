/*
 * Holds a token string and a user display name in snake_case properties.
 */
namespace Selrino.Models
{
    public class TokenModel
    {
        public string token { get; set; }

        public string user_display_name { get; set; }
    }
}
