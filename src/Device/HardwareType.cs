namespace pHixLink.Device
{
	/// <summary>
	/// Kind of hardware; Unknown is 0.
	/// </summary>
	public enum HardwareType
	{
        /// <summary>
        /// Not in field
        /// </summary>
		Unknown = 0,

        /// <summary>
        /// All Old field devices
        /// </summary>
        _pHix = 1,

        /// <summary>
        /// All pH field devices
        /// </summary>
        _pHix_pH = 2,

        _pHix_pH4_6 = 3,
        _pHix_pH7 = 4,
        _pHix_Redox = 5
    }
}
