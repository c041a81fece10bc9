/*
 * Pairs a tab header with a loaded Syncfusion PDF document.
 */
using Syncfusion.Pdf.Parsing;

namespace BelmeMex.Subcomponents.ViewModels;

public record PdfDocumentTab(
	string Header,
	PdfLoadedDocument Document
);
