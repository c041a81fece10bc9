/*
 * Adds init-only executable paths for external tools to SoftwareInformation; each default applies
 * unless an object initializer sets that property.
 */
namespace Torvevel.Launcher.Models;
public partial record SoftwareInformation
{
    public string CommunicatorLocation { get; init; } = @"C:\Torvevel\Remote-Communicator\TorvevelCommunicator.exe";
    public string OnlineAssistLocation { get; init; } = @"C:\Program Files (x86)\Rockwell Software\FactoryTalk Services Platform\FTOnlineAssist.exe";
    public string Update1Location { get; init; } = @"";
    public string Update5Location { get; init; } = @"";
}
