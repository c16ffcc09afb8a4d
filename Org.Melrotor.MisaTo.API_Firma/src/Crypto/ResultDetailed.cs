/*
 * Holds a signing outcome as an OK or FAIL code with optional user-facing text; the implicit
 * conversions let callers pass a bare Result where a ResultDetailed is expected and read the code
 * back.
 */
using System;

namespace Org.Melrotor.MisaTo.API_Firma.Crypto
{
    /// <summary>
    /// Outcome of a signing operation: OK or FAIL with the text shown to the user.
    /// </summary>
    public class ResultDetailed
    {
        public enum Result { OK, FAIL }

        /// <summary>
        /// Revocation is the reason SignatureEngine attaches when a cancelIf option rejects the
        /// signer's chain.
        /// </summary>
        public enum FailReason { Unknown, Revocation }

        public Result result;
        public string info;

        public ResultDetailed(Result result) : this(result, null)
        {
        }

        public ResultDetailed(Result result, string info)
        {
            this.result = result;
            this.info = info;
        }

        public bool HasResult(Result r)
        {
            return result == r;
        }

        public static implicit operator ResultDetailed(Result r)
        {
            return new ResultDetailed(r);
        }

        public static implicit operator Result(ResultDetailed r)
        {
            return r.result;
        }
    }
}
