/*
 * Maps a message dialog icon value to an icon control template from shared resources, looked up
 * once per instance and returned by Get.
 */
using System.Windows.Controls;
using QuataTix.Wpf.Controls;

namespace QuataTix.CommonControls.UI.DialogService;

public class MessageDialogIconTemplateProvider
{
    /// <summary>
    /// The as cast leaves a field null if its resource isn't a ControlTemplate; None and
    /// Information share the Info key.
    /// </summary>
    private ControlTemplate _noneTemplate = SharedResources.GetResource("Icon_Info") as ControlTemplate;
    private ControlTemplate _informationTemplate = SharedResources.GetResource("Icon_Info") as ControlTemplate;
    private ControlTemplate _successTemplate = SharedResources.GetResource("Icon_Success") as ControlTemplate;
    private ControlTemplate _warningTemplate = SharedResources.GetResource("Icon_Warning") as ControlTemplate;
    private ControlTemplate _errorTemplate = SharedResources.GetResource("Icon_Error") as ControlTemplate;
    private ControlTemplate _questionTemplate = SharedResources.GetResource("Icon_QuestionMark") as ControlTemplate;
    /// <summary>
    /// Exclamation reuses the Warning key, so Warning and Exclamation show the same icon.
    /// </summary>
    private ControlTemplate _exclamationTemplate = SharedResources.GetResource("Icon_Warning") as ControlTemplate;

    public ControlTemplate Get(MessageDialogIcon icon)
    {
        switch (icon)
        {
            case MessageDialogIcon.Success: return _successTemplate;
            case MessageDialogIcon.Information: return _informationTemplate;
            case MessageDialogIcon.Warning: return _warningTemplate;
            case MessageDialogIcon.Error: return _errorTemplate;
            case MessageDialogIcon.Question: return _questionTemplate;
            case MessageDialogIcon.Exclamation: return _exclamationTemplate;
            // None and any value without its own case get the Info icon.
            default: return _noneTemplate;
        }
    }
}
