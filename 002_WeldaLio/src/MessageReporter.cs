using System.Windows.Forms;
using WeldaLio.Bo.PluginsXml;

/// <summary>
/// Shows the library's messages to the user in a message box
/// </summary>
internal sealed class MessageReporter
{
    private readonly string _authWindowIcon;
    private readonly PopupCloseBehavior _authCloseBehavior;

    public MessageReporter(string authWindowIcon, PopupCloseBehavior authCloseBehavior)
    {
        _authWindowIcon = authWindowIcon;
        _authCloseBehavior = authCloseBehavior;
    }

    public void DisplayMessage(string message)
    {
        MessageBox.Show(message);
    }
}
