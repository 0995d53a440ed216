using System;

namespace WelreNex.Gov.Cssz.Dznp.Data
{
    /// <summary>
    /// Převzetí do péče jiným lékařem.
    /// </summary>
    public class CsszDznpPrevzetiDoPeceData
    {
        /// <summary>
        /// Převzetí do péče.
        /// </summary>
        public bool PrevzetiDoPece { get; set; }

        /// <summary>
        /// Datum změny.
        /// </summary>
        public DateTime? DatumZmeny { get; set; }

        /// <summary>
        /// Lékař, který pojištěnce předal.
        /// </summary>
        public CsszDznpLekarData LekarPredal { get; set; }
    }
}
