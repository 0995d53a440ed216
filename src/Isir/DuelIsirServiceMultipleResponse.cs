/*
 * Result of a multiple find as COM sees it: the overall success flags, the request count, the
 * error texts, and a collection of per-request responses.
 */
using System.Runtime.InteropServices;

namespace WelreNex.Government.ComServer.Isir
{
    [Guid("B06A7791-C06B-49DA-A607-1F6DE3CAB250")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DuelGovernment.IsirServiceMultipleResponse")]
    public class DuelIsirServiceMultipleResponse : IDuelIsirServiceMultipleResponse
    {
        public DuelIsirServiceMultipleResponse()
        {
            this.ResultData = new DuelIsirServiceResponseCollection();
        }

        public bool IsSuccess { get; set; }

        public bool IsAllRequestSuccess { get; set; }

        public int RequestCount { get; set; }

        /// <summary>
        /// The collection is get-only and created in the constructor, so it is never null and
        /// callers fill it through Add.
        /// </summary>
        public IDuelIsirServiceResponseCollection ResultData { get; }

        public string ErrorMessage { get; set; }

        public string ErrorDescription { get; set; }
    }
}
