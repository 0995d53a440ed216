/*
 * Data classes that DuelCsszMapper fills to expose a reply to COM clients as a tree:
 * DuelCsszDzmhOdpovedData holds one DuelCsszDzmhStavMhData and a numbered list of
 * DuelCsszDzmhProtokolData, and each of those holds a numbered list of DuelCsszDzmhChybaData. Both
 * list properties are getter-only and are created in constructors, so the mapper appends to them
 * rather than assigning them. Integer and DateTime values that may be absent are paired with
 * Is…Specified flags, which the mapper sets only when the source value exists.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Cssz;

#region data
#pragma warning disable CS8618 // Non-nullable field must contain a value
/// <summary>
/// DuelCsszMapper does not fill this class. Its two ids are plain longs with no specified flags, so
/// an unset id reads as 0.
/// </summary>
[ComVisible(true)]
[Guid("bb4e2cc7-2a6f-493e-abf4-67b7078c40b5")]
[ClassInterface(ClassInterfaceType.None)]
[ProgId("DuelGovernment.CsszDzmhDalsiPodaniData")]
public class DuelCsszDzmhDalsiPodaniData : IDuelCsszDzmhDalsiPodaniData
{
    [ComVisible(true)]
    public long IdPuvodnihoPodani { get; set; }

    [ComVisible(true)]
    public long IdKorigovanehoHlaseni { get; set; }
}

[ComVisible(true)]
[Guid("6c5999f3-131e-46b8-a363-8d24ff6e87fe")]
[ClassInterface(ClassInterfaceType.None)]
[ProgId("DuelGovernment.CsszDzmhOdpovedData")]
public class DuelCsszDzmhOdpovedData : IDuelCsszDzmhOdpovedData
{
    public DuelCsszDzmhOdpovedData() : base()
    {
        // The collection expression creates an empty list, so Protokoly is never null, even when
        // the mapper finds no source protocols.
        this.Protokoly = [];
    }

    [ComVisible(true)]
    public long IdPodani { get; set; }

    [ComVisible(true)]
    public string VariabilniSymbol { get; set; }

    [ComVisible(true)]
    public int Mesic { get; set; }

    /// <summary>
    /// Stays false when the source month is absent. Mesic then reads 0, which a client must not
    /// take as a real month.
    /// </summary>
    [ComVisible(true)]
    public bool IsMesicSpecified { get; set; }

    [ComVisible(true)]
    public int Rok { get; set; }

    [ComVisible(true)]
    public bool IsRokSpecified { get; set; }

    [ComVisible(true)]
    public CollectionNumbered<IDuelCsszDzmhProtokolData> Protokoly { get; }

    [ComVisible(true)]
    public IDuelCsszDzmhStavMhData StavMh { get; set; }
}
#pragma warning restore CS8618 // Non-nullable field must contain a value

[ComVisible(true)]
[Guid("733e4ee9-c1d9-4f3f-a548-1161f72c614e")]
[ClassInterface(ClassInterfaceType.None)]
[ProgId("DuelGovernment.CsszDzmhProtokolData")]
public class DuelCsszDzmhProtokolData : IDuelCsszDzmhProtokolData
{
    public DuelCsszDzmhProtokolData() : base()
    {
        this.ChybySeznam = new CollectionNumbered<IDuelCsszDzmhChybaData>();
    }

    [ComVisible(true)]
    public string Kod { get; set; }

    [ComVisible(true)]
    public string? Nazev { get; set; }

    /// <summary>
    /// Kept as a string rather than a DateTime; the mapper copies it unchanged, so its format is
    /// whatever the source supplied.
    /// </summary>
    [ComVisible(true)]
    public string? DatumProtokolu { get; set; }

    [ComVisible(true)]
    public long IdKonkretnihoPodani { get; set; }

    [ComVisible(true)]
    public DateTime DatumKonkretnihoPodani { get; set; }

    [ComVisible(true)]
    public bool IsDatumKonkretnihoPodaniSpecified { get; set; }

    /// <summary>
    /// Created empty in the constructor; MapDzmhProtokolData appends one mapped entry per source
    /// error, in source order.
    /// </summary>
    [ComVisible(true)]
    public CollectionNumbered<IDuelCsszDzmhChybaData> ChybySeznam { get; }
}

#pragma warning disable CS8618 // Non-nullable field must contain a value
[ComVisible(true)]
[Guid("86d889ba-38be-439b-92a8-108540940f38")]
[ClassInterface(ClassInterfaceType.None)]
[ProgId("DuelGovernment.CsszDzmhChybaData")]
public class DuelCsszDzmhChybaData : IDuelCsszDzmhChybaData
{
    [ComVisible(true)]
    public string Id { get; set; }

    [ComVisible(true)]
    public string Kod { get; set; }

    [ComVisible(true)]
    public string? Popis { get; set; }

    [ComVisible(true)]
    public string? CastPodani { get; set; }

    [ComVisible(true)]
    public string? IdFormulare { get; set; }

    [ComVisible(true)]
    public string? TypChyby { get; set; }
}
#pragma warning restore CS8618 // Non-nullable field must contain a value

#pragma warning disable CS8618 // Non-nullable field must contain a value
[ComVisible(true)]
[Guid("c4b9cc60-a5b3-4a7f-910b-44e3e607cc81")]
[ClassInterface(ClassInterfaceType.None)]
[ProgId("DuelGovernment.CsszDzmhStavMhData")]
public class DuelCsszDzmhStavMhData : IDuelCsszDzmhStavMhData
{
    [ComVisible(true)]
    public string Kod { get; set; }

    [ComVisible(true)]
    public string? Nazev { get; set; }

    [ComVisible(true)]
    public DateTime DatumZpracovani { get; set; }

    [ComVisible(true)]
    public bool IsDatumZpracovaniSpecified { get; set; }
}
#pragma warning restore CS8618 // Non-nullable field must contain a value
#endregion
