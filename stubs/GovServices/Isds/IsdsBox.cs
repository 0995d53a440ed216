namespace WelreNex.Gov.StandIn
{
    /// <summary>
    /// A data box of the stand-in (from data/isds-boxes.xml).
    /// </summary>
    internal sealed record IsdsBox(string Id, string Type, string Ico, string Name, string Address)
    {
        /// <summary>
        /// The box type as the number that the message envelope carries (dmSenderType,
        /// dmRecipientType): 10 OVM, 20 PO, 30 PFO, 40 FO.
        /// </summary>
        public int TypeNumber => Type.Split('_')[0] switch
        {
            "OVM" => 10,
            "PO" => 20,
            "PFO" => 30,
            _ => 40
        };
    }
}
