// Stand-in for a camera barcode reader view (no MAUI barcode-reader package is served here and
// the machine has no camera). The host stand-in raises a read with Read(text), as a camera
// would when a code comes into view.
namespace Stubs.Camera
{
    public class QRCodeReaderView : ContentView
    {
        /// <summary>Raised with the text of each code read.</summary>
        public event EventHandler<string> CodeRead;

        public void Read(string text) => CodeRead?.Invoke(this, text);
    }
}
