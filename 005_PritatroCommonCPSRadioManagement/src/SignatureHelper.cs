/*
 * Adds a Sign extension on byte arrays. It loads a password-protected RSA key pair from PEM text
 * with BouncyCastle, converts it to .NET RSAParameters, and returns a PKCS#1 v1.5 signature over
 * the SHA-1 hash of the input.
 */
using System.IO;
using System.Security.Cryptography;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.X509;

namespace Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib
{
	public static class SignatureHelper
	{
		public static byte[] Sign(this byte[] input, string privateKey, string password)
		{
			using (var text = new StringReader(privateKey))
			{
				// The PEM must hold an RSA key pair, since the result is cast to
				// AsymmetricCipherKeyPair and its private half to RsaPrivateCrtKeyParameters;
				// other content throws InvalidCastException.
				var obj = (AsymmetricCipherKeyPair) new PemReader(text, new Password(password)).ReadObject();
				var privateK = (RsaPrivateCrtKeyParameters) obj.Private;

				var param = new RSAParameters
				{
					D = privateK.Exponent.ToByteArrayUnsigned(),
					DP = privateK.DP.ToByteArrayUnsigned(),
					DQ = privateK.DQ.ToByteArrayUnsigned(),
					P = privateK.P.ToByteArrayUnsigned(),
					Q = privateK.Q.ToByteArrayUnsigned(),
					InverseQ = privateK.QInv.ToByteArrayUnsigned(),
					Exponent = privateK.PublicExponent.ToByteArrayUnsigned(),
					Modulus = privateK.Modulus.ToByteArrayUnsigned()
				};

				using (var rsa = RSA.Create())
				using (var hashObj = SHA1.Create())
				{
					rsa.ImportParameters(param);
					var f = new RSAPKCS1SignatureFormatter(rsa);
					f.SetHashAlgorithm("SHA1");
					var hashed = hashObj.ComputeHash(input);
					var sign = f.CreateSignature(hashed);
					return sign;
				}
			}
		}

		/// <summary>
		/// Gives the password to PemReader when the PEM is encrypted.
		/// </summary>
		private class Password : IPasswordFinder
		{
			private readonly string _password;

			public Password(string password)
			{
				_password = password;
			}

			public char[] GetPassword()
			{
				return _password.ToCharArray();
			}
		}
	}
}
