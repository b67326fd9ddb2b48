/*
 * Holds the parsed payment terminal reply and a set of static barcode helpers. The terminal client
 * fills NovinPosResponse field by field, and the struct maps its response code to display text.
 * Numeral turns digit strings into EAN-13 font text with a computed check digit and checks barcode
 * text by type. It also computes a standalone EAN check digit, wraps text in Code 128 and Code 39
 * font markers, and round-trips doubles through a number formatter.
 */
using System;
using System.IO.Ports;

namespace ValdaLor.Classes
{
    /// <summary>
    /// A value type, so a default instance has Valid false and both codes 0.
    /// </summary>
    public struct NovinPosResponse
    {
        public bool Valid;
        public string TerminalId, Rnn, Stan, BatchNumber, Pan;
        public int ResponseType, ResponseCode;
        public string Time;
        /// <summary>
        /// A code of 0, which is left when no code was parsed, falls into the default case.
        /// </summary>
        public string ResponseText
        {
            get
            {
                switch (ResponseCode)
                {
                    case 1:
                        return "Accepted";
                    case 92:
                        return "Reverse";
                    case 99:
                        return "Failed to access bank facility or invalid request";
                    default:
                        return StringTable.StringDecoder.Lookup(~-743672600 ^ 743762659);
                }
            }
        }
    }

    public class Numeral
    {
        public Numeral() { }

        /// <summary>
        /// First normalizes the input to 12 characters. Thirteen characters drop the last one; 12
        /// and 8 keep the first 11 or 7 after a looked-up prefix; other shorter inputs are padded
        /// on the left. Any non-digit character makes Convert.ToInt32 throw below.
        /// </summary>
        public static string EAN13(string chaine)
        {
            int i, somme, sommenum;
            string lacourse;
            bool modif;
            if (chaine.Length == 13)
            {
                chaine = chaine.Substring(0, 12);
            }
            else if (chaine.Length == 12)
            {
	            chaine = StringTable.StringDecoder.Lookup(64147375 ^ 64145523) + chaine.Substring(0, 11);
            }
            else if (chaine.Length == 8)
            {
	            chaine = StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 533843291) + chaine.Substring(0, 7);
            }
            else if (chaine.Length < 12)
            {
	            int pad = 12 - chaine.Length;
                for (int k = 0; k < pad; k++)
                {
		            chaine = StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134052201) + chaine;
	            }
            }
            // Digits at odd indexes weigh 3 and even ones weigh 1. For "400638133393", the odd
            // digits sum to 23, times 3 gives 69, plus 20 from the even digits makes 89, so the
            // appended check digit is (10-9)%10 = 1.
            somme = 0;
            lacourse = "";
            for (i = 1; i < 12; i+=2) {
                somme += System.Convert.ToInt32(chaine.Substring(i, 1));
            }
            somme *= 3;
            for (i = 0; i <12; i+=2) {
                somme += System.Convert.ToInt32(chaine.Substring(i, 1));
            }
            chaine += ((10-(somme % 10)) % 10).ToString();
            // The first digit is kept as is, and the second maps to 'A'+digit; the example gives
            // "4A".
            lacourse = chaine.Substring(0, 1) + (char)(65 + System.Convert.ToInt32(chaine.Substring(1, 1)));
            sommenum = System.Convert.ToInt32(chaine.Substring(0, 1));
            // The first digit chooses, for each of digits 2 to 6, between set A ('A'+d) and set B
            // ('K'+d). With first digit 4, the digits 0,6,3,8,1 become "KGDSL".
            for (i = 2; i <= 6; i++) {
                modif = false;
                switch (i)
                {
		            case 2:
			            if (sommenum >= 0 && sommenum <= 3) modif = true;
			            break;
		            case 3:
			            switch (sommenum)
			            {
				            case 0:
				            case 4:
				            case 7:
				            case 8: modif = true; break;
			            }
			            break;
		            case 4:
			            if (sommenum == 0 || sommenum == 1 || sommenum == 4 || sommenum == 5 || sommenum == 9) modif = true;
			            break;
		            case 5:
			            switch (sommenum)
			            {
				            case 0:
				            case 2:
				            case 5:
				            case 6:
				            case 7: modif = true; break;
			            }
			            break;
		            case 6:
			            switch (sommenum)
			            {
				            case 0:
				            case 3:
				            case 6:
				            case 8:
				            case 9: modif = true; break;
			            }
			            break;
	            }
                if (modif) lacourse += (char)(65+System.Convert.ToInt32(chaine.Substring(i, 1)));
                else lacourse += (char)(75+System.Convert.ToInt32(chaine.Substring(i, 1)));
            }
            // A "*" separates the halves, digits 7 to 12 become 'a'+d, and "+" ends the string;
            // the example ends "*dddjdb+".
            lacourse += "*";
            for (i = 7; i <= 12; i++) {
                lacourse += (char)(97+System.Convert.ToInt32(chaine.Substring(i, 1)));
            }
            lacourse += "+";
            return lacourse;
        }

        /// <summary>
        /// Types 0 and 1 need digits only and fewer than 14 of them; types 2 to 5 defer to
        /// StringTools. Any other type returns false.
        /// </summary>
        public static bool BarcodeValid(int barcodeType, string barcode)
        {
            bool Valid = false;
            switch (barcodeType)
            {
                case 0:
                case 1:
                    if (System.Text.RegularExpressions.Regex.IsMatch(barcode, @"^[0-9]+$") == true && barcode.Length < 14)
                        Valid = true;
                    break;
                case 2:
                case 3:
                    if (StringTools.CodeASCII(barcode))
                        Valid = true;
                    break;
                case 4:
                case 5:
                    if (StringTools.Code39(barcode))
                        Valid = true;
                    break;

            }
            return Valid;
        }

        /// <summary>
        /// Returns 0 both for input that is not 12 characters long and for a true check digit of 0.
        /// For "400638133393", the weighted sum 89 rounds up to 90, giving 1.
        /// </summary>
        public static int GetCheckSum(string eanCode)
        {
            if (eanCode.Length != 12)
                return 0;

            double checksum = 0;
            for (int i = 0; i < eanCode.Length; i++)
            {
                int digit = Convert.ToInt32((eanCode[i]).ToString());
                checksum += i % 2 == 0 ? digit : 3 * digit;
            }
            return (int)((Math.Ceiling(checksum / 10) * 10) - checksum);
        }

        /// <summary>
        /// Start value 104 plus each character's value (its code minus 32) times its 1-based
        /// position, taken modulo 103. For "AB": 104+33+2*34 = 205, and 205 % 103 = 102, which is
        /// above 94, so key[7] 'Ê' is the check character.
        /// </summary>
        public static string Code128(string X)
        {
            int count2, sum = 0;
            char[] key = { 'Ã', 'Ä', 'Å', 'Æ', 'Ç', 'È', 'É', 'Ê' };
            int[] POS = new int[X.Length + 3];
            int size = X.Length;

            POS[0] = 104;
            sum = 104;
            int count;
            for (count = 0; count < size; count++)
            {
                POS[count + 1] = X[count] - 32;
                count2 = count + 1;
                sum = sum + (count2 * POS[count + 1]);
            }

            POS[count + 1] = sum % 103;
            POS[count + 2] = 106;

            char Val1 = (char)POS[(count + 1)];
            char Val;

            if (Val1 > 94)
            {
                Val = key[Val1 - 95];
            }
            else
            {
                Val = (char)(Val1 + 32);
            }
            return "Ò" + X + Val.ToString() + "Ó";
        }

        public static string Code39(string barcode)
        {
            // Concat the Start Character, [barcode] and Stop Character
            return "Ô" + barcode + "Õ";
        }

        /// <summary>
        /// Commas are removed from the formatted text before parsing. Negative values are formatted
        /// as positive and negated afterwards, so the formatter only sees non-negative numbers.
        /// </summary>
        public static double ToNumberStringDouble(double value, bool money)
        {
            if (value >= 0)
            {
                return double.Parse(Code.Utils.ToNumberStringList(value, money).Replace(((char)0x2C).ToString(), ""));
            }
            else
            {
                value *= -1;
                return double.Parse(Code.Utils.ToNumberStringList(value, money).Replace(((char)0x2C).ToString(), "")) * -1;
            }
        }
    }
}
