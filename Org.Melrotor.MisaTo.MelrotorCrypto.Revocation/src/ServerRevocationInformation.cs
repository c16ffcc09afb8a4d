/*
 * Outcome codes for contacting a revocation server: 0 to 13 are failure reasons, then ok is 1000.
 * CertificateInfo treats anything other than ok as a permanent failure.
 */
namespace Org.Melrotor.MisaTo.MelrotorCrypto.Revocation
{
    public enum ServerRevocationInformation
    {
        incomplete_rev_information = 0,
        server_unknown = 1,
        unaccesible_server = 2,
        overloaded_server = 3,
        bad_url_server = 4,
        bad_authenticated_server = 5,
        invalid_data = 6,
        compromised_data = 7,
        malformed_request = 8,
        sig_required = 9,
        try_later = 10,
        unauthorized = 11,
        internal_error = 12,
        incomplete_chain_for_verify = 13,
        ok = 1000,
        unknown = 1001,
        no_revocation_information = 1002
    }
}
