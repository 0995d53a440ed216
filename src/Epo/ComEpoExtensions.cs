/*
 * Converts the EPO library's error lists into COM error collections by copying the eight fields of
 * each error into a new DuelEpoServiceError. A null input gives an empty collection, not null, so
 * COM callers always have an object to read Count from.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using WelreNex.Gov.Epo;

namespace WelreNex.Government.ComServer.Epo
{
    [ComVisible(false)]
	internal static class ComEpoExtensions
    {
        public static IDuelEpoServiceErrorCollection ToComErrors(this IEnumerable<EpoServiceError> errors)
        {
            if (errors == null)
                return new DuelEpoServiceErrorCollection();
            // The input is copied into a list once before converting, so a lazy sequence is
            // enumerated a single time.
            var copyOfErrors = new List<EpoServiceError>(errors);
            var result = new DuelEpoServiceErrorCollection();
            copyOfErrors.ForEach(error => result.Add(ToComServiceError(error)));
            return result;
        }

        private static IDuelEpoServiceError ToComServiceError(EpoServiceError error)
        {
            var result = new DuelEpoServiceError()
            {
                Text = error.Text,
                Type = error.Type,
                Stack = error.Stack,
                Section = error.Section,
                Row = error.Row,
                Field = error.Field,
                Shortcut = error.Shortcut,
                AdditionalInfo = error.AdditionalInfo
            };

            return result;
        }
    }
}
