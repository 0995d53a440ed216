/*
 * Plain property bag that ToComIsirData fills for each search hit and hands to COM clients. With
 * ClassInterfaceType.None, COM reaches its members only through the IDuelIsirData interface.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Isir
{
    [Guid("145B0AA5-DD37-44F6-AAD9-524C62D27FA9")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.IsirData")]
    public class DuelIsirData : IDuelIsirData
    {
        public string Ico { get; set; }

        public string Rc { get; set; }

        public int CisloSenatu { get; set; }

        public string DruhVec { get; set; }

        public int BcVec { get; set; }

        public int Rocnik { get; set; }

        public string OrganizationName { get; set; }

        /// <summary>
        /// Meaningful only together with IsDateOfBirthSpecified. Unlike the request class, setting
        /// this property does not raise the flag, because both are plain properties copied
        /// separately.
        /// </summary>
        public DateTime DateOfBirth { get; set; }

        public bool IsDateOfBirthSpecified { get; set; }

        public string TitleBefore { get; set; }

        public string TitleAfter { get; set; }

        public string FirstName { get; set; }

        public string SureName { get; set; }

        public string AddressType { get; set; }

        public string City { get; set; }

        public string Street { get; set; }

        public string StreetNumber { get; set; }

        public string Region { get; set; }

        public string Country { get; set; }

        public string ZipCode { get; set; }

        public string DruhStavuKonkursu { get; set; }

        /// <summary>
        /// Derived from DruhStavuKonkursu rather than copied from the source item, and left empty
        /// for any code outside the known set.
        /// </summary>
        public string DruhStavuKonkursuDescription { get; set; }

        public string Url { get; set; }

        public bool IsDalsiUcastnikRizeni { get; set; }

        public bool IsDalsiUcastnikRizeniSpecified { get; set; }
    }
}
