/*
 * Shows a PDF design file. OnCreate stores the file parameter and rejects any other type, and
 * OnLoadedAsync downloads the file through the design file service and loads it as a Syncfusion
 * PdfLoadedDocument.
 */
using BelmeMex.Framework.Models;
using BelmeMex.Framework.Services;
using Syncfusion.Pdf.Parsing;
using CommunityToolkit.Mvvm.ComponentModel;
using System;
using System.Threading.Tasks;

namespace BelmeMex.Common.ViewModels.Tabs
{
    public partial class PdfTabViewModel : ObservableObject, ITabAware
    {
        private readonly IDesignFileService _designFileService;
        private IFileParameter _parameter;

        [ObservableProperty]
        private PdfLoadedDocument _pdfDocument;

        public PdfTabViewModel(IDesignFileService designFileService)
        {
            _designFileService = designFileService;
        }

        public void OnCreate(object parameter)
        {
            if (parameter is IFileParameter fileParameter)
            {
                _parameter = fileParameter;
            }
            else
            {
                throw new ArgumentException("Invalid tab parameter type.", nameof(parameter));
            }
        }

        public async Task OnLoadedAsync()
        {
            var stream = await _designFileService.GetDesignFile(_parameter);
            // A file that could not be downloaded leaves the tab without a document.
            if (stream == null)
            {
                return;
            }
            // Setting the generated property raises PropertyChanged, so a bound viewer picks up
            // the new document; a repeat call replaces the earlier one.
            PdfDocument = new PdfLoadedDocument(stream);
        }
    }
}
