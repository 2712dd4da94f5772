/*
 * Holds one relative folder path, ending in a slash, as a constant.
 */
namespace Selrino.Constants
{
    public static class HomeConstants
    {
        public const string ArchiveFolderPath = "RailWorks/";
    }
}
