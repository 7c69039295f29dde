/*
 * Application picker contract with a title, the selected ApplicationType, view settings, and a way
 * to reset used settings to application defaults.
 */
using pHixLink.Device.Application;
namespace pHixLink.UIComponents.Application
{
    internal interface IApplicationSelectorCntl : IApplicationCntl
    {


		string Title { get; }

		void SetUsedSettingToAppDefault();
		uint ViewSettings { get; }
		ApplicationType Selected { get; }
	}
}
