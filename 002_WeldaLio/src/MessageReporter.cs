using System;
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

    /// <summary>
    /// Where the messages go: a message box, unless something else takes them (the tests read
    /// them there, where a box would wait for a click)
    /// </summary>
    internal static Action<string> Output = message => MessageBox.Show(message);

    public void DisplayMessage(string message)
    {
        Output(message);
    }
}
