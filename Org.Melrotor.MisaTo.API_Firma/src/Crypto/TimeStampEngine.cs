/*
 * Requests an RFC 3161 timestamp for one data item from the TSA set in the signing configuration,
 * checks the reply, and can write it to a detached file. DoSignatureToTSR hashes the data, builds
 * and posts the request, inspects a server status header, then validates the response against its
 * own request. Every failure there is logged and reported as a FAIL ResultDetailed with a null
 * response. DoSignatureToFile resolves output paths through ModoDeSalida, registers them in the
 * item's IOStreams, reports status changes through SignConfig, and writes the encoded token.
 */
using System;

using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.Asn1.Tsp;

using Org.Melrotor.MisaTo.MelrotorCrypto;
using Org.Melrotor.MisaTo.MelrotorCrypto.Revocation;


//Métodos para sellar time stamps

namespace Org.Melrotor.MisaTo.API_Firma.Crypto
{
	public class TimeStampEngine
	{
		/// <summary>
		/// Realiza una operación de sello de time stamping para un fichero y genera una respuesta TSR.
		/// </summary>
		/// <param name="sign"></param>
		/// <param name="data"></param>
		/// <param name="result"></param>
		/// <returns></returns>
		public TimeStampResponse DoSignatureToTSR(SignConfig sign, DataToSign data, out ResultDetailed result)
		{
			try
			{
				// An empty URL throws a SignException without a message, which the matching catch
				// below turns into a FAIL result carrying that exception's message.
				string url = sign.timeStampConfig.server.Url;
				TSAServerData serverData = sign.timeStampConfig.server;

				if (Utils.isEmpty(url))
					throw new SignException();

				//Algoritmo de firma de la peticion
				string signAlg = sign.timeStampConfig.server.signAlgorithm;
				// The server's configured algorithm name picks the digest, and the hash of the
				// item's data under it becomes the message imprint sent to the TSA.
				DigestAlgorithm digestAlg = DigestAlgorithm.FromName(signAlg);
				Digest digest = SignatureEngine.GetDigestFromData(sign, data, digestAlg);

				//Generación del la peticion para el server
				TimeStampRequestGenerator gen = new TimeStampRequestGenerator();
				// Asks the TSA to include its signing certificate in the returned token.
				gen.SetCertReq(true);

				//Se añade el OID de la TSAPolicy si es que se ha especificado en la configuracion
				if (!Utils.isEmpty(serverData.PolicyId))
					gen.SetReqPolicy(serverData.PolicyId);

				//Generación de la petición
				TimeStampRequest request = gen.Generate(digest.digestAlg.id.Id, digest.getHash());
					
				//Preparar la llamada
				int serverStatus = 0;
				ConnectionData dataResponse = new ConnectionData();

				//Invocacion al servidor
				Connection con = new Connection();
				// serverStatus and dataResponse are passed by reference, and the response headers
				// filled into dataResponse are read next.
				byte[] byteResp = con.DoPost(url, request.GetEncoded(), "application/timestamp-query", "application/timestamp-reply", serverData.Usuario, serverData.Password, ref serverStatus, ref dataResponse);

				//TSA Revocation code
				if (dataResponse.HeadersResponse.ContainsKey("X-TSA-ServerStatus"))
				{
					// If the header does not parse, TryParse leaves serverStatus at 0 and the
					// check passes. A header of "32" sets bit 0x20 and aborts; "16" does not.
					int.TryParse(dataResponse.HeadersResponse["X-TSA-ServerStatus"], out serverStatus);

					//Mask for 5th bit
					if ((serverStatus & 0x20) != 0)
						throw new SignException(Lang.getString("Finalized service. Use another TSA server."));
				}

				//Decodificacion de la respuesta
				TimeStampResponse response = new TimeStampResponse(byteResp);

				// PKIStatus values 0 (granted) and 1 (granted with modifications) are accepted.
				// Any higher value becomes a FAIL result that includes the TSA's status text.
				if (response == null || response.Status > 1)
				{
					result = new ResultDetailed(ResultDetailed.Result.FAIL, Lang.getString("TSA info: ") + response.GetStatusString());
					return null;
				}

				try
				{
					// Checks that the token answers this exact request, for example that it has
					// the same message imprint. A mismatch is returned as FAIL with the validation
					// message.
					response.Validate(request);
				}
				catch (TspValidationException e)
				{
					result = new ResultDetailed(ResultDetailed.Result.FAIL, e.Message);
					return null;
				}

				// Set only on success; on any failure the value from an earlier call stays in
				// place.
				lastHashCrypted = Utils.ToHex(digest.getHash());

				// The enum value converts to a ResultDetailed with no detail text.
				result = ResultDetailed.Result.OK;
				return response;
			}
			catch (System.IO.PathTooLongException e1)
			{
				// The catches run from most to least specific. Each one logs through sign.LogReg
				// and returns null with a FAIL result.
				sign.LogReg.Log(e1);
				result = new ResultDetailed(ResultDetailed.Result.FAIL, Lang.getString("Output file name is too long. It can't be opened."));
				return null;
			}
			catch (SignException e2)
			{
				sign.LogReg.Log(e2);
				result = new ResultDetailed(ResultDetailed.Result.FAIL, e2.Message);
				return null;
			}
			catch (Exception e)
			{
				sign.LogReg.Log(e);
				result = new ResultDetailed(ResultDetailed.Result.FAIL, Lang.getString("Can't obtain TimeStamp"));
				return null;
			}
		}

		/// <summary>
		/// Timestamps a stream-based item and writes the token to the signature path, returning the
		/// outcome. The stream check comes before the try block, so a non-stream item throws to the
		/// caller instead of being reported as ERROR.
		/// </summary>
		public ResultDetailed DoSignatureToFile(SignConfig sign, DataToSign data)
		{
			if (!data.IsStream())
				throw new Exception("DoSignatureToFile requiere DataToSign por Stream");

			ResultDetailed ret;
			try
			{
				IOStreams io = data.outStreams;

				// A null path is turned into an IOException, so it is reported with the "Problem
				// on file access" message below.
				string outPath = sign.genericConfig.modoDeSalida.getPathSalida(data.FileName, sign);
				if(outPath == null)
					throw new System.IO.IOException(Lang.getString("Problem on file access"));
				io.Add("outfile", outPath);

				// The signature path is the output path plus an extension chosen by signature
				// type, for example ".tsr" for TimeStampDetached.
				string signPath = sign.genericConfig.modoDeSalida.getPathFirma(data.FileName, sign);
				if (signPath == null)
					throw new System.IO.IOException(Lang.getString("Problem on file access"));
				io.Add("signfile", signPath);

				// Listeners then see PROCESSING, followed by exactly one of FINISHED or ERROR.
				sign.change_status(data.FileName, status.PROCESSING);

				TimeStampResponse resp = DoSignatureToTSR(sign, data, out ret);

				// The copy of the input written while hashing is closed whatever the result.
				io.Close("outfile");

				if (ret.result == ResultDetailed.Result.OK)
				{
					// Create truncates any existing file at the signature path.
					System.IO.Stream fs = io.Open("signfile", System.IO.FileMode.Create);
					byte [] encoded = resp.GetEncoded();
					fs.Write(encoded, 0, encoded.Length);
					fs.Close();

					sign.change_status(data.FileName, status.FINISHED);
					// Removing the open entries from the pool here keeps the final EraseAllOpen
					// from deleting the files just written.
					io.CloseAll();
				}
				else
				{
					sign.change_status(data.FileName, status.ERROR, ret.info);
				}
			}
			catch (System.IO.PathTooLongException)
			{
				sign.change_status(data.FileName, status.ERROR, Lang.getString("Output file name is too long. It can't be opened."));
				ret = new ResultDetailed(ResultDetailed.Result.FAIL, Lang.getString("Output file name is too long. It can't be opened."));
			}
			catch (System.IO.IOException)
			{
				sign.change_status(data.FileName, status.ERROR, Lang.getString("Problem on file access"));
				ret = new ResultDetailed(ResultDetailed.Result.FAIL, Lang.getString("Problem on file access"));
			}
			catch
			{
				sign.change_status(data.FileName, status.ERROR);
				// Any other exception is reported as ERROR with no detail text.
				ret = ResultDetailed.Result.FAIL;
			}
			// Runs on every path. After a failure, files for entries that are still open get
			// deleted; after success, the pool is already empty of open entries.
			data.outStreams.EraseAllOpen();
			return ret;
		}

		/// <summary>
		/// Hex form of the digest sent in the last successful request.
		/// </summary>
		public string lastHashCrypted;
	}
}
