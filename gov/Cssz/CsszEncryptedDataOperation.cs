namespace WelreNex.Gov.Cssz
{
    /// <summary>
    /// Dotaz DZNP, jehož data ČSSZ vrací zašifrovaná.
    /// </summary>
    public enum CsszEncryptedDataOperation
    {
        /// <summary>
        /// Vrať DZNP podle čísel rozhodnutí.
        /// </summary>
        DataBoxPickupByIdentifier,

        /// <summary>
        /// Vrať změny DZNP za období.
        /// </summary>
        DataBoxPickupByPeriod,

        /// <summary>
        /// Zruš vracení změn k rozhodnutím.
        /// </summary>
        DataBoxNotifyCancelPickup
    }
}
