/*
 * Search request that COM clients fill in before passing it to DuelIsirService or
 * DuelIsirRequestValidator. Setting BcVec, Rocnik or DateOfBirth also raises the matching
 * Is...Specified flag. ToFindRequest copies that flag, so an unset field can be told apart from
 * one set to zero.
 */
using System;
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Isir
{
    [Guid("E144C708-A7ED-49E3-A698-F42EA6C0E934")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.IsirServiceRequest")]
    public class DuelIsirServiceRequest : IDuelIsirServiceRequest
    {
        /// <summary>
        /// These backing fields exist so that the setters below can raise their flags. They start
        /// at 0 and at the DateTime default.
        /// </summary>
        private int m_bcVec;
        private int m_rocnik;
        private DateTime m_dateOfBirth;

        public DuelIsirServiceRequest()
        {
            // OnlyActual defaults to true, so a request sent without touching it becomes
            // FindOnlyActual true.
            OnlyActual = true;
        }

        public string Ico { get; set; }

        public string Rc { get; set; }

        public string DruhVec { get; set; }

        public int BcVec
        {
            get => this.m_bcVec;
            set
            {
                this.m_bcVec = value;
                this.IsBcVecSpecified = true;
            }
        }

        /// <summary>
        /// The setter is private and nothing resets the flag. Once BcVec is assigned, even as BcVec
        /// = 0, it stays specified for the lifetime of the object.
        /// </summary>
        public bool IsBcVecSpecified { get; private set; }

        public int Rocnik
        {
            get => this.m_rocnik;
            set
            {
                this.m_rocnik = value;
                this.IsRocnikSpecified = true;
            }
        }

        public bool IsRocnikSpecified { get; private set; }

        public string Name { get; set; }

        public string FirstName { get; set; }

        public DateTime DateOfBirth
        {
            get => this.m_dateOfBirth;
            set
            {
                this.m_dateOfBirth = value;
                this.IsDateOfBirthSpecified = true;
            }
        }

        public bool IsDateOfBirthSpecified { get; private set; }

        public bool OnlyActual { get; set; }

        public string Street { get; set; }

        public string StreetNumber { get; set; }

        public string City { get; set; }

        public string RequestId { get; set; }
    }
}
