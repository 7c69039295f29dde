using System;
using System.Threading.Tasks;
using System.Windows;
using pHixLink.Device.ValueValidation;

namespace pHixLink.UIComponents.Wizard
{
    /// <summary>
    /// Describes a wizard: title, owner window, callbacks, validation view and page state.
    /// </summary>
    public interface IWizardDescription
    {
        string Title { get; set; }
        Window OwnerUI { get; set; }
        /// <summary>
        /// Write only; the wizard calls it with the next action chosen by the user.
        /// </summary>
        WizardActionCallBackAsync AttachedWizardActionCallBack { set; }
        IValidationInfoView AttachedValidationInfoView { get; set; }
        /// <summary>
        /// True when the wizard has reached its final page.
        /// </summary>
        bool IsAtDonePage { get; set; }
        /// <summary>
        /// Last page of this wizard; together with PageNow it bounds navigation.
        /// </summary>
        WizardPageNumber LastPage { get; set; }
        WizardPageNumber PageNow { get; set; }




        /// <summary>
        /// Subscribe to event handler events that hold a Action with an <c>TaskCalBackAsync</c> handler.
        ///  Setup the hader count for limiting the wizard management UI, Sets the window size by adujust the owner and subscribe iself.
        /// Throws an Exception in <c>pHixLink.Base.Exceptions.UserDialog_RunTimeException</c> if no valid user id was set for the operator working with the device.
        /// </summary>
        /// <seealso cref="pHixLink.Device.Application.BasicApplicationSettingsContainer" />
        Task StartWizardAsync();


        /// <summary>
        /// Ends the wizard; the action tells whether it finished or was cancelled.
        /// </summary>
        Task StopWizardAsync(WizardStopAction action);


        /// <summary>
        /// Returns the UI for the requested page together with a page number, which the caller
        /// should use as the new current page since it may differ from the one asked for.
        /// </summary>
        Task<Tuple<IWizardUI, WizardPageNumber>> GetWizardPageAsync(WizardPageNumber pageNow);
    }
}
