using pHixLink.UIComponents;

namespace pHixLink.Base
{
    /// <summary>
    /// The view mode the user has unlocked, and the passwords that unlock service and designer mode.
    /// </summary>
    public static class OEM
    {
        public const string DorderexPassword = "pHixService";
        public const string DesignerPassword = "pHixDesigner";

        public static ViewModeType OEMViewMode { get; set; } = ViewModeType.None;
    }
}
