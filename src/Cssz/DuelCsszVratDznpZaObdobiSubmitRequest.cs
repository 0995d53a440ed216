/*
 * A COM-visible bag of submission settings. It holds identification strings, a test-environment
 * flag, three certificate thumbprints, a certificate file name and a DatumOd/DatumDo range. Values
 * are stored as given, with no validation.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Cssz
{
    /// <summary>
    /// ProgId: DuelGovernment.CsszDznpVratDznpZaObdobiSubmitRequest
    /// </summary>
    [Guid("bf28ae31-4f36-4110-ae7e-ee054de0c336")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.CsszDznpVratDznpZaObdobiSubmitRequest")]
    public sealed class DuelCsszVratDznpZaObdobiSubmitRequest : IDuelCsszVratDznpZaObdobiSubmitRequest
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
        /// An unset date stays DateTime.MinValue because DateTime cannot be null.
        /// </summary>
        public System.DateTime DatumOd {
            get;
            set;
        }

        /// <summary>
        /// Nothing here checks that DatumDo is on or after DatumOd, so a reversed range is stored
        /// as given.
        /// </summary>
        public System.DateTime DatumDo {
            get;
            set;
        }
    }
}
