/*
 * Checks at run time that the executing assembly carries a verified strong-name signature. When a
 * non-empty expected token is configured, it also checks that the assembly's public key token
 * matches it byte for byte. Any failure ends in an exception naming the assembly.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace App
{
	internal sealed class StrongNameGuard
	{
		[DllImport("mscoree.dll", CharSet = CharSet.Unicode)]
		internal static extern bool StrongNameSignatureVerificationEx(string filePath, bool forceVerification, ref bool wasVerified);

		internal static void VerifyStrongName()
		{
			// Stays false unless every check passes; the empty catch leaves it false, so any
			// thrown error counts as a failure.
			bool valid = false;
			try
			{
				string s = Strings.Get(36990);
				if (s != null && s.Length > 0)
				{
					byte[] array = Convert.FromBase64String(s);
					if (array != null)
					{
						byte[] publicKeyToken = Assembly.GetExecutingAssembly().GetName().GetPublicKeyToken();
						for (int i = 0; i < array.Length; i++)
						{
							// If the assembly's token is shorter than the expected one, this
							// indexing throws, which also counts as a mismatch.
							if (array[i] != publicKeyToken[i])
							{
								throw new Exception();
							}
						}
					}
				}
				bool wasVerified = false;
				bool signatureValid = StrongNameGuard.StrongNameSignatureVerificationEx(Assembly.GetExecutingAssembly().Location, true, ref wasVerified);
				// The result is only accepted when the runtime reports that it actually performed
				// the verification.
				if (!wasVerified)
				{
					signatureValid = false;
				}
				valid = signatureValid;
			}
			catch
			{
			}
			if (!valid)
			{
				string message = Strings.Get(37015) + Assembly.GetExecutingAssembly().GetName().Name + Strings.Get(37098);
				throw new Exception(message);
			}
		}
	}
}
