// Stand-in for devDept Eyeshot: the entities a design holds (a model object or a reference to a block).
namespace devDept.Eyeshot.Entities
{
    public class Entity
    {
        /// <summary>
        /// The caller's own object this entity was made for.
        /// </summary>
        public object? EntityData { get; set; }
        public bool Selected { get; set; }
        public bool Selectable { get; set; } = true;
        public string? LayerName { get; set; }
    }

    public class BlockReference : Entity
    {
        public string BlockName { get; }

        public BlockReference(string blockName)
        {
            BlockName = blockName;
        }
    }
}
