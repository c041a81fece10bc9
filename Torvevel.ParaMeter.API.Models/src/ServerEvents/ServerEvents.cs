namespace Torvevel.ParaMeter.API.Models.ServerEvents;

// Payloads of the server-side events the HMI events client listens for; the programs forward them whole.
public class StationUpdatedEvent { }
public class UnitUpdatedEvent { }
