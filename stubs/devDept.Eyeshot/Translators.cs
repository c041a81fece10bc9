// Stand-in for devDept Eyeshot: the DWG, DXF and IFC readers. No served library reads these formats, so a
// reader takes in the file's bytes and adds no entities.
using System.IO;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Translators
{
    public abstract class ReadFileAsync : WorkUnit
    {
        private readonly Stream _stream;

        /// <summary>
        /// The file's bytes once DoWork has run.
        /// </summary>
        public byte[] Data { get; private set; } = [];

        public List<Entity> Entities { get; } = new();

        protected ReadFileAsync(Stream stream)
        {
            _stream = stream;
        }

        public override void DoWork()
        {
            using var buffer = new MemoryStream();
            _stream.CopyTo(buffer);
            Data = buffer.ToArray();
        }

        public void AddTo(Design design, object? options = null)
        {
            design.Entities.AddRange(Entities);
        }
    }

    public class ReadDWG : ReadFileAsync
    {
        public ReadDWG(Stream stream, object? options, bool skipProxies, bool skipHatches) : base(stream) { }
    }

    public class ReadDXF : ReadFileAsync
    {
        public ReadDXF(Stream stream) : base(stream) { }
    }

    public class ReadIFC : ReadFileAsync
    {
        public ReadIFC(Stream stream, int options) : base(stream) { }
    }
}
