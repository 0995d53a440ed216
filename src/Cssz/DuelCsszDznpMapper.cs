/*
 * Converts service-layer responses for the VratDznpDleCislaRozhodnuti, VratDznpZaObdobi and
 * DznpZrusVraceniZmen calls into COM-visible objects. Each public MapToCom entry point copies
 * XmlData and the shared header. It then walks the payload downward through private mappers: the
 * payload, the OdpovedData block with its eleven typed collections, each item, and leaf objects
 * such as Osoba, Lekar, AdresaIcpe, Hospitalizace and UdajeOsetrovaniPece. Items built on the
 * podani or pripad base types get their shared fields from FillPodaniCommonData or
 * FillPripadCommonData before their own fields. The class is static and keeps no state, so the
 * entry points can be called in any order.
 */
using WelreNex.Gov.Cssz;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Cssz
{
    /// <summary>
    /// Mapper na převod service <==> COM pro nemocenkyDznp.
    /// </summary>
    [ComVisible(false)]
    internal static class DuelCsszDznpMapper
    {
        /// <summary>
        /// Metoda pro namapování odpovědi služby na odpověď v COM rozhraní
        /// </summary>
        /// <param name="serviceResponse">Odpověď v klasickém dotnet</param>
        /// <returns>Odpověď v COM rozhraní</returns>
        public static IDuelCsszServiceDznpVratDleCislaRozhodnutiResponse MapToCom(
            this WelreNex.Gov.Cssz.CsszServiceVratDznpDleCislaRozhodnutiResponse serviceResponse)
        {
            // The COM result is created before the null check, so a null service response still
            // yields a non-null, empty COM object. Every MapTo method in this class follows that
            // pattern, so a COM caller gets an object rather than null at each level the mapping
            // reaches.
            DuelCsszServiceDznpVratDleCislaRozhodnutiResponse comData = new DuelCsszServiceDznpVratDleCislaRozhodnutiResponse();

            if (serviceResponse == null)
                return comData;

            // XmlData is passed through unchanged next to the mapped header.
            comData.XmlData = serviceResponse.XmlData;
            // Conversion of the shared response header is delegated to DuelCsszMapper.MapToCom.
            // Only the payload below is specific to this mapper.
            comData.Response = DuelCsszMapper.MapToCom(serviceResponse.Response);

            // Data may be null here. MapToVratDznpDleCislaRozhodnutiCom then returns an empty
            // payload object instead of stopping the mapping.
            comData.VratDznpDleCislaRozhodnutiOdpovedData = MapToVratDznpDleCislaRozhodnutiCom(serviceResponse.Data);

            return comData;
        }

        //-------------------------------------------------------------------------------
        /// <summary>
        /// Metoda pro namapování odpovědi služby na odpověď v COM rozhraní
        /// </summary>
        /// <param name="serviceResponse">Odpověď v klasickém dotnet</param>
        /// <returns>Odpověď v COM rozhraní</returns>
        public static IDuelCsszServiceDznpVratZaObdobiResponse MapToCom(
            this WelreNex.Gov.Cssz.CsszServiceVratDznpZaObdobiResponse serviceResponse)
        {
            // Same shape as the other entry points: an empty COM object comes back for a null
            // response.
            DuelCsszServiceDznpVratZaObdobiResponse comData = new DuelCsszServiceDznpVratZaObdobiResponse();

            if (serviceResponse == null)
                return comData;

            comData.XmlData = serviceResponse.XmlData;
            comData.Response = DuelCsszMapper.MapToCom(serviceResponse.Response);

            // Unlike the other branches, serviceResponse.Data, its inner Data and ObdobiZmen are
            // read directly with no null fallback, so they must be non-null whenever the response
            // itself is. Only the OdpovedData leaf passes through a null-tolerant mapper.
            comData.ZaObdobiOdpovedData = new DuelCsszDznpZaObdobiOdpovedData()
            {
                VariableSymbol = serviceResponse.Data.VariableSymbol,

                Odpoved = new DuelCsszDznpZaObdobiData()
                {
                    ObdobiZmen = new DuelCsszDznpObdobiZmenData()
                    {
                        DatumOd = serviceResponse.Data.Data.ObdobiZmen.DatumOd,
                        DatumDo = serviceResponse.Data.Data.ObdobiZmen.DatumDo
                    },

                    OdpovedData = MapToOdpovedDataCom(serviceResponse.Data.Data.OdpovedData)
                }
            };

            return comData;

        }

        //-------------------------------------------------------------------------------
        /// <summary>
        /// Metoda pro namapování odpovědi služby na odpověď v COM rozhraní
        /// </summary>
        /// <param name="serviceResponse">Odpověď v klasickém dotnet</param>
        /// <returns>Odpověď v COM rozhraní</returns>
        public static IDuelCsszServiceDznpZrusVraceniZmenResponse MapToCom(
            this WelreNex.Gov.Cssz.CsszServiceDznpZrusVraceniZmenResponse serviceResponse)
        {
            DuelCsszServiceDznpZrusVraceniZmenResponse comData = new DuelCsszServiceDznpZrusVraceniZmenResponse();

            if (serviceResponse == null)
                return comData;

            // XmlData and the header are copied the same way as in the other two entry points.
            comData.XmlData = serviceResponse.XmlData;
            comData.Response = DuelCsszMapper.MapToCom(serviceResponse.Response);

            // Data is dereferenced directly, and so is Data.Data in the loop below. Both must be
            // present when the response is.
            comData.ZrusVraceniZmenOdpovedData = new DuelCsszDznpZrusVraceniZmenOdpovedData()
            {
                VariableSymbol = serviceResponse.Data.VariableSymbol
            };

            // Items is created before the loop, so an empty source list still gives an empty
            // collection rather than an unset property.
            comData.ZrusVraceniZmenOdpovedData.Items = new DuelCsszDznpZrusVraceniZmenCollection();

            // Items are copied inline rather than through a null-tolerant item mapper. Each source
            // item and its Status must therefore be non-null.
            foreach (WelreNex.Gov.Cssz.Dznp.Data.CsszDznpZrusVraceniZmenData item in serviceResponse.Data.Data)
            {
                // A new DuelCsszDznpStatusData is built for each item, so the COM item owns its
                // own status object. The service-layer status object is never handed to COM.
                comData.ZrusVraceniZmenOdpovedData.Items.Add(new DuelCsszDznpZrusVraceniZmenData()
                {
                    CisloRozhodnuti = item.CisloRozhodnuti,

                    Status = new DuelCsszDznpStatusData()
                    {
                        Kod = item.Status.Kod,
                        Popis = item.Status.Popis
                    }
                });
            }

            return comData;
        }

        //-------------------------------------------------------------------------------
        /// <summary>
        /// Metoda pro převod modelu ze službové vrstvy do datového modelu rozhraní
        /// </summary>
        /// <param name="serviceResponse">SOAP odpověď pro tuto komponentu</param>
        /// <returns>Model určený pro rozhraní COM</returns>
        private static IDuelCsszVratDznpDleCislaRozhodnutiOdpovedData MapToVratDznpDleCislaRozhodnutiCom(
            this WelreNex.Gov.Cssz.Dznp.Data.CsszVratDznpDleCislaRozhodnutiOdpovedData serviceResponse)
        {
            // For a null payload, VariableSymbol and Items stay at their defaults. Items is set
            // only further down.
            DuelCsszVratDznpDleCislaRozhodnutiOdpovedData comData = new DuelCsszVratDznpDleCislaRozhodnutiOdpovedData();

            if (serviceResponse == null)
                return comData;

            comData.VariableSymbol = serviceResponse.VariableSymbol;

            // This resolves to the List overload of MapToCom. That overload returns an empty
            // collection for a null list, so Items is always set once the payload exists.
            comData.Items = MapToCom(serviceResponse.Data); 

            return comData;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpDleCislaRozhodnutiCollection MapToCom(this List<WelreNex.Gov.Cssz.Dznp.Data.CsszDznpDleCislaRozhodnutiData> items)
        {
            // The collection is created first, so a null source list maps to an empty collection.
            DuelCsszDznpDleCislaRozhodnutiCollection coll = new DuelCsszDznpDleCislaRozhodnutiCollection();
            if (items == null)
                return coll;

            foreach (WelreNex.Gov.Cssz.Dznp.Data.CsszDznpDleCislaRozhodnutiData serviceData in items)
            {
                // Each element goes through the single-item overload, which turns a null element
                // into an empty item. The COM collection therefore keeps the source count and
                // order. For example, three entries with the second null give three items, and the
                // second is empty.
                coll.Add(MapToCom(serviceData));
            }

            return coll;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpDleCislaRozhodnutiData MapToCom(
            this WelreNex.Gov.Cssz.Dznp.Data.CsszDznpDleCislaRozhodnutiData serviceData)
        {
            // A null item becomes an empty DuelCsszDznpDleCislaRozhodnutiData, so the collection
            // count is preserved.
            DuelCsszDznpDleCislaRozhodnutiData comData = new DuelCsszDznpDleCislaRozhodnutiData();

            if (serviceData == null)
                return comData;

            comData.CisloRozhodnuti = serviceData.CisloRozhodnuti;

            // Status is read without a null check, so it must be present on every non-null item.
            comData.Status = new DuelCsszDznpStatusData()
            {
                Kod = serviceData.Status.Kod,
                Popis = serviceData.Status.Popis
            };

            // A null OdpovedData becomes an empty DuelCsszDznpOdpovedData, with
            // CelkovyPocetZaznamu 0 and no collections set.
            comData.OdpovedData = MapToOdpovedDataCom(serviceData.OdpovedData);

            return comData;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpOdpovedData MapToOdpovedDataCom(
            this WelreNex.Gov.Cssz.Dznp.Data.CsszDznpOdpovedData odpovedData)
        {
            // When the source block is null, every collection property of the result is left unset
            // and the count keeps its int default of 0.
            DuelCsszDznpOdpovedData comData = new DuelCsszDznpOdpovedData();

            if (odpovedData == null)
                return comData;

            // The total arrives as text. A missing value becomes "0" and so 0, while "25" parses
            // to 25. Text that is not a valid Int32 makes int.Parse throw FormatException or
            // OverflowException, which ends the whole mapping.
            comData.CelkovyPocetZaznamu = int.Parse(odpovedData.CelkovyPocetZaznamu ?? "0");

            // Each of the eleven kinds is mapped independently, and a null source list gives an
            // empty collection. Once OdpovedData exists, every collection property here is
            // therefore non-null.
            comData.PodaniPdp = MapToPodaniPdpCollectionCom(odpovedData.PodaniPdp);
            comData.PodaniPhdzd = MapToPodaniPhdzdCollectionCom(odpovedData.PodaniPhdzd);
            comData.PodaniRpop1 = MapToPodaniRpop1CollectionCom(odpovedData.PodaniRpop1);
            comData.PodaniRpop2 = MapToPodaniRpop2CollectionCom(odpovedData.PodaniRpop2);
            comData.PodaniRpdp1 = MapToPodaniRpdp1CollectionCom(odpovedData.PodaniRpdp1);
            comData.PodaniRpdp2 = MapToPodaniRpdp2CollectionCom(odpovedData.PodaniRpdp2);
            comData.PodaniHolNp = MapToPodaniHolNpCollectionCom(odpovedData.PodaniHolNp);
            comData.PodaniPtNp = MapToPodaniPtNpCollectionCom(odpovedData.PodaniPtNp);
            comData.PripadRpop = MapToPripadRpopCollectionCom(odpovedData.PripadRpop);
            comData.PripadRpdp = MapToPripadRpdpCollectionCom(odpovedData.PripadRpdp);
            // PodaniPuvz is mapped last, but the order of these assignments carries no dependency;
            // each reads only its own source list.
            comData.PodaniPuvz = MapToPodaniPuvzCollectionCom(odpovedData.PodaniPuvz);

            return comData; 
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpPodaniPdpCollection MapToPodaniPdpCollectionCom(
            this List<WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPodaniPdpData> items)
        {
            // Same collection pattern as above: empty for a null list, and one entry per source
            // element, nulls included.
            DuelCsszDznpPodaniPdpCollection comColl = new DuelCsszDznpPodaniPdpCollection();

            if (items == null)
                return comColl;

            foreach (WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPodaniPdpData item in items)
            {
                comColl.Add(MapToPodaniPdpDataCom(item));
            }

            return comColl;
        }


        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpPodaniPdpData MapToPodaniPdpDataCom(WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPodaniPdpData data)
        {
            // An empty PDP item is returned for a null element, so the collection keeps the source
            // count.
            DuelCsszDznpPodaniPdpData comData = new DuelCsszDznpPodaniPdpData();

            if (data == null)
                return comData;

            // Shared podani fields are filled first. This runs only after the null check, because
            // FillPodaniCommonData dereferences data without guarding.
            FillPodaniCommonData(data, comData);

            comData.Pojistenka = MapToOsobaCom(data.Pojistenka);

            // Optional dates are copied only when present, and then the matching Is...Specified
            // flag is set. A COM client can then tell a real date from the DateTime default. When
            // the value is absent, both properties are left untouched.
            if (data.DatumPorodu.HasValue)
            {
                comData.DatumPorodu = data.DatumPorodu.Value;
                comData.IsDatumPoroduSpecified = true;
            }


            if (data.DatumOcekavanehoPorodu.HasValue)
            {
                comData.DatumOcekavanehoPorodu =  data.DatumOcekavanehoPorodu.Value;
                comData.IsDatumOcekavanehoPoroduSpecified = true;
            }

            return comData;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpPodaniPhdzdCollection MapToPodaniPhdzdCollectionCom(
            this List<WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPodaniPhdzdData> items)
        {
            // Collection pattern for PHDZD items.
            DuelCsszDznpPodaniPhdzdCollection coll = new DuelCsszDznpPodaniPhdzdCollection();

            if (items == null)
                return coll;

            foreach (WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPodaniPhdzdData item in items)
            {
                coll.Add(MapToPodaniPhdzdDataCom(item));
            }

            return coll;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpPodaniPhdzdData MapToPodaniPhdzdDataCom(
            WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPodaniPhdzdData data)
        {
            DuelCsszDznpPodaniPhdzdData comData = new DuelCsszDznpPodaniPhdzdData();

            if (data == null)
                return comData;

            FillPodaniCommonData(data, comData);

            // Dite goes through the Osoba mapper, so it is an empty object rather than null when
            // the source omits it.
            comData.Dite = MapToOsobaCom(data.Dite);
            // A null HospitalizaceDitete list becomes an empty collection. A child entry with no
            // hospitalizations therefore still exposes a collection.
            comData.HospitalizaceDitete = MapToHospitalizaceCollectionCom(data.HospitalizaceDitete);

            return comData;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpPodaniRpop1Collection MapToPodaniRpop1CollectionCom(
            this List<WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPodaniRpop1Data> items)
        {
            DuelCsszDznpPodaniRpop1Collection coll = new DuelCsszDznpPodaniRpop1Collection();

            if (items == null)
                return coll;

            foreach (WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPodaniRpop1Data item in items)
            {
                coll.Add(MapToPodaniRpop1DataCom(item));
            }

            return coll;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpPodaniRpop1Data MapToPodaniRpop1DataCom(
            WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPodaniRpop1Data data)
        {
            DuelCsszDznpPodaniRpop1Data comData = new DuelCsszDznpPodaniRpop1Data();

            if (data == null)
                return comData;

            // RPOP1 carries the podani base fields, OsetrovanaOsoba, DatumOd and
            // UdajeOsetrovaniPece.
            FillPodaniCommonData(data, comData);
            comData.OsetrovanaOsoba = MapToOsobaCom(data.OsetrovanaOsoba);
            comData.DatumOd = data.DatumOd;
            // UdajeOsetrovaniPece is shared with RPOP2 and PripadRpop through one mapper. A change
            // there affects all three.
            comData.UdajeOsetrovaniPece = MapToUdajeOsetrovaniPeceCom(data.UdajeOsetrovaniPece);

            return comData;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpPodaniRpop2Collection MapToPodaniRpop2CollectionCom(
            this List<WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPodaniRpop2Data> items)
        {
            DuelCsszDznpPodaniRpop2Collection coll = new DuelCsszDznpPodaniRpop2Collection();

            if (items == null)
                return coll;

            foreach (WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPodaniRpop2Data item in items)
            {
                coll.Add(MapToPodaniRpop2DataCom(item));
            }

            return coll;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpPodaniRpop2Data MapToPodaniRpop2DataCom(
            WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPodaniRpop2Data data)
        {
            // RPOP2 differs from RPOP1 only by the extra DatumDo.
            DuelCsszDznpPodaniRpop2Data comData = new DuelCsszDznpPodaniRpop2Data();

            if (data == null)
                return comData;

            FillPodaniCommonData(data, comData);
            comData.OsetrovanaOsoba = MapToOsobaCom(data.OsetrovanaOsoba);
            comData.DatumOd = data.DatumOd;
            comData.DatumDo = data.DatumDo;
            comData.UdajeOsetrovaniPece = MapToUdajeOsetrovaniPeceCom(data.UdajeOsetrovaniPece);

            return comData;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpPodaniRpdp1Collection MapToPodaniRpdp1CollectionCom(
            this List<WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPodaniRpdp1Data> items)
        {
            DuelCsszDznpPodaniRpdp1Collection coll = new DuelCsszDznpPodaniRpdp1Collection();

            if (items == null)
                return coll;

            foreach (WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPodaniRpdp1Data item in items)
            {
                coll.Add(MapToPodaniRpdp1DataCom(item));
            }

            return coll;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpPodaniRpdp1Data MapToPodaniRpdp1DataCom(
            WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPodaniRpdp1Data data)
        {
            DuelCsszDznpPodaniRpdp1Data comData = new DuelCsszDznpPodaniRpdp1Data();

            if (data == null)
                return comData;

            FillPodaniCommonData(data, comData);
            comData.OsetrovanaOsoba = MapToOsobaCom(data.OsetrovanaOsoba);
            // RPDP1 holds a single Hospitalizace object, not a collection. It uses the same item
            // mapper as the hospitalization collections, so a missing value becomes an empty
            // object.
            comData.Hospitalizace = MapToHospitalizaceDataCom(data.Hospitalizace);

            // InkurabilniStav and NavazujiciRozhodnuti follow the Is...Specified pattern: the
            // value and flag are set only when the source has a value.
            if (data.InkurabilniStav.HasValue)
            {
                comData.InkurabilniStav = data.InkurabilniStav.Value;
                comData.IsInkurabilniStavSpecified = true;
            }

            if (data.NavazujiciRozhodnuti.HasValue)
            {
                comData.NavazujiciRozhodnuti = data.NavazujiciRozhodnuti.Value;
                comData.IsNavazujiciRozhodnutiSpecified = true;
            }

            // DatumOd is copied directly, with no specified flag.
            comData.DatumOd = data.DatumOd;

            return comData;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpPodaniRpdp2Collection MapToPodaniRpdp2CollectionCom(
            this List<WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPodaniRpdp2Data> items)
        {
            DuelCsszDznpPodaniRpdp2Collection coll = new DuelCsszDznpPodaniRpdp2Collection();

            if (items == null)
                return coll;

            foreach (WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPodaniRpdp2Data item in items)
            {
                coll.Add(MapToPodaniRpdp2DataCom(item));
            }

            return coll;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpPodaniRpdp2Data MapToPodaniRpdp2DataCom(
            WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPodaniRpdp2Data data)
        {
            DuelCsszDznpPodaniRpdp2Data comData = new DuelCsszDznpPodaniRpdp2Data();

            if (data == null)
                return comData;

            FillPodaniCommonData(data, comData);

            // Besides the base fields, RPDP2 carries only OsetrovanaOsoba and DatumDo.
            comData.OsetrovanaOsoba = MapToOsobaCom(data.OsetrovanaOsoba);
            comData.DatumDo = data.DatumDo;

            return comData;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpPodaniHolNpCollection MapToPodaniHolNpCollectionCom(
            this List<WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPodaniHolNpData> items)
        {
            DuelCsszDznpPodaniHolNpCollection coll = new DuelCsszDznpPodaniHolNpCollection();

            if (items == null)
                return coll;

            foreach (WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPodaniHolNpData item in items)
            {
                coll.Add(MapToPodaniHolNpDataCom(item));
            }

            return coll;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpPodaniHolNpData MapToPodaniHolNpDataCom(
            WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPodaniHolNpData data)
        {
            DuelCsszDznpPodaniHolNpData comData = new DuelCsszDznpPodaniHolNpData();

            if (data == null)
                return comData;

            FillPodaniCommonData(data, comData);

            // The HolNp item uses Pojistenec rather than OsetrovanaOsoba.
            comData.Pojistenec = MapToOsobaCom(data.Pojistenec);
            // ZmenaHospitalizace and PrevzetiDoPece each go through null-tolerant mappers, so
            // neither is null on the COM side for a non-null item.
            comData.ZmenaHospitalizace = MapToZmenaHospitalizaceDataCom(data.ZmenaHospitalizace);
            comData.PrevzetiDoPece = MapToPrevzetiDoPeceDataCom(data.PrevzetiDoPece);    

            return comData;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpPodaniPtNpCollection MapToPodaniPtNpCollectionCom(
            this List<WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPodaniPtNpData> items)
        {
            DuelCsszDznpPodaniPtNpCollection coll = new DuelCsszDznpPodaniPtNpCollection();

            if (items == null)
                return coll;

            foreach (WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPodaniPtNpData item in items)
            {
                coll.Add(MapToPodaniPtNpDataCom(item));
            }

            return coll;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpPodaniPtNpData MapToPodaniPtNpDataCom(
            WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPodaniPtNpData data)
        {
            DuelCsszDznpPodaniPtNpData comData = new DuelCsszDznpPodaniPtNpData();

            if (data == null)
                return comData;

            FillPodaniCommonData(data, comData);
            comData.OsetrovanaOsoba = MapToOsobaCom(data.OsetrovanaOsoba);
            // DatumKeDni is copied directly, with no specified flag.
            comData.DatumKeDni = data.DatumKeDni;

            return comData;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpPripadRpopCollection MapToPripadRpopCollectionCom(
            this List<WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPripadRpopData> items)
        {
            DuelCsszDznpPripadRpopCollection coll = new DuelCsszDznpPripadRpopCollection();

            if (items == null)
                return coll;

            foreach (WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPripadRpopData item in items)
            {
                coll.Add(MapToPripadRpopDataCom(item));
            }

            return coll;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpPripadRpopData MapToPripadRpopDataCom(WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPripadRpopData data)
        {
            DuelCsszDznpPripadRpopData comData = new DuelCsszDznpPripadRpopData();

            if (data == null)
                return comData;

            // Case items use FillPripadCommonData instead of the podani base. That base supplies
            // CisloRozhodnuti, LekarVystavil, StavPripadu and an optional DatumStorna.
            FillPripadCommonData(data, comData);
            comData.OsetrovanaOsoba = MapToOsobaCom(data.OsetrovanaOsoba);
            comData.UdajeOsetrovaniPece = MapToUdajeOsetrovaniPeceCom(data.UdajeOsetrovaniPece);
            comData.DatumOd = data.DatumOd;
            // The COM property is named Hospotalizace, and it is filled from the source
            // Hospitalizace list.
            comData.Hospotalizace = MapToHospitalizaceCollectionCom(data.Hospitalizace);

            // TrvaniKeDni and DatumDo are optional on cases. Each one sets its value and
            // Is...Specified flag only when present.
            if (data.TrvaniKeDni.HasValue)
            {
                comData.TrvaniKeDni = data.TrvaniKeDni.Value;
                comData.IsTrvaniKeDniSpecified = true;
            }

            if (data.DatumDo.HasValue)
            {
                comData.DatumDo = data.DatumDo.Value;
                comData.IsDatumDoSpecified = true;
            }

            return comData;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpPripadRpdpCollection MapToPripadRpdpCollectionCom(
            this List<WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPripadRpdpData> items)
        {
            DuelCsszDznpPripadRpdpCollection coll = new DuelCsszDznpPripadRpdpCollection();

            if (items == null)
                return coll;

            foreach (WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPripadRpdpData item in items)
            {
                coll.Add(MapToPripadRpdpDataCom(item));
            }

            return coll;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpPripadRpdpData MapToPripadRpdpDataCom(WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPripadRpdpData data)
        {
            DuelCsszDznpPripadRpdpData comData = new DuelCsszDznpPripadRpdpData();

            if (data == null)
                return comData;

            // An RPDP case maps like an RPOP case but without UdajeOsetrovaniPece.
            FillPripadCommonData(data, comData);
            comData.OsetrovanaOsoba = MapToOsobaCom(data.OsetrovanaOsoba);
            comData.DatumOd = data.DatumOd;
            comData.Hospitalizace = MapToHospitalizaceCollectionCom(data.Hospitalizace);

            if (data.TrvaniKeDni.HasValue) 
            { 
                comData.TrvaniKeDni = data.TrvaniKeDni.Value;
                comData.IsTrvaniKeDniSpecified = true;
            }

            if (data.DatumDo.HasValue)
            {
                comData.DatumDo = data.DatumDo.Value;
                comData.IsDatumDoSpecified = true;
            }

            return comData;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpPodaniPuvzCollection MapToPodaniPuvzCollectionCom(
            this List<WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPodaniPuvzData> items)
        {
            DuelCsszDznpPodaniPuvzCollection coll = new DuelCsszDznpPodaniPuvzCollection();

            if (items == null)
                return coll;

            foreach (WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPodaniPuvzData item in items)
            {
                coll.Add(MapToPodaniPuvzDataCom(item));
            }

            return coll;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpPodaniPuvzData MapToPodaniPuvzDataCom(
            WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPodaniPuvzData data)
        {
            DuelCsszDznpPodaniPuvzData comData = new DuelCsszDznpPodaniPuvzData();

            if (data == null)
                return comData;

            // PUVZ items do not go through FillPodaniCommonData. They copy their own
            // CisloRozhodnuti and DatumVystaveni and carry no LekarVystavil or StavZpracovani.
            comData.CisloRozhodnuti = data.CisloRozhodnuti;
            comData.Jec = data.Jec;
            comData.SkolaNazev = data.SkolaNazev;
            comData.SkolaIco = data.SkolaIco;
            comData.DatumDo = data.DatumDo;
            comData.DatumOd = data.DatumOd;
            comData.DatumVystaveni = data.DatumVystaveni;
            comData.ZmenovePodani = data.ZmenovePodani;
            comData.StavStorno = data.StavStorno;

            return comData;
        }

        //-------------------------------------------------------------------------------
        private static void FillPodaniCommonData(
            WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPodaniDataBase data, IDuelCsszDznpPodaniBase com)
        {
            // The caller must pass a non-null data object. Every mapper that calls it checks this
            // first.
            com.CisloRozhodnuti = data.CisloRozhodnuti;
            // The three scalar base fields are copied as-is.
            com.OpravnePodani = data.OpravnePodani;
            com.DatumVystaveni = data.DatumVystaveni;
            com.DatumPrijeti = data.DatumPrijeti;

            // Both nested mappers return empty objects for null input. StavZpracovani and
            // LekarVystavil are therefore set on every mapped podani item.
            com.StavZpracovani = MapToStavZpracovaniCom(data.StavZpracovani);
            com.LekarVystavil = MapToLekarDataCom(data.LekarVystavil);
        }

        //-------------------------------------------------------------------------------
        private static void FillPripadCommonData(
                WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPripadDataBase data, IDuelCsszDznpPripadBase com)
        {
            // Caller contract is the same as in FillPodaniCommonData: data must be non-null, and
            // every caller checks first. Writing through IDuelCsszDznpPripadBase lets one routine
            // serve both RPOP and RPDP case types.
            com.CisloRozhodnuti = data.CisloRozhodnuti;
            com.LekarVystavil = MapToLekarDataCom(data.LekarVystavil);
            com.StavPripadu = data.StavPripadu;

            // DatumStorna is optional. The value and IsDatumStornaSpecified are set together only
            // when a date is present.
            if (data.DatumStorna.HasValue)
            {
                com.DatumStorna = data.DatumStorna.Value;
                com.IsDatumStornaSpecified = true;
            }
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpOsobaData MapToOsobaCom(this WelreNex.Gov.Cssz.Dznp.Data.CsszDznpOsobaData data)
        {
            // This Osoba mapper fills Pojistenka, Dite, OsetrovanaOsoba and Pojistenec alike.
            DuelCsszDznpOsobaData comData = new DuelCsszDznpOsobaData();

            if (data == null)
                return comData;

            comData.Jmeno = data.Jmeno;
            comData.Prijmeni = data.Prijmeni;
            comData.RodneCislo = data.RodneCislo;

            // The birth date is optional. When present, its value is copied and the flag named
            // IsDaumNarozeniSpecified is set.
            if (data.DatumNarozeni.HasValue)
            {
                comData.DatumNarozeni = data.DatumNarozeni.Value;
                comData.IsDaumNarozeniSpecified = true;
            }

            return comData;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpStavZpracovani MapToStavZpracovaniCom(this WelreNex.Gov.Cssz.Dznp.Data.CsszDznpStavZpracovani data)
        {
            // A null source gives an empty object, so every podani item still exposes a
            // StavZpracovani.
            DuelCsszDznpStavZpracovani comData = new DuelCsszDznpStavZpracovani();

            if (data == null)
                return comData;

            comData.StavPodani = data.StavPodani;
            comData.Poznamka = data.Poznamka;
            comData.CasZmeny = data.CasZmeny;

            return comData;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpLekarData MapToLekarDataCom(this WelreNex.Gov.Cssz.Dznp.Data.CsszDznpLekarData data)
        {
            // This mapper fills both LekarVystavil and PrevzetiDoPece.LekarPredal, so a change
            // here affects both.
            DuelCsszDznpLekarData comData = new DuelCsszDznpLekarData();

            if (data == null)
                return comData;

            comData.NazevPzs = data.NazevPzs;
            comData.JmenoLekare = data.JmenoLekare;
            // AdresaIcpe is set only for a non-null doctor. An empty doctor object leaves it at
            // its default.
            comData.AdresaIcpe = MapToAdresaIcpeCom(data.AdresaIcpe);

            return comData;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpAdresaIcpe MapToAdresaIcpeCom(this WelreNex.Gov.Cssz.Dznp.Data.CsszDznpAdresaIcpe data)
        {
            // Plain field copy. A null address becomes an empty object.
            DuelCsszDznpAdresaIcpe comData = new DuelCsszDznpAdresaIcpe();

            if (data == null)
                return comData;

            comData.Ulice = data.Ulice;
            comData.CisloPopisne = data.CisloPopisne;
            comData.CisloOrientacni = data.CisloOrientacni;
            comData.NazevObce = data.NazevObce;
            comData.PostovniSmerovaciCislo = data.PostovniSmerovaciCislo;
            comData.KodStatu = data.KodStatu;

            return comData;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpHospitalizaceCollection MapToHospitalizaceCollectionCom(
            this List<WelreNex.Gov.Cssz.Dznp.Data.CsszDznpHospitalizaceData> items)
        {
            // This mapper fills HospitalizaceDitete and both case hospitalization lists.
            DuelCsszDznpHospitalizaceCollection coll = new DuelCsszDznpHospitalizaceCollection();

            if (items == null)
                return coll;

            foreach (WelreNex.Gov.Cssz.Dznp.Data.CsszDznpHospitalizaceData item in items)
            {
                coll.Add(MapToHospitalizaceDataCom(item));
            }

            return coll;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpHospitalizaceData MapToHospitalizaceDataCom(
            WelreNex.Gov.Cssz.Dznp.Data.CsszDznpHospitalizaceData data)
        {
            // DatumOd and DatumDo are copied directly, with no specified flags.
            DuelCsszDznpHospitalizaceData comData = new DuelCsszDznpHospitalizaceData();

            if (data == null)
                return comData;

            comData.DatumOd = data.DatumOd;
            comData.DatumDo = data.DatumDo;

            return comData;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpUdajeOsetrovaniPeceData MapToUdajeOsetrovaniPeceCom(
            this WelreNex.Gov.Cssz.Dznp.Data.CsszDznpUdajeOsetrovaniPeceData data)
        {
            DuelCsszDznpUdajeOsetrovaniPeceData comData = new DuelCsszDznpUdajeOsetrovaniPeceData();

            if (data == null)
                return comData;

            // The three flags are independent. For example, a source with only Onemocnela set
            // gives Onemocnela plus IsOnemocnelaSpecified, and the other two pairs stay untouched.
            if (data.Onemocnela.HasValue)
            {
                comData.Onemocnela = data.Onemocnela.Value;
                comData.IsOnemocnelaSpecified = true;
            }

            if (data.NarizenaKarantena.HasValue)
            {
                comData.NarizenaKarantena = data.NarizenaKarantena.Value;
                comData.IsNarizenaKarantenaSpecified = true;
            }

            if(data.NemuzePecovatODite.HasValue)
            {
                comData.NemuzePecovatODite = data.NemuzePecovatODite.Value;
                comData.IsNemuzePecovatODiteSpecified = true;
            }

            return comData;
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpZmenaHospitalizaceData MapToZmenaHospitalizaceDataCom(
            this WelreNex.Gov.Cssz.Dznp.Data.CsszDznpZmenaHospitalizaceData data)
        {
            DuelCsszDznpZmenaHospitalizaceData comData = new DuelCsszDznpZmenaHospitalizaceData();

            if (data == null)
                return comData;

            // HospitalizaceOd is always copied. Only HospitalizaceDo is optional.
            comData.HospitalizaceOd = data.HospitalizaceOd;

            if (data.HospitalizaceDo.HasValue)
            {
                comData.HospitalizaceDo = data.HospitalizaceDo.Value;
                comData.IsHospitalizaceDoSpecified = true;
            }

            return comData; 
        }

        //-------------------------------------------------------------------------------
        private static IDuelCsszDznpPrevzetiDoPeceData MapToPrevzetiDoPeceDataCom(
            this WelreNex.Gov.Cssz.Dznp.Data.CsszDznpPrevzetiDoPeceData data)
        {
            DuelCsszDznpPrevzetiDoPeceData comData = new DuelCsszDznpPrevzetiDoPeceData();

            if (data == null)
                return comData;

            comData.PrevzetiDoPece = data.PrevzetiDoPece;
            // LekarPredal uses the same doctor mapper as LekarVystavil, including the nested
            // address.
            comData.LekarPredal = MapToLekarDataCom(data.LekarPredal);

            // DatumZmeny follows the Is...Specified pattern.
            if (data.DatumZmeny.HasValue)
            {
                comData.DatumZmeny = data.DatumZmeny.Value;
                comData.IsDatumZmenySpecified = true;
            }

            return comData;
        }

    }


}
