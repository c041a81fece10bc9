/*
 * Describes a development: an identifier, a description, the basic records of the buildings that
 * belong to it and optional sales information.
 */
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.Common.Attributes;

using System.Collections.Generic;

namespace Torvevel.ParaMeter.API.Models
{
    public class DevelopmentModel
    {

        public string Id { get; set; }

        public TorvevelBuildingIdentifier Identifier { get; set; }

        public string Description { get; set; }

        [ListCountValidation(1, 100)]
        public List<BasicBuildingModel> Buildings { get; set; } = new();

        public Sales.SalesInfoModel? SalesInfo { get; set; }
    }
}
