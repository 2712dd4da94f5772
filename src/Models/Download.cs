/*
 * A named download entry. Product uses the first entry's file as its DownloadUrl.
 */
namespace Selrino.Models
{
    public class Download
    {
        public string name { get; set; }
        public string file { get; set; }
    }
}
