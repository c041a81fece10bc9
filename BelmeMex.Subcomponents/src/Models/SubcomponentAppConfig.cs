/*
 * Settings for the app: the project folder with its username and password, model settings, and a
 * measurement denominator that defaults to 16.
 */
using Obnevex.LibCDT.WPF.Models;

namespace BelmeMex.Subcomponents.Models
{
    public class SubcomponentAppConfig
    {
        public string ProjectFolder { get; set; }
        public ModelConfig ModelSettings { get; set; }
        public int MeasurementDenominator { get; set; } = 16;
        public string ProjectFolderUsername { get; set; }
        public string ProjectFolderPassword { get; set; }
    }
}
