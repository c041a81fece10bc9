/*
 * Settings class for the launcher that currently declares no members.
 */
namespace Torvevel.Launcher.Models;
public class LauncherSettings
{
}
