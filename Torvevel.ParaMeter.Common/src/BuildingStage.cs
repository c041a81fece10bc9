/*
 * Building stages backed by character codes and serialized as the one-letter strings given by
 * EnumMember.
 */
using System.Runtime.Serialization;

namespace Torvevel.ParaMeter.Common;

public enum BuildingStage
{
	[EnumMember(Value = "Q")]
	Quote = 'Q',

	[EnumMember(Value = "P")]
	Manufacturing = 'P',

	[EnumMember(Value = "T")]
	Turnover = 'T',

	[EnumMember(Value = "F")]
	PostTurnover = 'F'
}
