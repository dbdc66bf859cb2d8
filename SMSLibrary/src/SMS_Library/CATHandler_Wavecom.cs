/*
 * Adapts the shared AT handler to Wavecom modems. Init sends AT+WOPEN=0, Reset does nothing, and
 * the indication methods send Wavecom-specific AT+CNMI settings and report whether the reply
 * matches OK.
 */
namespace SMS_Library
{
	using System;

	[Serializable]
	internal class CATHandler_Wavecom : CATHandler
	{
		public CATHandler_Wavecom(CSerialDriver serialDriver, CLogger log) : base(serialDriver, log)
		{
		}

		/// <summary>
		/// Overrides the base reset with no action, so nothing is sent to the modem.
		/// </summary>
		protected internal override void Reset()
		{
		}
        
        protected internal override void Init()
		{
			this.serialDriver.Send("AT+WOPEN=0\r");
			// The reply is read but not checked, so Init never reports a failure.
			this.serialDriver.GetResponse();
        }
        
        protected internal override bool DisableIndications(bool IsUsingSony)
        {
            this.serialDriver.Send("AT+CNMI=0,0,0,2,0\r");
            return CATHandler.rxOK_2.Match(this.serialDriver.GetResponse()).Success;
        }

        protected internal override bool EnableIndications()
        {
            this.serialDriver.Send("AT+CNMI=1,1,0,2,0\r");
            return CATHandler.rxOK_2.Match(this.serialDriver.GetResponse()).Success;
        }
	}
}
