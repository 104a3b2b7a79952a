using Stubs.Camera;

namespace CrossUtils.Views;

/// <summary>
/// Modal page with a QR code reader: the first code read is handed to the callback and the page
/// closes itself.
/// </summary>
public class QRCodePage : ContentPage
{
    private readonly Page _context;
    private readonly Action<string> _toInvokeOnResult;
    private bool _read;

    public QRCodePage(Page context, Action<string> toInvokeOnResult)
    {
        _context = context;
        _toInvokeOnResult = toInvokeOnResult;
        var reader = new QRCodeReaderView();
        reader.CodeRead += OnCodeRead;
        Content = reader;
    }

    private void OnCodeRead(object sender, string text)
    {
        if (_read)
        {
            return;
        }
        _read = true;
        Dispatcher.Dispatch(async () =>
        {
            await _context.Navigation.PopModalAsync();
            _toInvokeOnResult?.Invoke(text);
        });
    }
}
