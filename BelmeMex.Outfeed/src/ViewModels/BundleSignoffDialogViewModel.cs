/*
 * Backs the bundle sign-off dialog. It downloads the bundle's layout PDF for ProjectId and
 * BundleName from the ParaMeter HMI API and exposes it as PdfDocument. Progress and errors are
 * reported through State, and the Ok and Cancel commands close the owning Dialog with a true or
 * false result.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Torvevel.Desktop.WPF.Models;
using Torvevel.ParaMeter.HMI.API.Clients;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Parsing;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;

namespace BelmeMex.Outfeed.ViewModels
{
    public partial class BundleSignoffDialogViewModel : ObservableObject
    {
        readonly IParaMeterHmiClient _api;

        public BundleSignoffDialogViewModel(IParaMeterHmiClient api)
        {
            _api = api;
        }

        /// <summary>
        /// BundleName, ProjectId and Dialog are set by the dialog window before loading; Refresh
        /// and the Ok and Cancel commands depend on them.
        /// </summary>
        public string BundleName { get; set; }
        public string ProjectId { get; set; }
        public StateModel State { get; set; } = new StateModel();

        [ObservableProperty]
        private PdfLoadedDocument? _pdfDocument;


        [RelayCommand]
        public async Task Loaded()
        {
            await Refresh();
        }

        [RelayCommand]
        public async Task Refresh()
        {
            State.ClearError();
            State.Loading = true;

            var response = await _api.GetBundleLayoutFile(ProjectId, BundleName);

            if (response.IsSuccessStatusCode)
            {
                using (var stream = await response.Content.ReadAsStreamAsync())
                {
                    // The response stream is disposed when the using block ends, so the PDF is
                    // built from an in-memory copy rewound to position 0.
                    var memstream = new MemoryStream ();
                    stream.CopyTo(memstream);
                    memstream.Position = 0;

                    PdfDocument = new PdfLoadedDocument(memstream);
                }
                State.Loading = false;
            }
            else
            {
                // On failure the previous document, if any, is kept.
                State.SetError("Could not load bundle layout. Perhaps it is not uploaded?");
            }
        }

        public Window Dialog { get; internal set; }

        [RelayCommand]
        public async Task Ok()
        {
            // In WPF, setting DialogResult on a window shown with ShowDialog closes it and returns
            // this value.
            Dialog.DialogResult = true;
        }

        [RelayCommand]
        public async Task Cancel()
        {
            Dialog.DialogResult = false;
        }
    }
}
