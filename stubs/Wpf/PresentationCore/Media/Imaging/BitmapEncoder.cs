// Stand-in for System.Windows.Media.Imaging.BitmapEncoder (WPF, PresentationCore): the frames to
// encode. Encoding is WPF's renderer, which is not rebuilt: Save refuses.
using System.Collections.Generic;
using System.IO;

namespace System.Windows.Media.Imaging
{
    public abstract class BitmapEncoder
    {
        private readonly List<BitmapFrame> _Frames = new List<BitmapFrame>();

        public IList<BitmapFrame> Frames
        {
            get { return _Frames; }
        }

        public void Save(Stream stream)
        {
            throw new NotSupportedException("WPF imaging is not available: the image is not encoded.");
        }
    }
}
