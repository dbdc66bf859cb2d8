/*
 * Replaces the new-message indication commands for Sony-Ericsson phones with four-field CNMI forms
 * in mode 2. Each reply is checked for a final OK, the same way the base class does.
 */
namespace SMS_Library
{
    internal class CATHandler_SonyEricsson : CATHandler
    {
        public CATHandler_SonyEricsson(CSerialDriver serialDriver, CLogger log) : base(serialDriver, log)
        {
        }

        /// <summary>
        /// Sony-Ericsson phones take no fifth CNMI field.
        /// </summary>
        protected internal override bool DisableIndications(bool IsUsingSony)
        {
            // IsUsingSony is ignored; the four-field form is always sent.
            this.serialDriver.Send("AT+CNMI=2,0,0,0\r");
            return CATHandler.rxOK_2.Match(this.serialDriver.GetResponse()).Success;
        }

        protected internal override bool EnableIndications()
        {
            this.serialDriver.Send("AT+CNMI=2,1,0,0\r");
            return CATHandler.rxOK_2.Match(this.serialDriver.GetResponse()).Success;
        }
    }
}
