namespace Torvevel.Desktop.WPF.Mvvm.ViewModels
{
    /// <summary>
    /// Which action buttons a dialog shows; None is the default value 0.
    /// </summary>
    public enum DialogButtonMode
    {
        /// <summary>
        /// No buttons, so the dialog must be closed some other way.
        /// </summary>
        None,

        /// <summary>
        /// Close
        /// </summary>
        Close,

        /// <summary>
        /// OK
        /// </summary>
        OK,

        /// <summary>
        /// OK/Cancel
        /// </summary>
        OKCancel,
    }
}
