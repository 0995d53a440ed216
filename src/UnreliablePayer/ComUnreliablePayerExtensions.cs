/*
 * Converts VAT payer records from the WelreNex.Gov.UnreliablePayer library into the COM-visible
 * Duel types, building a new collection at each level: first the payers, then each payer's
 * standard and non-standard bank accounts. Each source sequence is first copied into a List, so it
 * is enumerated exactly once, and items keep their source order. Nothing is cached or shared
 * between calls.
 */
namespace WelreNex.Government.ComServer.UnreliablePayer
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using WelreNex.Gov.UnreliablePayer;

    [ComVisible(false)]
    internal static class ComUnreliablePayerExtensions
    {
        public static IDuelVatPayerInfoCollection ToComVatPayerInfoCollection(this IEnumerable<VatPayerInfo> vatPayersInfo)
        {
            // Copying into a List enumerates the source once, and a null sequence makes the List
            // constructor throw ArgumentNullException.
            var vatPayersInfoList = new List<VatPayerInfo>(vatPayersInfo);

            var result = new DuelVatPayerInfoCollection();
            vatPayersInfoList.ForEach(item => result.Add(ToComVatPayerInfo(item)));
            return result;
        }

        /// <summary>
        /// Always returns a new object, so the collection's null-skipping Add never drops a payer;
        /// a null source item throws when its properties are read.
        /// </summary>
        private static IDuelVatPayerInfo ToComVatPayerInfo(VatPayerInfo vatPayerInfo)
        {
            var result = new DuelVatPayerInfo
            {
                VatNumber = vatPayerInfo.VatNumber,
                FinancialOfficeNumber = vatPayerInfo.FinancialOfficeNumber,
                UnreliablePayer = vatPayerInfo.UnreliablePayer,
                DateOfPublic = vatPayerInfo.DateOfPublic,
                IsDateOfPublicSpecified = vatPayerInfo.IsDateOfPublicSpecified,
                StandardBankAccounts = ToComStandardBankAccounts(vatPayerInfo.StandardBankAccounts),
                NonStandardBankAccounts = ToComNonStandardBankAccounts(vatPayerInfo.NonStandardBankAccounts)
            };

            return result;
        }

        private static IDuelStandardBankAccountCollection ToComStandardBankAccounts(this IEnumerable<StandardBankAccount> bankAccounts)
        {
            var result = new DuelStandardBankAccountCollection();

            // An empty source yields an empty but non-null collection, so COM callers get Count 0
            // rather than a missing object.
            var accounts = new List<StandardBankAccount>(bankAccounts);
            accounts.ForEach(item =>
            {
                var account = new DuelStandardBankAccount
                {
                    DateOfPublic = item.DateOfPublic,
                    DateOfEnd = item.DateOfEnd,
                    IsDatOfEndSpecified = item.IsDateOfEndSpecified,
                    Prefix = item.Prefix,
                    Number = item.Number,
                    BankCode = item.BankCode
                };

                result.Add(account);
            });

            return result;
        }

        private static IDuelNonStandardBankAccountCollection ToComNonStandardBankAccounts(this IEnumerable<NonStandardBankAccount> bankAccounts)
        {
            var result = new DuelNonStandardBankAccountCollection();

            var accounts = new List<NonStandardBankAccount>(bankAccounts);
            accounts.ForEach(item =>
            {
                // Non-standard accounts carry only the full Number, with no Prefix or BankCode;
                // the date fields are mapped as in the standard case.
                var account = new DuelNonStandardBankAccount
                {
                    DateOfPublic = item.DateOfPublic,
                    DateOfEnd = item.DateOfEnd,
                    IsDatOfEndSpecified = item.IsDateOfEndSpecified,
                    Number = item.Number
                };

                result.Add(account);
            });

            return result;
        }
    }
}
