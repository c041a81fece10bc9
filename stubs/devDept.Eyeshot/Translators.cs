// Stand-in for devDept Eyeshot: the DWG, DXF and IFC readers. No served library reads these formats, so a
// reader takes in the file's bytes and adds no entities.
using System.IO;
using devDept.Eyeshot.Control;

namespace devDept.Eyeshot.Translators
{
    public abstract class ReadFileAsync : WorkUnit
    {
        private readonly Stream _stream;

        protected ReadFileAsync(Stream stream)
        {
            _stream = stream;
        }

        public override void DoWork()
        {
            _stream.CopyTo(Stream.Null);
        }

        public void AddTo(Design design, object? options = null)
        {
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
