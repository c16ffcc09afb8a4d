/*
 * Holds the outcome of one verification run: the mode that produced it, the Verification instance
 * that ran it, and the per-file results keyed by file path.
 */
using System.Collections.Generic;
using Org.Melrotor.MisaTo.API_verificacion.Interfaces;
using Org.Melrotor.MisaTo.API_verificacion.Common;
using Org.Melrotor.MisaTo.MelrotorCrypto;

namespace Org.Melrotor.MisaTo.API_verificacion
{
    public class VerificationResult
    {
        /// <summary>
        /// The parameterless constructor leaves modeVerification at None, the first member.
        /// </summary>
        public enum mode { None, Smart, Manual}

        public VerificationResult.mode modeVerification;
        public Dictionary<string, VerificationResultFile> fileResults;
        public Verification v;

        public VerificationResult(VerificationResult.mode mv, Verification v, Dictionary<string, VerificationResultFile> fileResults)
        {
            this.modeVerification = mv;
            this.v = v;
            this.fileResults = fileResults;
        }

        public VerificationResult() { 
        }
    }
}
