/*
 * Loads the PDF drawings for a unit id received through navigation and shows each one as a tab.
 * OnNavigatedTo stores the id and then starts Refresh. Refresh clears the tabs and selection, asks
 * the project tracking service for the drawing list, then fetches each file and wraps an in-memory
 * copy in a PdfLoadedDocument. NoDrawingsFound follows the length of the list, not the number of
 * tabs created.
 */
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Torvevel.Desktop.WPF.Mvvm.ViewModels;
using BelmeMex.Subcomponents.Services.ProjectTracking;
using Syncfusion.Pdf.Parsing;

namespace BelmeMex.Subcomponents.ViewModels;

public partial class DrawingViewerViewModel : ObservableObject, INavigationAwareViewModel
{
    private readonly IProjectTrackingService _projectService;
    
    [ObservableProperty]
    private bool _noDrawingsFound;

    [ObservableProperty] private PdfDocumentTab _selectedTab;
    public string UnitId { get; set; }
    
    public void OnNavigatedTo(object parameter)
    {
        if (parameter is string unitId)
        {
            UnitId = unitId;
        }
        // Refresh also runs when the parameter is not a string, so it reloads using the UnitId
        // stored earlier.
        RefreshCommand.Execute(null);
    }

    public void OnNavigatedFrom()
    {
        
    }

    public ObservableCollection<PdfDocumentTab> Tabs { get; } = new();

    public DrawingViewerViewModel(IProjectTrackingService projectService)
    {
        _projectService = projectService;
    }

    [RelayCommand]
    public async Task Refresh()
    {
        Tabs.Clear();
        SelectedTab = null;
        
        // With no unit id the tabs stay empty and NoDrawingsFound keeps its last value.
        if(string.IsNullOrEmpty(UnitId))
            return;

        var drawings = (await _projectService.GetDrawingsFor(UnitId)).ToList();

        NoDrawingsFound = drawings.Count == 0;
        
        foreach (var document in drawings)
        {
            var stream = await  _projectService.GetDrawingFile(UnitId, document.FileName);
            // A drawing that could not be downloaded gets no tab.
            if (stream == null)
                continue;
            // The download is copied into memory and rewound, so the PDF loader reads it from the
            // first byte.
            var tempStream = new MemoryStream();
            stream.CopyTo(tempStream);
            tempStream.Position = 0;
            var drawing = new PdfLoadedDocument(tempStream);
            Tabs.Add(new PdfDocumentTab(document.Name, drawing));
        }
    }
}
