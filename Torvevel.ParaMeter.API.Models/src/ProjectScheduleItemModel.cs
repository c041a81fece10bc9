/*
 * Carries one project schedule entry: a date span with its project, sections, bundles, level,
 * notes and cancellation flag, where only the two dates are marked Required and every other
 * property is marked SkipValidation.
 */
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.Common.Attributes;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;

namespace Torvevel.ParaMeter.API.Models
{
    public class ProjectScheduleItemModel
    {
        [SkipValidation]
        public string? Id { get; set; }
        [Required]
        [DateOnlyConverter]
        public DateOnly StartDate { get; set; }
        [Required]
        [DateOnlyConverter]
        public DateOnly EndDate { get; set; }
        [SkipValidation]
        public string? ProjectId { get; set; }
        [SkipValidation]
        public string? ProjectName { get; set; }
        [SkipValidation]
        public List<string> Sections { get; set; } = new();
        [SkipValidation]
        public List<string> Bundles { get; set; } = new();
        [SkipValidation]
        public ProjectType ProjectType { get; set; }
        [SkipValidation]
        public int? Level { get; set; }
        [SkipValidation]
        public string? Notes { get; set; }
        /// <summary>
        /// Stays false unless set.
        /// </summary>
        [SkipValidation]
        public bool Cancelled { get; set; }
    }
}
