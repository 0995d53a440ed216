/*
 * A COM-visible data holder with no logic or checks, offering a processing time, a header and one
 * settable object per filing or case kind. None of the interface-typed properties has an
 * initializer, so each stays null until it is assigned.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Cssz;

#pragma warning disable CS8618 // Non-nullable field must contain a value
/// <summary>
/// Top-level container for the benefit notice data. The filing and case properties are
/// interface-typed, so COM clients see them through their interfaces.
/// </summary>
[ComVisible(true)]
[Guid("57b68c21-ac21-4ad3-9a7e-e9d7863860e9")]
[ClassInterface(ClassInterfaceType.None)]
[ProgId("DuelGovernment.CsszDznpData")]
public sealed class DuelCsszDznpData : IDuelCsszDznpData
{
    /// <summary>
    /// There is no Specified flag, so an unset value reads as default(DateTime), 1 January of year
    /// 1.
    /// </summary>
    [ComVisible(true)]
    public DateTime CasZpracovani { get; set; }

    [ComVisible(true)]
    public IDuelCsszHlavickaData Hlavicka { get; set; }

    /// <summary>
    /// Each filing property holds one object, not a collection.
    /// </summary>
    [ComVisible(true)]
    public IDuelCsszDznpPodaniHolNpData PodaniHolNp { get; set; }

    [ComVisible(true)]
    public IDuelCsszDznpPodaniPdpData PodaniPdp { get; set; }

    [ComVisible(true)]
    public IDuelCsszDznpPodaniPtNpData PodaniPtNp { get; set; }

    [ComVisible(true)]
    public IDuelCsszDznpPodaniRpdp1Data PodaniRpdp1 { get; set; }

    [ComVisible(true)]
    public IDuelCsszDznpPodaniRpdp2Data PodaniRpdp2 { get; set; }

    [ComVisible(true)]
    public IDuelCsszDznpPodaniRpop1Data PodaniRpop1 { get; set; }

    [ComVisible(true)]
    public IDuelCsszDznpPodaniRpop2Data PodaniRpop2 { get; set; }

    [ComVisible(true)]
    public IDuelCsszDznpPripadRpdpData PripadRpdp { get; set; }

    [ComVisible(true)]
    public IDuelCsszDznpPripadRpopData PripadRpop { get; set; }
}
#pragma warning restore CS8618 // Non-nullable field must contain a value
