/*
 * Live view selections: None (0) or SensorMeasurement (1).
 */
namespace pHixLink.UISelection
{
    public enum LiveViewSelectionType
    {
        None,
        SensorMeasurement
    }
}
