/*
 * Model holding one string value under the lowercase property systemdetails.
 */
namespace Selrino.Models
{
    public class SystemdetailsModel
    {
        public string systemdetails { get; set; }
    }
}
