namespace ConnectorConfig
{
    /// <summary>
    /// The community name has no JSON form, so every port gets the setvar form.
    /// </summary>
    public class frmSetSNMP : frmSetPrinterValue
    {
        public frmSetSNMP(string printerId, string port)
            : base(printerId, port, "Set SNMP Community Name", "Community Name")
        {
        }

        private protected override string SetCommand(string value) =>
            PrinterConfiguration.Set_Snmp_Community_Name + " \"" + value + "\"\r\n";

        private protected override string ReadBackCommand =>
            PrinterConfiguration.GetSnmpCommunityName;
    }
}
