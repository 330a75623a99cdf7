/*
 * Holds one serial line configuration, which device classes return as their supported options.
 */
using System;
using System.IO.Ports;

namespace daltebex.DvMX
{
	public class SerialPortSettings
	{
        public SerialPortSettings()
        {
        }
        
		public SerialPortSettings( int br , int db , Parity p , StopBits sb)
		{
			this.baudRate	= br;
			this.dataBits	= db;
			this.parity		= p;
			this.stopBits	= sb;
		}

		/// <summary>
		/// Derives data bits from parity: None or Space give 8 and the others give 7, so (9600,
		/// Even, Two) gets 7.
		/// </summary>
		public SerialPortSettings( int br , Parity p , StopBits sb )
		{
			this.baudRate	= br;
			this.dataBits	= ( p == Parity.None || p == Parity.Space ? 8 : 7 );
			this.parity		= p;
			this.stopBits	= sb;
		}

		public int		baudRate ;
		public int		dataBits ;
		public Parity	parity = Parity.Space ;
		public StopBits stopBits ;


		/// <summary>
		/// Shows only parity and baud, as in "Even, 9600", so entries that differ only in data or
		/// stop bits print the same.
		/// </summary>
		public override String ToString()
		{
			return String.Format( "{0}, {1}" , parity.ToString() , baudRate.ToString() ) ;
		}
	}

} // namespace
