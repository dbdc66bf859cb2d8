/*
 * Adapts the shared AT handler to the Siemens TC35 by sending its own AT+CNMI settings, then
 * reporting whether the reply matches the base OK pattern.
 */
namespace SMS_Library
{
	internal class CATHandler_Siemens_TC35 : CATHandler
	{
		public CATHandler_Siemens_TC35(CSerialDriver serialDriver, CLogger log) : base(serialDriver, log)
		{
		}

		protected internal override bool DisableIndications(bool IsUsingSony)
		{
			this.serialDriver.Send("AT+CNMI=3,0,0,0,1\r");
			return CATHandler.rxOK_2.Match(this.serialDriver.GetResponse()).Success;
		}

		protected internal override bool EnableIndications()
		{
			// A second CNMI field of 1 asks the modem to announce newly stored messages with
			// +CMTI.
			this.serialDriver.Send("AT+CNMI=2,1,0,0,1\r");
			return CATHandler.rxOK_2.Match(this.serialDriver.GetResponse()).Success;
		}
	}
}
