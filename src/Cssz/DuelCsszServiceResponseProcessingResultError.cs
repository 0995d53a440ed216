namespace WelreNex.Government.ComServer.Cssz
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents the error part of a ČSSZ processing result. Number is an integer here, while
    /// ErrorNumber on the detail items is text.
    /// </summary>
    [ProgId("DuelGovernment.CsszServiceResponseProcessingResultError")]
    [Guid("C5EE1AAE-85D7-4340-BE4B-DDD66033ADEB")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DuelCsszServiceResponseProcessingResultError : IDuelCsszServiceResponseProcessingResultError
    {
        /// <summary>
        /// Gets or sets who raised the error.
        /// </summary>
        public string RaisedBy { get; set; }

        /// <summary>
        /// Gets or sets the error number.
        /// </summary>
        public int Number { get; set; }

        /// <summary>
        /// Gets or sets the error type.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the error text.
        /// </summary>
        public string Text { get; set; }
    }
}
