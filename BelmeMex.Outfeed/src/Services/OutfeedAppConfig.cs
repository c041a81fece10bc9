/*
 * Holds settings for the Randek project share: its folder path and login credentials.
 */
namespace BelmeMex.Outfeed.Services
{
    public class OutfeedAppConfig
    {
        public string RandekProjectsFolder { get; set; }
        public string RandekUsername { get; set; }
        public string RandekPassword { get; set; }
    }
}
