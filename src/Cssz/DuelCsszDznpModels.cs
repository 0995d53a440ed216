/*
 * Data classes handed to COM clients for two families of records. Submission classes derive from
 * the abstract DuelCsszDznpPodaniBase, which supplies CisloRozhodnuti, OpravnePodani,
 * DatumVystaveni, DatumPrijeti, StavZpracovani and LekarVystavil. Case classes derive from
 * DuelCsszDznpPripadBase. Each sealed subclass adds a person record along with its own dates and
 * nested objects. None of these classes has a constructor, so every nested object and string
 * starts null until a caller assigns it, and some dates and booleans carry Is…Specified flags.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Cssz;

#region data
#pragma warning disable CS8618 // Non-nullable field must contain a value
[Guid("e13ba5e0-1b83-452c-87bd-cad7afffac3b")]
[ClassInterface(ClassInterfaceType.None)]
[ProgId("DuelGovernment.CsszDznpUdajeOsetrovaniPeceData")]
public sealed class DuelCsszDznpUdajeOsetrovaniPeceData : IDuelCsszDznpUdajeOsetrovaniPeceData
{
    /// <summary>
    /// Each bool has a companion Is…Specified flag, which lets a reader tell a false answer from
    /// one that was never given; both default to false.
    /// </summary>
    public bool Onemocnela { get; set; }

    public bool IsOnemocnelaSpecified { get; set; }

    public bool NarizenaKarantena { get; set; }

    public bool IsNarizenaKarantenaSpecified { get; set; }

    public bool NemuzePecovatODite { get; set; }

    public bool IsNemuzePecovatODiteSpecified { get; set; }
}
#pragma warning restore CS8618 // Non-nullable field must contain a value
#endregion

#region fronta
[Guid("d3c781c1-b363-4f52-9648-0bca8e898350")]
[ClassInterface(ClassInterfaceType.None)]
[ProgId("DuelGovernment.CsszDznpPodaniPdpData")]
public sealed class DuelCsszDznpPodaniPdpData : DuelCsszDznpPodaniBase, IDuelCsszDznpPodaniPdpData
{
    /// <summary>
    /// No constructor assigns this, so it is null until set, even though the type is not marked
    /// nullable.
    /// </summary>
    public IDuelCsszDznpOsobaData Pojistenka { get; set; }

    public DateTime DatumPorodu { get; set; }

    public bool IsDatumPoroduSpecified { get; set; }

    public DateTime DatumOcekavanehoPorodu { get; set; }

    public bool IsDatumOcekavanehoPoroduSpecified { get; set; }
}

[Guid("c521e252-860a-4fc7-b37e-b567754cecae")]
[ClassInterface(ClassInterfaceType.None)]
[ProgId("DuelGovernment.CsszDznpPodaniPtNpData")]
public sealed class DuelCsszDznpPodaniPtNpData : DuelCsszDznpPodaniBase, IDuelCsszDznpPodaniPtNpData
{
    public IDuelCsszDznpOsobaData OsetrovanaOsoba { get; set; }

    /// <summary>
    /// Has no specified flag, so an unset value cannot be told apart from default(DateTime).
    /// </summary>
    public DateTime DatumKeDni { get; set; }
}

/// <summary>
/// The submission classes in this file inherit these six properties from it; being abstract, it
/// cannot itself be instantiated with new.
/// </summary>
[Guid("357d047a-ba0d-444c-9abd-daf8f6ef519e")]
[ClassInterface(ClassInterfaceType.None)]
[ProgId("DuelGovernment.CsszDznpPodaniBase")]
public abstract class DuelCsszDznpPodaniBase : IDuelCsszDznpPodaniBase
{
    public string? CisloRozhodnuti { get; set; }

    public bool OpravnePodani { get; set; }

    public DateTime DatumVystaveni { get; set; }

    public DateTime DatumPrijeti { get; set; }

    /// <summary>
    /// Nullable and unset by default, so a submission with no processing state simply leaves it
    /// null.
    /// </summary>
    public IDuelCsszDznpStavZpracovani? StavZpracovani { get; set; }

    public IDuelCsszDznpLekarData? LekarVystavil { get; set; }
}

#pragma warning disable CS8618 // Non-nullable field must contain a value
[Guid("efc2ea8c-fdac-49f0-a92b-13c27c05e461")]
[ClassInterface(ClassInterfaceType.None)]
[ProgId("DuelGovernment.CsszDznpOsobaData")]
public sealed class DuelCsszDznpOsobaData : IDuelCsszDznpOsobaData
{
    public string? Jmeno { get; set; }

    /// <summary>
    /// Prijmeni is the only non-nullable string here, yet with no constructor it still starts null.
    /// </summary>
    public string Prijmeni { get; set; }

    public string? RodneCislo { get; set; }

    public DateTime DatumNarozeni { get; set; }

    /// <summary>
    /// Marks whether DatumNarozeni was set; code must use this exact name, IsDaumNarozeniSpecified.
    /// </summary>
    public bool IsDaumNarozeniSpecified { get; set; }
}
#pragma warning restore CS8618 // Non-nullable field must contain a value
#endregion

#region hol_np
[Guid("cbe2ecd2-610a-4046-8525-ac6092ceb0fa")]
[ClassInterface(ClassInterfaceType.None)]
[ProgId("DuelGovernment.CsszDznpPodaniHolNpData")]
public sealed class DuelCsszDznpPodaniHolNpData : DuelCsszDznpPodaniBase, IDuelCsszDznpPodaniHolNpData
{
    public IDuelCsszDznpOsobaData Pojistenec { get; set; }

    public IDuelCsszDznpZmenaHospitalizaceData ZmenaHospitalizace { get; set; }

    public IDuelCsszDznpPrevzetiDoPeceData PrevzetiDoPece { get; set; }
}

#pragma warning disable CS8618 // Non-nullable field must contain a value
[Guid("f3eb118a-0458-4bd6-912b-8bd34f34a1b6")]
[ClassInterface(ClassInterfaceType.None)]
[ProgId("DuelGovernment.CsszDznpZmenaHospitalizaceData")]
public sealed class DuelCsszDznpZmenaHospitalizaceData : IDuelCsszDznpZmenaHospitalizaceData
{
    /// <summary>
    /// HospitalizaceOd has no specified flag, whereas HospitalizaceDo is paired with
    /// IsHospitalizaceDoSpecified, so only the end date can be marked as absent.
    /// </summary>
    public DateTime HospitalizaceOd { get; set; }

    public DateTime HospitalizaceDo { get; set; }

    public bool IsHospitalizaceDoSpecified { get; set; }
}
#pragma warning restore CS8618 // Non-nullable field must contain a value

[Guid("0874eeef-9dd1-4306-9e24-18c06506f7b9")]
[ClassInterface(ClassInterfaceType.None)]
[ProgId("DuelGovernment.CsszDznpPrevzetiDoPeceData")]
public sealed class DuelCsszDznpPrevzetiDoPeceData : IDuelCsszDznpPrevzetiDoPeceData
{
    /// <summary>
    /// A plain bool with no specified flag, so an unset value reads as false; only DatumZmeny is
    /// flagged.
    /// </summary>
    public bool PrevzetiDoPece { get; set; }

    public DateTime DatumZmeny { get; set; }

    public bool IsDatumZmenySpecified { get; set; }

    public IDuelCsszDznpLekarData? LekarPredal { get; set; }
}
#endregion

#region rpdp_1
[Guid("01f0d84c-e2fe-40a7-be8c-2eb6af734cbc")]
[ClassInterface(ClassInterfaceType.None)]
[ProgId("DuelGovernment.CsszDznpPodaniRpdp1Data")]
public sealed class DuelCsszDznpPodaniRpdp1Data : DuelCsszDznpPodaniBase, IDuelCsszDznpPodaniRpdp1Data
{
    public IDuelCsszDznpOsobaData OsetrovanaOsoba { get; set; }

    public bool InkurabilniStav { get; set; }

    public bool IsInkurabilniStavSpecified { get; set; }

    /// <summary>
    /// Holds a single hospitalization object here, whereas the case classes below hold an
    /// IDuelCsszDznpHospitalizaceCollection.
    /// </summary>
    public IDuelCsszDznpHospitalizaceData Hospitalizace { get; set; }

    public bool NavazujiciRozhodnuti { get; set; }

    public bool IsNavazujiciRozhodnutiSpecified { get; set; }

    /// <summary>
    /// DatumOd has no specified flag; the values flagged separately are InkurabilniStav and
    /// NavazujiciRozhodnuti.
    /// </summary>
    public DateTime DatumOd { get; set; }
}
#endregion

#region rpop_1
[Guid("6f2af639-d85b-4b0b-ab9d-16ced2787288")]
[ClassInterface(ClassInterfaceType.None)]
[ProgId("DuelGovernment.CsszDznpPodaniRpop1Data")]
public sealed class DuelCsszDznpPodaniRpop1Data : DuelCsszDznpPodaniBase, IDuelCsszDznpPodaniRpop1Data
{
    public IDuelCsszDznpOsobaData OsetrovanaOsoba { get; set; }

    public DateTime DatumOd { get; set; }

    public IDuelCsszDznpUdajeOsetrovaniPeceData UdajeOsetrovaniPece { get; set; }
}
#endregion

#region rpdp_2
[Guid("0d099738-55dc-49b9-bb64-88b7e4016526")]
[ClassInterface(ClassInterfaceType.None)]
[ProgId("DuelGovernment.CsszDznpPodaniRpdp2Data")]
public sealed class DuelCsszDznpPodaniRpdp2Data : DuelCsszDznpPodaniBase, IDuelCsszDznpPodaniRpdp2Data
{
    public IDuelCsszDznpOsobaData OsetrovanaOsoba { get; set; }

    /// <summary>
    /// Only the end date is carried here, with no flag, so an unset value reads as
    /// default(DateTime).
    /// </summary>
    public DateTime DatumDo { get; set; }
}
#endregion

#region rpop_2
[Guid("42550a9b-6376-4c82-b280-ef28507b7979")]
[ClassInterface(ClassInterfaceType.None)]
[ProgId("DuelGovernment.CsszDznpPodaniRpop2Data")]
public sealed class DuelCsszDznpPodaniRpop2Data : DuelCsszDznpPodaniBase, IDuelCsszDznpPodaniRpop2Data
{
    public IDuelCsszDznpOsobaData OsetrovanaOsoba { get; set; }

    public DateTime DatumOd { get; set; }

    public DateTime DatumDo { get; set; }

    public IDuelCsszDznpUdajeOsetrovaniPeceData UdajeOsetrovaniPece { get; set; }
}
#endregion

#region pripady
/// <summary>
/// Shared by the case classes. Unlike DuelCsszDznpPodaniBase, it has no DatumPrijeti or
/// StavZpracovani, but it adds DatumStorna with its flag and StavPripadu as a plain string.
/// </summary>
[Guid("f45bfe73-9eb7-474a-8bd5-60de356ae55f")]
[ClassInterface(ClassInterfaceType.None)]
[ProgId("DuelGovernment.CsszDznpPripadBase")]
public abstract class DuelCsszDznpPripadBase : IDuelCsszDznpPripadBase
{
    public string? CisloRozhodnuti { get; set; }

    public IDuelCsszDznpLekarData? LekarVystavil { get; set; }

    public DateTime DatumStorna { get; set; }

    public bool IsDatumStornaSpecified { get; set; }

    public string StavPripadu { get; set; }
}

#pragma warning disable CS8618 // Non-nullable field must contain a value
/// <summary>
/// Neither abstract nor sealed. StavPodani is declared non-nullable, but with no constructor it
/// starts null until set.
/// </summary>
[Guid("c08421a6-9b39-47fa-b7b0-9b1720a8166f")]
[ClassInterface(ClassInterfaceType.None)]
[ProgId("DuelGovernment.CsszDznpStavZpracovani")]
public class DuelCsszDznpStavZpracovani : IDuelCsszDznpStavZpracovani
{
    public string StavPodani { get; set; }

    public string? Poznamka { get; set; }

    public DateTime CasZmeny { get; set; }
}
#pragma warning restore CS8618 // Non-nullable field must contain a value
#endregion

#region rpdp
[Guid("2cea2f0f-683d-4d4c-8d02-02b0d0e08bda")]
[ClassInterface(ClassInterfaceType.None)]
[ProgId("DuelGovernment.CsszDznpPripadRpdpData")]
public sealed class DuelCsszDznpPripadRpdpData : DuelCsszDznpPripadBase, IDuelCsszDznpPripadRpdpData
{
    public IDuelCsszDznpOsobaData OsetrovanaOsoba { get; set; }

    public DateTime DatumOd { get; set; }

    /// <summary>
    /// TrvaniKeDni is a DateTime rather than a count and is paired with IsTrvaniKeDniSpecified;
    /// DatumOd has no flag.
    /// </summary>
    public DateTime TrvaniKeDni { get; set; }

    public bool IsTrvaniKeDniSpecified { get; set; }

    public DateTime DatumDo { get; set; }

    public bool IsDatumDoSpecified { get; set; }

    /// <summary>
    /// Settable and not created by the class, so it is null until a caller assigns a collection.
    /// </summary>
    public IDuelCsszDznpHospitalizaceCollection Hospitalizace { get; set; }
}
#endregion

#region rpop
[Guid("e826e7af-7ded-4c11-a9e3-2b9e64803fb9")]
[ClassInterface(ClassInterfaceType.None)]
[ProgId("DuelGovernment.CsszDznpPripadRpopData")]
public sealed class DuelCsszDznpPripadRpopData : DuelCsszDznpPripadBase, IDuelCsszDznpPripadRpopData
{
    public IDuelCsszDznpOsobaData OsetrovanaOsoba { get; set; }

    public IDuelCsszDznpUdajeOsetrovaniPeceData UdajeOsetrovaniPece { get; set; }

    public DateTime DatumOd { get; set; }

    public DateTime TrvaniKeDni { get; set; }

    public bool IsTrvaniKeDniSpecified { get; set; }

    public DateTime DatumDo { get; set; }

    public bool IsDatumDoSpecified { get; set; }

    /// <summary>
    /// Named Hospotalizace, not Hospitalizace as in DuelCsszDznpPripadRpdpData, so code handling
    /// both case types must use each exact name.
    /// </summary>
    public IDuelCsszDznpHospitalizaceCollection Hospotalizace { get; set; }
}
#endregion
