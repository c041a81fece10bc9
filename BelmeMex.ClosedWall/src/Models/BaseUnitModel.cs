/*
 * Abstract observable base requiring each unit model to supply an identifier and its design files.
 */
using System.Collections.Generic;
using CommunityToolkit.Mvvm.ComponentModel;
using Torvevel.ParaMeter.API.Models.Units;

namespace BelmeMex.ClosedWall.Models;

public abstract class BaseUnitModel : ObservableObject
{
	public abstract string Id { get; }
	
	public abstract IEnumerable<DesignFileModel> DesignFiles { get; }
}
