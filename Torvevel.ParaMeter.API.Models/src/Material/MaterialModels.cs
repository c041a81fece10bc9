namespace Torvevel.ParaMeter.API.Models.Material;

// Material request events and weekly counts as the API returns them.
public class MaterialRequestEventModel { }
public class WeeklyCountModel { }
public class WeeklyCountItemModel { }
