/*
 * A simple pair of id and name describing a project.
 */
namespace BelmeMex.Subcomponents.Models
{
    public class SubcomponentProjectModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
