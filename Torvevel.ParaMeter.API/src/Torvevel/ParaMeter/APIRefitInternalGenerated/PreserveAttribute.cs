#pragma warning disable
#nullable disable

namespace Torvevel.ParaMeter.APIRefitInternalGenerated
{
    using global::System;
    using global::System.Net.Http;
    using global::System.Runtime.CompilerServices;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization.Metadata;
    using global::System.Threading;
    using global::System.Threading.Tasks;
    using global::Refit;

    /// <summary>
    /// Marker attribute that Refit's generated code refers to. It is hidden from editors and
    /// excluded from coverage, and it carries no behavior of its own.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Constructor | global::System.AttributeTargets.Method | global::System.AttributeTargets.Property | global::System.AttributeTargets.Field | global::System.AttributeTargets.Event | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]

    internal sealed class PreserveAttribute : global::System.Attribute
    {
        /// <summary>
        /// Plain flags kept only so the attribute has the shape its users expect. Nothing here
        /// reads them.
        /// </summary>
        public bool AllMembers;
        public bool Conditional;
    }
}
#pragma warning restore
