/*
 * Loads a PDF for a tab from the HMI HTTP API. OnCreate takes a DesignFileParameter and requests
 * the attachment by panel, or by project when no panel is set. When the response succeeds, it
 * copies the body into memory and publishes the document through PdfDocument. The download
 * completes after OnCreate returns, so bindings see PdfDocument change later.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using MahApps.Metro.IconPacks;
using BelmeMex.ClosedWall.Models;
using BelmeMex.ClosedWall.Services;
using ProductionDashboard.API.HMI;
using Syncfusion.Pdf.Parsing;
using Syncfusion.Windows.PdfViewer;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace BelmeMex.ClosedWall.ViewModels.Tabs
{
    public partial class PdfTabViewModel : ObservableObject, ITabAware
    {
        private readonly IHmiHttpApi _hmiHttpApi;

        [ObservableProperty]
        private PdfLoadedDocument _pdfDocument;

        public PdfViewerControl PdfViewer { get; set; }

        public PdfTabViewModel(IHmiHttpApi api)
        {
            _hmiHttpApi = api;
        }

        public void OnCreate(object parameter)
        {
            if (parameter is DesignFileParameter icd)
            {
                Task<HttpResponseMessage> document;
                // Panel takes precedence: the project is used only when the panel is null or
                // empty, and a parameter with neither throws before any request is made.
                if (!string.IsNullOrEmpty(icd.Panel))
                {
                    document = _hmiHttpApi.GetPanelAttachment(icd.Panel, icd.Info.Name, icd.Info.Type);
                }
                else if (!string.IsNullOrEmpty(icd.Project))
                {
                    document = _hmiHttpApi.GetProjectAttachment(icd.Project, icd.Info.Name, icd.Info.Type);
                }
                else
                {
                    throw new Exception("Both panel and project were empty!");
                }

                document.ContinueWith(async x =>
                {
                    if (x.Result.IsSuccessStatusCode)
                    {
                        using (var stream = await x.Result.Content.ReadAsStreamAsync())
                        {
                            // The document is built over its own in-memory copy, rewound to zero,
                            // so it stays readable after the response stream is disposed when the
                            // using block ends.
                            var memoryStream = new MemoryStream();
                            stream.CopyTo(memoryStream);
                            memoryStream.Position = 0;
                            var pdf = new PdfLoadedDocument(memoryStream);
                            // Setting the generated property raises PropertyChanged from the
                            // continuation, after OnCreate has already returned.
                            PdfDocument = pdf;
                        }
                    }
                });
            }
            else
            {
                throw new Exception();
            }
        }

    }
}
