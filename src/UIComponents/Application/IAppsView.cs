/*
 * Printable, validatable apps view that can create a fresh instance through New and holds an
 * awaitable reload callback.
 */
using System.Threading.Tasks;
using pHixLink.Base.UITools;

namespace pHixLink.UIComponents.Application
{
    public delegate Task ReloadWindowHandlerAsync();


    public interface IAppsView : IUIDeviceValuesContainer, IUIFieldValidator, IUIDeviceValue, IPrintableUI
    {
        IAppsView New();

        ReloadWindowHandlerAsync AttachedReloadViewHandlerAsync
		{
			get;
			set;
		}
	}
}
