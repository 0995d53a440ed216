/*
 * Holds records for COM clients: DuelCsszENeschopenkaCollection is an append-only list of
 * IDuelCsszENeschopenkaData items, and each DuelCsszENeschopenkaData owns a
 * DuelCsszVychazkaCollection created in its constructor. Dates come in pairs with an Is…Specified
 * flag. A reader checks the flag before trusting the date, since an unset DateTime reads as
 * default(DateTime).
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Cssz;

#region childs
/// <summary>
/// ClassInterfaceType.None means no class interface is generated, so COM clients reach these
/// members only through IDuelCsszENeschopenkaCollection.
/// </summary>
[Guid("727686fc-2616-400d-a591-13001dd26292")]
[ClassInterface(ClassInterfaceType.None)]
[ProgId("DuelGovernment.CsszENeschopenkaCollection")]
public class DuelCsszENeschopenkaCollection : IDuelCsszENeschopenkaCollection
{
    private readonly List<IDuelCsszENeschopenkaData> m_data;

    public DuelCsszENeschopenkaCollection () : base()
    {
        this.m_data = new List<IDuelCsszENeschopenkaData>();
    }

    public int Count => this.m_data.Count;

    /// <summary>
    /// Returns null instead of throwing for an out-of-range index: with 3 items, Get(2) gives the
    /// last one, while Get(3) and Get(-1) give null.
    /// </summary>
    public IDuelCsszENeschopenkaData? Get(int index)
    {
        if (index >= 0 && index < this.m_data.Count)
        {
            return this.m_data[index];
        }
        else
            return null;
    }

    /// <summary>
    /// A null item is silently dropped, so Count grows only for non-null additions and every index
    /// that Get accepts holds a non-null item.
    /// </summary>
    public void Add(IDuelCsszENeschopenkaData item)
    {
        if (item == null)
        {
            return;
        }

        this.m_data.Add(item);
    }
}
#endregion

#region data
[Guid("840f6ecc-5e4c-49fd-849e-f62709f153d4")]
[ClassInterface(ClassInterfaceType.None)]
[ProgId("DuelGovernment.CsszENeschopenkaData")]
public class DuelCsszENeschopenkaData : IDuelCsszENeschopenkaData
{
    private readonly DuelCsszVychazkaCollection m_vychazky;

    public DuelCsszENeschopenkaData() : base()
    {
        // The inner collection is built once here and exposed through the getter-only Vychazka, so
        // callers fill this same instance and cannot replace it.
        this.m_vychazky = new DuelCsszVychazkaCollection();
    }

    public string? CisloRozhodnuti { get; set; }

    public string? RodneCislo { get; set; }

    public string? EvidencniCisloPojistence { get; set; }

    public DateTime DatumNarozeni { get; set; }

    public bool IsDatumNarozeniSpecified { get; set; }

    public string? Jmeno { get; set; }

    public string? Prijmeni { get; set; }

    public string? NazevPzs { get; set; }

    public string? KodDruhuCinnosti { get; set; }

    public string? NazevDruhuCinnosti { get; set; }

    public string? JmenoLekare { get; set; }

    public string? KodDruhuNemoci { get; set; }

    public bool IsPracovniUraz { get; set; }

    public bool IsUrazJinaOsoba { get; set; }

    public bool IsAlkoholOmamneLatky { get; set; }

    public DateTime DatumNeschopenOd { get; set; }

    public bool IsDatumNeschopenOdSpecified { get; set; }

    public DateTime DatumNeschopenDo { get; set; }

    public bool IsDatumNeschopenDoSpecified { get; set; }

    public DateTime DatumVystavenKeDni { get; set; }

    public bool IsDatumVystavenKeDniSpecified { get; set; }

    public string? AdresaUlice { get; set; }

    public string? AdresaCisloPopisne { get; set; }

    public string? AdresaCisloOrientacni { get; set; }

    public string? AdresaObec { get; set; }

    public string? AdresaPsc { get; set; }

    public string? AdresaKodStatu { get; set; }

    public string? AdresaDodatek { get; set; }

    public IDuelCsszVychazkaCollection Vychazka => this.m_vychazky;

    public string? NotificationType { get; set; }

    public DateTime DatumVystaveniNotifikace { get; set; }

    public bool IsDatumVystaveniNotifikaceSpecified { get; set; }

    public bool IsKarantena { get; set; }

    public bool IsIzolace { get; set; }
}
#endregion
