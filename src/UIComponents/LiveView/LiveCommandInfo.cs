using System.Windows;
using pHixLink.Device.Live;

namespace pHixLink.UIComponents.LiveView
{
    /// <summary>
    /// A live command of a button, the panel that holds the button, and whether it starts hidden.
    /// </summary>
    public class LiveCommandInfo
    {
        public LiveCommandInfo(LiveCommandsEnum command, UIElement uiPanel, bool hideItFromStart)
        {
            Command = command;
            UIPanel = uiPanel;
            HideItFromStart = hideItFromStart;
        }

        public LiveCommandsEnum Command { get; }

        public UIElement UIPanel { get; }

        public bool HideItFromStart { get; }
    }
}
