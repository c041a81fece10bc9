// Stand-in for devDept Eyeshot: blocks, layers and text styles of a design.
using System.Collections.ObjectModel;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    public class Block
    {
        public string Name { get; }
        public List<Entity> Entities { get; } = new();
        public linearUnitsType Units { get; set; } = linearUnitsType.Millimeters;

        public Block(string name)
        {
            Name = name;
        }
    }

    public class BlockKeyedCollection : Collection<Block>
    {
        public Block this[string name] => this.First(x => x.Name == name);
    }

    public class Layer
    {
        public string Name { get; }
        public bool Visible { get; set; } = true;

        public Layer(string name)
        {
            Name = name;
        }
    }

    public class LayerKeyedCollection : Collection<Layer>
    {
        /// <summary>
        /// The layer of that name; a name not seen before gets a new visible layer.
        /// </summary>
        public Layer this[string name]
        {
            get
            {
                var layer = this.FirstOrDefault(x => x.Name == name);
                if (layer == null)
                {
                    layer = new Layer(name);
                    Add(layer);
                }
                return layer;
            }
        }
    }

    public class TextStyle
    {
        public string FontFamilyName { get; set; } = "Tahoma";
    }

    public class TextStyleKeyedCollection
    {
        private readonly Dictionary<string, TextStyle> _styles = new() { ["Default"] = new TextStyle() };

        public TextStyle this[string name] => _styles.TryGetValue(name, out var style) ? style : _styles[name] = new TextStyle();
    }

    /// <summary>
    /// A job a design runs with StartWork (a file reader).
    /// </summary>
    public abstract class WorkUnit
    {
        public abstract void DoWork();
    }
}
