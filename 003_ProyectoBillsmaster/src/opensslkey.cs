using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace FacturacionElectronica_33
{
    // Llave (.key: PKCS#8 DER cifrado con la contraseña) y certificado (.cer: X.509 DER) del CSD del SAT.
    public class opensslkey
    {
        // Sello: firma SHA256withRSA de la cadena original en base64; null si la llave o la contraseña no sirven.
        public string SignString(byte[] key, string password, string data)
        {
            try
            {
                // The key is decrypted with the given password, or with no characters when the
                // password is null, and then used only to sign.
                AsymmetricKeyParameter llave = PrivateKeyFactory.DecryptKey((password ?? "").ToCharArray(), key);
                ISigner firma = SignerUtilities.GetSigner("SHA256withRSA");
                firma.Init(true, llave);
                // The string is signed as UTF-8 bytes, so any other encoding changes the digest
                // for non-ASCII characters.
                byte[] datos = Encoding.UTF8.GetBytes(data);
                firma.BlockUpdate(datos, 0, datos.Length);
                return Convert.ToBase64String(firma.GenerateSignature());
            }
            catch (Exception)
            {
                return null;
            }
        }

        // El número de certificado del SAT son los bytes del número de serie leídos como ASCII.
        public void CertificateData(byte[] cer, out string certBase64, out string noSerie)
        {
            X509Certificate2 certificado = new X509Certificate2(cer);
            certBase64 = Convert.ToBase64String(certificado.RawData);
            byte[] serie = certificado.GetSerialNumber();
            // GetSerialNumber returns the bytes least significant first; reversing puts them in
            // printed order before reading them as ASCII.
            Array.Reverse(serie);
            noSerie = Encoding.ASCII.GetString(serie);
        }
    }
}
