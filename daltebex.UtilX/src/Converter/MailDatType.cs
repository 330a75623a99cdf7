namespace daltebex.UtilX.Converter
{
    /// <summary>
    /// Specifies the 3Tron 5N SDLC protocol mail dat file types
    /// </summary>
    /// <justification>mail</justification>
	public enum MailDatType : int
	{
		/// <summary>
		/// The values run consecutively from 0x00 to 0x14, so they can serve as array indices.
		/// </summary>
		HDR = 0x00,
		SEG = 0x01,
		MPU = 0x02,
		MCR = 0x03,
		MPA = 0x04,
		CPT = 0x05,
		CSM = 0x06,
		ICL = 0x07,
		CQT = 0x08,
		PQT = 0x09,
		WSR = 0x0a,
		SNR = 0x0b,
		PLR = 0x0c,
		ICR = 0x0d,
		PDR = 0x0e,
		SFR = 0x0f,
		MIR = 0x10,
		MSR = 0x11,
		PAR = 0x12,
		ATF = 0x13,
		APF = 0x14
	}
}
