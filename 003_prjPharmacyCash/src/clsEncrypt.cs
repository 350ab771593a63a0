/*
 * Reversibly encodes text as uppercase hex, using a fixed key string and a running value chained
 * from one character to the next. Action E writes a seed, 5B for 91, followed by one hex group per
 * character. Action D reads the seed and then two-digit groups to rebuild the text. Any other
 * Action returns an empty string.
 */
using System.Text;
using System;

namespace prjPharmacyCash
{
    public class clsEncrypt
    {

        public static string Encrypt(string Action, string Src)
        {
            int Kintlent=0, EKintlen=0, Cval=0;
            string EKulcs="";
            int ActKar=0, KulcsKar, Kodolando;
            string strTemp;
            ASCIIEncoding myEncoder = new ASCIIEncoding();

            // Kintlent becomes the last key index, 12 for the 13-character key, and is used to
            // wrap the key position back to 0.
            Kintlent = "ENCRYPTIONKEY".Length;
            Kintlent=Kintlent-1;

            switch (Action)
            {
                case "E": ActKar = 91;
                          EKulcs = string.Format("{0:X}", ActKar);
                          for (int i=0; i < Src.Length; i++)
                          {
                            strTemp = Src.Substring(i, 1);
                            // Each character is shifted by the previous output value, which is 91
                            // for the first character, modulo 255. For example, A (65) gives
                            // (65+91)%255 = 156.
                            Cval=(Convert.ToChar(Src.Substring(i, 1)) + ActKar)%255;
                            strTemp = "ENCRYPTIONKEY".Substring(EKintlen, 1);
                            // The shifted value is XORed with the current key character and
                            // becomes the next shift. Continuing the example, 156 XOR E (69) =
                            // 217, written D9, so A encodes as 5BD9.
                            Cval=Cval ^ (Convert.ToChar("ENCRYPTIONKEY".Substring(EKintlen, 1)));
                            EKulcs=EKulcs + string.Format("{0:X}", Cval);
                            ActKar=Cval;
                            if (EKintlen < Kintlent)
                            {
                                EKintlen=EKintlen+1;
                            }
                            else
                            {
                                EKintlen=0;
                            }
                          }
                          break;
                case "D": strTemp=Src.Substring(0, 2);
                          // The first two hex digits are the seed that the encoder wrote before
                          // any character.
                          ActKar=Convert.ToInt32((Src.Substring(0,2)), 16); 
                          for (int j=2; j<Src.Length; j+=2)
                          {
                            strTemp = Src.Substring(j, 2);
                            KulcsKar=Convert.ToInt32((Src.Substring(j,2)), 16);
                            Kodolando=KulcsKar ^ (Convert.ToChar("ENCRYPTIONKEY".Substring(EKintlen, 1)));
                            // A value not above ActKar means the encoder's sum wrapped, so 255 is
                            // added back. For D9 after seed 5B, 217 XOR 69 = 156, and 156 - 91 =
                            // 65, which gives A.
                            if (Kodolando <= ActKar)	
                                Kodolando = 255 + Kodolando - ActKar;
                            else
                                Kodolando = Kodolando - ActKar;
                            if (EKintlen<Kintlent)
                            {
                                EKintlen=EKintlen+1;
                            }
                            else
                            {
                                EKintlen=0;
                            }
                            EKulcs=EKulcs + Convert.ToChar(Kodolando);
                            // The next step unshifts by the raw encoded value, which matches the
                            // encoder chaining its output Cval.
                            ActKar=KulcsKar;
                          }
                          break;
            }
            return EKulcs;
        }
    }
}
