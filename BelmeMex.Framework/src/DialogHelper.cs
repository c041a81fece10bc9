/*
 * Opens modal dialogs for picking a project, scanning a QR code and capturing a camera image, and
 * builds progress dialogs. Each Show method creates a view model, passes it to its dialog, sets
 * the view model's Dialog back-reference, calls ShowDialog and reads the result from the view
 * model only when ShowDialog returned true.
 */
using BelmeMex.Framework.Dialogs;
using BelmeMex.Framework.Models;
using BelmeMex.Framework.ViewModels;
using Torvevel.ParaMeter.API.Models;

namespace BelmeMex.Framework
{
    public class DialogHelper
    {
        /// <summary>
        /// Returns null when ShowDialog gives false or null, and throws if the dialog was confirmed
        /// with no project selected.
        /// </summary>
        public async Task<BasicProjectModel?> ShowProjectDialog(Func<Task<IEnumerable<BasicProjectModel>>> refreshMethod)
        {
            var dialogViewModel = new OpenProjectDialogViewModel();
            var dialog = new OpenProjectDialog(dialogViewModel);

            // Both are set before ShowDialog so the view model has them while the dialog is open.
            dialogViewModel.RefreshMethod = refreshMethod;
            dialogViewModel.Dialog = dialog;

            var result = dialog.ShowDialog();

            if (result == true)
            {
                if (dialogViewModel.SelectedProject == null)
                {
                    throw new Exception("Selected Project was null.");
                }

                return dialogViewModel.SelectedProject;
            }

            return null;
        }

        public string ShowQrCodeDialog()
        {
            var dialogViewModel = new PanelQrCodeScannerViewModel();
            var dialog = new PanelQrCodeScannerDialog(dialogViewModel);
            
            dialogViewModel.Dialog = dialog;

            var result = dialog.ShowDialog();

            if (result == true)
            {
                return dialogViewModel.DecodedText;
            }

            // A cancelled scan gives an empty string rather than null, so callers test for empty
            // text.
            return string.Empty;
        }

        public Models.CameraDialogResult? ShowCameraDialog()
        {
            var dialogViewModel = new CameraViewModel();
            var dialog = new CameraDialog(dialogViewModel);

            dialogViewModel.Dialog = dialog;

            var result = dialog.ShowDialog();

            if (result == true)
            {
                return new CameraDialogResult
                {
                    Description = dialogViewModel.Description,
                    Output = dialogViewModel.CapturedImage
                };
            }

            return null;
        }

        public Dialogs.ProgressDialog CreateProgressDialog(string loadingMessage, bool isIndeterminate)
        {
            // Only builds the dialog; showing and closing it are left to the caller.
            return new ProgressDialog(new ProgressDialogViewModel { IsIndeterminate = isIndeterminate, LoadingMessage = loadingMessage });
        }
    }
}
