/*
 * A COM-visible bag of submission settings. It holds identification strings, a test-environment
 * flag, three certificate thumbprints, a certificate file name and a collection of CislaRozhodnuti
 * entries. No property is validated or cross-checked, and the class has no logic beyond holding
 * values.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Cssz
{
    /// <summary>
    /// ProgId: DuelGovernment.CsszDznpVratDznpDleCislaRozhodnutiSubmitRequest
    /// </summary>
    [Guid("e4dc8ebb-542f-461f-a843-e8b8b6273cd0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.CsszDznpVratDznpDleCislaRozhodnutiSubmitRequest")]
    public sealed class DuelCsszVratDznpDleCislaRozhodnutiSubmitRequest : IDuelCsszVratDznpDleCislaRozhodnutiSubmitRequest
    {
        public string ClassName {
            get;
            set;
        }

        public string EType {
            get;
            set;
        }

        public string VariableSymbol {
            get;
            set;
        }

        public string Email {
            get;
            set;
        }

        /// <summary>
        /// Defaults to false, so a request meant for the test environment must set it explicitly.
        /// </summary>
        public bool IsTestEnvironment {
            get;
            set;
        }

        /// <summary>
        /// Thumbprints are free-form strings here; nothing checks their format or that they differ
        /// from one another.
        /// </summary>
        public string SignCertificateThumbprint {
            get;
            set;
        }

        public string CsszCertificateFileName {
            get;
            set;
        }

        public string RecipientCertificateThumbprint {
            get;
            set;
        }

        public string EncryptionCertificateThumbprint {
            get;
            set;
        }

        /// <summary>
        /// Starts as an empty collection so items can be added at once. The setter still lets a
        /// caller replace it, including with null.
        /// </summary>
        public IDuelCsszDznpDleCislaRozhodnutiRequestCollection CislaRozhodnuti {get;set;} = new DuelCsszDznpDleCislaRozhodnutiRequestCollection();
    }
}
