namespace Torvevel.ParaMeter.API.Models.Forms;

// Fillable form templates and their submissions as the API returns them.
public class FillableFormTemplateModel { }
public class FormSubmissionModel { }
