/*
 * Options for how popups close, how support is offered, and when activation or registration popups
 * appear.
 */
namespace WeldaLio.Bo.PluginsXml
{
    public enum PopupCloseBehavior
    {
        CloseWindow,
        CloseSoftware
    }

    public enum PopupSupportType
    {
        Email,
        WebPage
    }

    public enum ShowActivationPopupType
    {
        DoNotShow,
        ShowOnLaunch
    }

    public enum ShowRegistrationPopupType
    {
        DoNotShow,
        ShowOnEachDayX,
        ShowOnEachLaunchX,
        ShowWhenTrialIsFinished
    }
}
