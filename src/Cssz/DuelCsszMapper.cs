/*
 * Converts a service response into COM-facing objects through extension methods. MapToCom copies
 * the top-level fields and calls MapServiceResponseExtra and MapCsszProcessingResultData, which in
 * turn descend into the reply, state, protocol, error and detail mappers. Each mapper returns null
 * for null input except MapCsszProcessingResultData, which returns an empty result object. A
 * nullable source value becomes a value plus an Is…Specified flag, and source lists are walked in
 * order, with each mapped item appended to the target's collection.
 */
using WelreNex.Gov.Cssz;
using WelreNex.Gov.Cssz.Dzmh;

namespace WelreNex.Government.ComServer.Cssz;

/// <summary>
/// ComVisible(false) keeps these helpers out of COM exposure, unlike the data classes they build.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public static class DuelCsszMapper
{
    /// <summary>
    /// Called as serviceResponse.MapToCom(). The nested mappers run inside the object initializer,
    /// so if one of them throws, the caller never receives a partly built response.
    /// </summary>
    public static IDuelCsszServiceResponse MapToCom(this CsszServiceResponse serviceResponse)
    {
        var response = new DuelCsszServiceResponse()
        {
            CorrelationId = serviceResponse.CorrelationId,
            GatewayTimeStamp = serviceResponse.GatewayTimestamp,
            NextQuestionDate = serviceResponse.NextQuestionDate,
            XmlDocument = serviceResponse.XmlDocument,
            IsCanceled = serviceResponse.IsCanceled,
            State = serviceResponse.State,
            StateDetailShort = serviceResponse.StateDetailShort,
            StateDetailFull = serviceResponse.StateDetailFull,
            CertThumbprint = serviceResponse.CertThumbprint,
            CertName = serviceResponse.CertName,
            EncryptionCertName = serviceResponse.EncryptionCertName,
            EncryptionCertThumbprint = serviceResponse.EncryptionCertThumbprint,
            Extra = MapServiceResponseExtra(serviceResponse.Extra),
            ProcessingResult = MapCsszProcessingResultData(serviceResponse.ProcessingResult)
        };

        return response;
    }

    private static DuelCsszServiceResponseExtra? MapServiceResponseExtra(this CsszServiceResponseExtra? extra)
    {
        // A missing Extra maps to null rather than to an empty object, so COM clients must check
        // it.
        if (extra is null)
        {
            return null;
        }

        var result = new DuelCsszServiceResponseExtra()
        {
            Errors = extra.Errors,
            DzmhOdpovedXml = extra.DzmhOdpovedXml,
            DzmhOdpovedData = MapDzmhOdpovedData(extra.DzmhOdpovedData)
        };

        return result;
    }

    private static DuelCsszDzmhOdpovedData? MapDzmhOdpovedData(this CsszDzmhOdpovedData? data)
    {
        if (data is null)
        {
            return null;
        }

        var result = new DuelCsszDzmhOdpovedData()
        {
            IdPodani = data.IdPodani,
            VariabilniSymbol = data.VariabilniSymbol,
            StavMh = MapDzmhStavData(data.StavMh)
        };

        // Nullable months and years become a value plus a flag: Mesic 3 gives Mesic 3 and
        // IsMesicSpecified true, while a null Rok leaves Rok 0 and IsRokSpecified false.
        if (data.Mesic.HasValue)
        {
            result.Mesic = data.Mesic.Value;
            result.IsMesicSpecified = true;
        }

        if (data.Rok.HasValue)
        {
            result.Rok = data.Rok.Value;
            result.IsRokSpecified = true;
        }

        // A null source list leaves Protokoly as the empty list made by the constructor. Each
        // source item is passed through MapDzmhProtokolData, so a null item maps to null before
        // Add.
        if (data.Protokoly != null)
        {
            foreach (CsszDzmhProtokolData protokol in data.Protokoly)
            {
                result.Protokoly.Add(MapDzmhProtokolData(protokol));
            }
        }

        return result;
    }

    private static DuelCsszDzmhStavMhData? MapDzmhStavData(this CsszDzmhStavMhData? data)
    {
        if (data is null)
        {
            return null;
        }

        var result = new DuelCsszDzmhStavMhData()
        {
            Kod = data.Kod,
            Nazev = data.Nazev
        };

        if (data.DatumZpracovani.HasValue)
        {
            result.DatumZpracovani = data.DatumZpracovani.Value;
            result.IsDatumZpracovaniSpecified = true;
        }

        return result;
    }

    private static DuelCsszDzmhProtokolData? MapDzmhProtokolData(this CsszDzmhProtokolData? data)
    {
        if (data is null)
        {
            return null;
        }

        var result = new DuelCsszDzmhProtokolData()
        {
            Kod = data.Kod,
            Nazev = data.Nazev,
            DatumProtokolu = data.DatumProtokolu,
            IdKonkretnihoPodani = data.IdKonkretnihoPodani
        };

        // Applies the same value-plus-flag rule as for Mesic, here to DatumKonkretnihoPodani.
        if (data.DatumKonkretnihoPodani.HasValue)
        {
            result.DatumKonkretnihoPodani = data.DatumKonkretnihoPodani.Value;
            result.IsDatumKonkretnihoPodaniSpecified = true;
        }

        if (data.ChybySeznam != null)
        {
            foreach (CsszDzmhChybaData chyba in data.ChybySeznam)
            {
                result.ChybySeznam.Add(MapCsszDzmhChybaData(chyba));
            }
        }

        return result;
    }

    private static DuelCsszDzmhChybaData? MapCsszDzmhChybaData(this CsszDzmhChybaData? data)
    {
        if (data is null)
        {
            return null;
        }

        var result = new DuelCsszDzmhChybaData()
        {
            Id = data.Id,
            Kod = data.Kod,
            Popis = data.Popis,
            CastPodani = data.CastPodani,
            IdFormulare = data.IdFormulare,
            TypChyby = data.TypChyby
        };

        return result;
    }

    private static DuelCsszServiceResponseProcessingResult MapCsszProcessingResultData(this CsszProcessingResultData? data)
    {
        // Unlike the other mappers, null input yields a new default object, so ProcessingResult on
        // the response is never null.
        if (data is null)
        {
            return new DuelCsszServiceResponseProcessingResult();
        }

        // The Error object is always created. With no source error, its strings are null and
        // Number falls back to 0 through ??.
        var result = new DuelCsszServiceResponseProcessingResult()
        {
            Type = data.Type,
            Error = new DuelCsszServiceResponseProcessingResultError()
            {
                RaisedBy = data.Error?.RaisedBy,
                Number = data.Error?.Number ?? 0,
                Type = data.Error?.Type,
                Text = data.Error?.Text
            }
        };

        // Details are appended in source order to the collection on the new result, and null items
        // map to null.
        foreach (CsszProcessingResultDetailItem detail in data.Details)
        {
            result.Details.Add(MapCsszProcessingResultDetailData(detail));
        }

        return result;
    }

    /// <summary>
    /// Copies every field one to one, with no conversion and no specified flags.
    /// </summary>
    private static DuelCsszServiceResponseProcessingResultDetailItem? MapCsszProcessingResultDetailData(this CsszProcessingResultDetailItem? data)
    {
        if (data is null)
        {
            return null;
        }

        var result = new DuelCsszServiceResponseProcessingResultDetailItem()
        {
            Sqnr = data.Sqnr,
            Identifier = data.Identifier,
            SubType = data.SubType,
            Period = data.Period,
            Result = data.Result,
            ErrorMessage = data.ErrorMessage,
            ErrorNumber = data.ErrorNumber
        };

        return result;
    }
}
