/*
 * Messenger message that carries a table layout model, read back through Value.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

using Torvevel.ParaMeter.API.Models;

namespace BelmeMex.ClosedWall.Messages
{
    public class TableLayoutUpdated(TableLayoutModel value) : ValueChangedMessage<TableLayoutModel>(value) { }
}
