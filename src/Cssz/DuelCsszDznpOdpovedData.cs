/*
 * COM-visible container for the OdpovedData block: a total record count plus eleven typed
 * collections of podani and pripad items. The mapper's MapToOdpovedDataCom fills it. For a
 * non-null source, every collection property is assigned, empty when the source list was null. For
 * a null source, the object is returned untouched, so the collections stay null and the count
 * stays 0. All members are plain auto-properties with public setters and no validation.
 */
using System.Runtime.InteropServices;


namespace WelreNex.Government.ComServer.Cssz
{
    /// <summary>
    /// Třída reprezentující odpověď od služby yaDne pro nemocenkyDznp.
    /// </summary>
    [ProgId("DuelGovernment.CsszDznpOdpovedData")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("c44999ec-2ab0-4ef9-a509-fa545e7f5284")]
    public sealed class DuelCsszDznpOdpovedData : IDuelCsszDznpOdpovedData 
    {

        //-------------------------------------------------------------------------------
        /// <summary>
        /// Celkový poček záznamů
        /// </summary>
        public int CelkovyPocetZaznamu
        {
            // The count is parsed from service text in the mapper, where a missing value gives 0.
            // It is not checked against the sizes of the collections below.
            get;
            set; 
        }


        //-------------------------------------------------------------------------------
        /// <summary>
        /// Podání PDP
        /// </summary>
        public IDuelCsszDznpPodaniPdpCollection PodaniPdp
        {
            // Each collection property is null only when the whole source block was null.
            // Otherwise it holds one COM item per source element.
            get;
            set;
        }

        //-------------------------------------------------------------------------------
        /// <summary>
        /// Podání PHDZD
        /// </summary>
        public IDuelCsszDznpPodaniPhdzdCollection PodaniPhdzd
        {
            get;
            set;
        }

        //-------------------------------------------------------------------------------
        /// <summary>
        /// Podání RPOP1
        /// </summary>
        public IDuelCsszDznpPodaniRpop1Collection PodaniRpop1
        {
            get;
            set;
        }

        //-------------------------------------------------------------------------------
        /// <summary>
        /// Podání RPOP2
        /// </summary>
        public IDuelCsszDznpPodaniRpop2Collection PodaniRpop2
        {
            get;
            set;
        }

        //-------------------------------------------------------------------------------
        /// <summary>
        /// Podání RPDP1
        /// </summary>
        public IDuelCsszDznpPodaniRpdp1Collection PodaniRpdp1
        {
            get;
            set;
        }

        //-------------------------------------------------------------------------------
        /// <summary>
        /// Podání RPDP2
        /// </summary>
        public IDuelCsszDznpPodaniRpdp2Collection PodaniRpdp2
        {
            get;
            set;
        }

        //-------------------------------------------------------------------------------
        /// <summary>
        /// Podání hol_np
        /// </summary>
        public IDuelCsszDznpPodaniHolNpCollection PodaniHolNp
        {
            get;
            set;
        }

        //-------------------------------------------------------------------------------
        /// <summary>
        /// Podání pt_np
        /// </summary>
        public IDuelCsszDznpPodaniPtNpCollection PodaniPtNp
        {
            get;
            set;
        }

        //-------------------------------------------------------------------------------
        /// <summary>
        /// Případ RPOP
        /// </summary>
        public IDuelCsszDznpPripadRpopCollection PripadRpop
        {
            // The two Pripad collections hold case items whose shared fields come from
            // FillPripadCommonData rather than the podani base.
            get;
            set; 
        }

        //-------------------------------------------------------------------------------
        /// <summary>
        /// Případ RPDP
        /// </summary>
        public IDuelCsszDznpPripadRpdpCollection PripadRpdp
        {
            get;
            set; 
        }

        //-------------------------------------------------------------------------------
        /// <summary>
        /// Podání PUVZ
        /// </summary>
        public IDuelCsszDznpPodaniPuvzCollection PodaniPuvz
        {
            // PUVZ items carry their own field set and none of the shared podani fields.
            get;
            set; 
        }
    }
}
