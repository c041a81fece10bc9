/*
 * Names three states: still loading, failed with an error, or ready.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Text.Json;

namespace BelmeMex.Core.Controls
{
    public enum State
    {
        Loading,
        Error,
        Ready
    }
}
