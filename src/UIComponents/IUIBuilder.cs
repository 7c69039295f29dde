/*
 * Builds the device UI. TreeViewItemBuilder returns the tree items for a view mode, a virtual
 * device and the connection state. WindowBuilder returns the value container for the selected tree
 * view, tied to a validation info view, and its viewMode defaults to ViewModeType.None.
 */
using pHixLink.UIComponents;
using pHixLink.UISelection;
using pHixLink.Device;
using pHixLink.Device.Value;
using pHixLink.Device.ValueValidation;
using pHixLink.Device._VD;
using System;
using System.Collections.Generic;

namespace pHixLink.UIComponents
{
	public interface IUIBuilder
	{
		IShowInfoMessage AttachedShowInfoMessageHandler { get; set; }

		IMainFunctionHandler AttachedFunctionHandler { get; set; }

		List<TreeViewSelectionItem> TreeViewItemBuilder(ViewModeUIBuilder TreeviewToShow, IVirtualDevice VD, Boolean IsConnected);

		IUIDeviceValuesContainer WindowBuilder(UISelectionType CurrentTreeView, IVirtualDevice VD, IValidationInfoView VIV, ViewModeType viewMode = ViewModeType.None);
	}
}
