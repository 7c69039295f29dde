/*
 * Shows, updates and clears info messages and task progress. Remove takes an Int32 keyID, the same
 * type that the first two Update overloads return. The other overloads attach messages to one
 * device value ID or to a dictionary of them. Progress is shown either as counts or as a running
 * indicator.
 */
using pHixLink.ProgramUpdate;
using pHixLink.Device.Value;
using System;
using System.Collections.Generic;

namespace pHixLink.UIComponents
{
	public interface IShowInfoMessage
	{
		Int32 Update(InfoMessageType type, String message);

		Int32 Update(String message);

		void Remove(Int32 keyID);

		void Update(InfoMessageType type, DeviceValueID ID, String message);

		void Update(InfoMessageType type, Dictionary<DeviceValueID, String> logUserError);

		void ClearAll();

		void ClearAllUserError();

		void ShowIsConnected(Boolean isConnected, String hwType);

		void ReportTaskProgress(String text, Int32 itemsSuccessful, Int32 totalItems);

		void ReportTaskProgress(String text, Boolean doRunningProgress);
	}
}
