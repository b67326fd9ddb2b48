/*
 * Checks a time-limited, machine-bound activation key stored in an OLE DB database and reports the
 * outcome through Persian message boxes and activation forms. Stored values are AES-encrypted with
 * a 256-bit key derived from a password and a fixed salt. Once decrypted, a key holds a
 * 7-character code, a 5-digit day count measured from a fixed base date, and a 25-character code
 * computed from the processor ID. CheckLicense reads the stored code, key and last-checked day,
 * runs ValidateKey, and on success writes the advanced day back. IsLicenseCurrent makes a similar
 * static check with a caller-supplied password and writes nothing.
 */
using System;
using System.Linq;
using System.Text;
using System.Management;
using Microsoft.Win32;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Activation2;
using LicensingSupport;
using ValdaLor.Controls;
using ValdaLor.EasyLock;
using System.Numerics;
namespace ActivationLicensing
{
    class LicenseManager
    {
        #region[Variables]
        #region[Public]
        /// <summary>
        /// ValidateKey sets this to the base date plus the key's day count; CheckLicense first sets
        /// it to the current time.
        /// </summary>
        public DateTime ExpiryDate;
        public Boolean IsLifetime;
        /// <summary>
        /// The day count (since the base date) of the last successful check. CheckLicense loads it
        /// from the database, and ValidateKey rejects any clock that reads earlier than it and
        /// advances it.
        /// </summary>
        public int LastValidatedDay;
        /// <summary>
        /// CheckLicense fills this from the stored code column before validating.
        /// </summary>
        public string RegisteredCode = "";
        /// <summary>
        /// Holds the last value returned by ComputeMachineCode and stays empty until that method
        /// runs.
        /// </summary>
        public static string MachineCode = "";
        #endregion
        #region[Private]
        /// <summary>
        /// The password ValidateKey uses to decrypt activation keys.
        /// </summary>
        string decryptionKey;
        /// <summary>
        /// Shared by Encrypt and Decrypt, so both derive the same key and IV from a given password.
        /// </summary>
        static byte[] Salt = Encoding.ASCII.GetBytes("IN0BxQmFXu86ZR4xbBs");
        #endregion
        #endregion
        #region[Constructor]
        public LicenseManager(string key)
        {
            decryptionKey = key;
        }
        #endregion
        #region[Public Functions/Methods]
        #region[Interface]

        /// <summary>
        /// Decrypts the key, then checks its layout, the code, the machine, the clock and the
        /// expiry in that order, returning the first failing result. It updates ExpiryDate,
        /// IsLifetime and LastValidatedDay.
        /// </summary>
        public ActivationResult ValidateKey(string key, string code)
        {
            // Length gate applied to the encrypted text before any decryption is attempted.
            if (key.Length != 64)
                return ActivationResult.InvalidKey;
            // Turns '-' back into '+' before the base64 decoding inside Decrypt.
            key = key.Replace("-", "+");
            string plainKey;
            try
            {
                // Any decryption failure, such as bad base64 or a wrong password, becomes
                // InvalidKey.
                plainKey = DecryptKey(key, decryptionKey);
            }
            catch
            {
                return ActivationResult.InvalidKey;
            }
            // 37 = 7-character code + 5-digit day count + 25-character machine code.
            if (plainKey.Length != 37)
            {
                return ActivationResult.InvalidKey;
            }
            // Continues only when the whole plaintext, and also its first twelve characters,
            // contain at least one character outside 0-9.
            if (!System.Text.RegularExpressions.Regex.IsMatch(plainKey, @"[^0-9]") || !System.Text.RegularExpressions.Regex.IsMatch(plainKey.Substring(0, 12), @"[^0-9]"))
            {
                return ActivationResult.InvalidKey;
            }
            // The first seven characters must equal the stored code.
            if (code != plainKey.Substring(0, 7))
                return ActivationResult.CodeMismatch;
            // The last 25 characters must equal this machine's code. This call also refreshes the
            // static MachineCode.
            if (plainKey.Substring(12) != ComputeMachineCode())
            {
                return ActivationResult.MachineMismatch;
            }
            // All day counts in this class are measured from this same base date.
            DateTime baseDate = new DateTime(2015, 1, 1);
            TimeSpan now = new TimeSpan(DateTime.Now.Ticks);
            // Reads characters 7 to 11. int.Parse throws a FormatException if they are not digits.
            int days = int.Parse(plainKey.Substring(7, 5));
            // This day count marks a lifetime key. It returns Valid before the clock check, so
            // LastValidatedDay is not advanced.
            if (days == 87654)
            {
                ExpiryDate = baseDate.AddDays(days);
                IsLifetime = true;
                return ActivationResult.Valid;
            }
            // Whole days elapsed since the base date; 400 days and some hours past it gives 400.
            int today = now.Subtract(new TimeSpan(baseDate.Ticks)).Days;
            // Fails when the clock reads before the base date or before the last successful day.
            // The same day passes.
            if (today < 0 || today < LastValidatedDay)
                return ActivationResult.UsageExceeded;
            // This is advanced before the expiry test, so an Expired result still moves it forward
            // in memory.
            LastValidatedDay = today;
            ExpiryDate = baseDate.AddDays(days);
            // A day count of 365 expires exactly one year after the base date, because that year
            // has no leap day. Any moment after that returns Expired.
            if (ExpiryDate < DateTime.Now)
                return ActivationResult.Expired;
            return ActivationResult.Valid;
        }
        #endregion
        /// <summary>
        /// Returns true only when the stored key is Valid and the advanced day has been written
        /// back. Every other path shows a message and returns false, sometimes after showing an
        /// activation or extension form.
        /// </summary>
        public bool CheckLicense(OleDbConnection connection)
        {
            string code;
            string activationKey;
            string lastDayText;
            try
            {
                // The connection is opened and closed here, so callers must pass it closed; Open
                // on an already open connection throws.
                connection.Open();
                OleDbDataReader reader = new OleDbCommand("select * from UKu4ngLl4t", connection).ExecuteReader();
                // Each Read advances one row: the code comes from the fourth row, the key from the
                // fifth and the last day from the sixth. Read results are not checked, so missing
                // rows make the column access throw into the catch.
                reader.Read();
                reader.Read();
                reader.Read();
                reader.Read();
                RegisteredCode = code = reader["7tkgjHmaTu"].ToString();
                reader.Read();
                activationKey = reader["jvXghNNYpD"].ToString();
                reader.Read();
                lastDayText = reader["a4TgV9YYqu"].ToString();
                reader.Close();
                connection.Close();
            }
            catch (Exception ex)
            {
                connection.Close();
                MessageBoxFa.Show("خطا در عملیات:" + ex.Message, "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            #region[تبدیل خروجی به فرمت مورد نظر]
            try
            {
                // The last day is stored encrypted with this fixed password, and the Valid branch
                // below encrypts with the same one.
                lastDayText = Decrypt(lastDayText, "qz9jJw1pZ7");
                int lastDay;
                // Turns non-numeric text into an exception so it shares the error path.
                if (!int.TryParse(lastDayText, out lastDay))
                    throw new Exception();
                LastValidatedDay = lastDay;
            }
            catch
            {
                MessageBoxFa.Show("خطا در ساختار کلید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            #endregion
            ActivationForm activationForm = new ActivationForm(ActivationType.Activation, this, connection);
            // With no stored code or key, the first-activation dialog decides the result: true
            // only if it returns OK.
            if (code == "" || activationKey == "")
            {
                return activationForm.ShowDialog() == DialogResult.OK;
            }
            else
            {
                // Preset so that ExpiryDate holds the current time even if validation stops before
                // assigning it.
                ExpiryDate = DateTime.Now;
                string invalidKeyMessage = "کلید فعالسازی توسط شما ايجاد نشده است";
                string usageExceededMessage = "تعداد دفعات استفاده از دستگاه پر شده";
                string uncheckedMessage = "امکان بررسی کلید فعالسازی وجود ندارد";
                ActivationResult result = ValidateKey(activationKey, code);
                switch (result)
                {
                    case ActivationResult.InvalidKey:
                        MessageBoxFa.Show(invalidKeyMessage, "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        // Returns false whatever the dialog returns.
                        activationForm.ShowDialog();
                        return false;
                    // Code and machine mismatches show the same message as an invalid key.
                    case ActivationResult.CodeMismatch:
                    case ActivationResult.MachineMismatch:
                        MessageBoxFa.Show(invalidKeyMessage, "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        activationForm.ShowDialog();
                        return false;
                    // No form is offered here; a clock earlier than the last use only shows the
                    // message.
                    case ActivationResult.UsageExceeded:
                        MessageBoxFa.Show(usageExceededMessage, "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        return false;
                    case ActivationResult.Expired:
                        // Expiry opens the extension form rather than the activation form.
                        ActivationForm extensionForm = new ActivationForm(ActivationType.Extension, this, connection);
                        MessageBoxFa.Show("زمان استفاده از دستگاه به پایان رسیده است", "هشدار", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                        extensionForm.ShowDialog();
                        return false;
                    case ActivationResult.Valid:
                        {
                            try
                            {
                                connection.Open();
                                // Saves the LastValidatedDay that ValidateKey just advanced, so
                                // the next run compares against today.
                                string encryptedDay = Encrypt(LastValidatedDay.ToString(), "qz9jJw1pZ7");
                                OleDbCommand command = new OleDbCommand("update UKu4ngLl4t set a4TgV9YYqu=? where 7tkgjHmaTu=?", connection);
                                command.Parameters.AddWithValue("?", encryptedDay);
                                command.ExecuteNonQuery();
                                connection.Close();
                            }
                            catch
                            {
                                connection.Close();
                                MessageBoxFa.Show("خطا در عملیات", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                                return false;
                            }
                            return true;
                        }
                    default:
                        MessageBoxFa.Show(uncheckedMessage, "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        return false;
                }
            }
        }
        /// <summary>
        /// Static check that decrypts the stored key with the given password and applies only the
        /// lifetime, clock and expiry rules. It does not compare the code or the machine and does
        /// not update the stored day. Here the key comes from the first row and the last day from
        /// the second.
        /// </summary>
        public static bool IsLicenseCurrent(OleDbConnection connection, string key)
        {
            string activationKey;
            string lastDayText;
            try
            {
                connection.Open();
                OleDbDataReader reader = new OleDbCommand("select * from UKu4ngLl4t", connection).ExecuteReader();
                reader.Read();
                activationKey = reader["jvXghNNYpD"].ToString();
                reader.Read();
                lastDayText = reader["a4TgV9YYqu"].ToString();
                reader.Close();
                connection.Close();
            }
            catch (Exception ex)
            {
                connection.Close();
                MessageBoxFa.Show("خطا در عملیات:" + ex.Message, "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            int lastDay;
            #region[تبدیل خروجی به فرمت مورد نظر]
            try
            {
                lastDayText = Decrypt(lastDayText, "qz9jJw1pZ7");
                int parsedDay;
                if (!int.TryParse(lastDayText, out parsedDay))
                    throw new Exception();
                lastDay = parsedDay;
            }
            catch
            {
                MessageBoxFa.Show("خطا در ساختار کلید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            #endregion
            #region[بررسی ساختار خروجی]
            // An empty key is rejected before decryption is attempted.
            if (activationKey == "")
            {
                MessageBoxFa.Show("ابتدا کلید فعالسازی را وارد کنید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            // The same '-' to '+' mapping that ValidateKey applies.
            activationKey = activationKey.Replace("-", "+");
            string plainKey = "";
            try
            {
                plainKey = DecryptKey(activationKey, key);
            }
            catch
            {
                MessageBoxFa.Show("خطا در کلید وارد شده", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            #endregion
            #region[استخراج داده ها]
            DateTime baseDate = new DateTime(2015, 1, 1);
            TimeSpan now = new TimeSpan(DateTime.Now.Ticks);

            // Uses the same layout as ValidateKey: characters 7 to 11 hold the day count.
            int days = int.Parse(plainKey.Substring(7, 5));
            #endregion
            #region[بررسی کلید رایگان]
            if (days == 87654)
                return true;
            #endregion
            #region[بررسی مدت زمان باقی مانده]

            int today = now.Subtract(new TimeSpan(baseDate.Ticks)).Days;
            // The same clock rule as ValidateKey, but against the stored day, which is not written
            // back here.
            if (today < 0 || today < lastDay)
            {
                MessageBoxFa.Show("تعداد دفعات استفاده از دستگاه پر شده", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            // Expiry is compared against the current time, including the time of day.
            if (baseDate.AddDays(days) < DateTime.Now)
            {
                MessageBoxFa.Show("زمان استفاده از دستگاه به پایان رسیده است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            #endregion
            return true;
        }
        #endregion
        #region[Private Functions/Methods]
        #region[Cyrpto]
        /// <summary>
        /// Indexes 0 to 99 give "0", then "01" to "99"; indexes 100 to 109 give the zero-padded
        /// "00" to "09" that ToDigitPairs uses.
        /// </summary>
        static string[] DigitPairs = new string[] { "0", "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31", "32", "33", "34", "35", "36", "37", "38", "39", "40", "41", "42", "43", "44", "45", "46", "47", "48", "49", "50", "51", "52", "53", "54", "55", "56", "57", "58", "59", "60", "61", "62", "63", "64", "65", "66", "67", "68", "69", "70", "71", "72", "73", "74", "75", "76", "77", "78", "79", "80", "81", "82", "83", "84", "85", "86", "87", "88", "89", "90", "91", "92", "93", "94", "95", "96", "97", "98", "99", "00", "01", "02", "03", "04", "05", "06", "07", "08", "09" };
        /// <summary>
        /// Wraps Decrypt so that every failure arrives as one generic exception, which the callers
        /// map to their own results.
        /// </summary>
        static string DecryptKey(string EncryptedTextBase64, string Key)
        {
            try
            {
                return Decrypt(EncryptedTextBase64, Key);
            }
            catch
            {
                throw new Exception("کلید اشتباه است");
            }
        }
        /// <summary>
        /// Writes the 20 lowest base-100 digit pairs, least significant first. For example, 1234
        /// gives "34", then "12", then seventeen "00" pairs and a final "0", which is 39
        /// characters.
        /// </summary>
        static string ToDigitPairs(BigInteger value)
        {
            string result = "";
            for (int index = 0; index < 20; index++)
            {
                long pair = (long)(value % 100);
                value /= 100;
                // Each of the first 19 pairs below 10 uses the padded form and so yields two
                // characters; only the last pair can yield a single "0" to "9".
                if (pair < 10 && index < 19)
                {
                    result += DigitPairs[100 + pair];
                    continue;
                }
                result += DigitPairs[pair];
            }
            return result;
        }
        /// <summary>
        /// Converts a number to a string of digits drawn from "01", so radix must lie between 2 and
        /// the length of that string. For example, 6 in radix 2: remainders 0, 1, 1 fill the buffer
        /// from the right, giving "110".
        /// </summary>
        public static string ToBaseString(BigInteger value, int radix)
        {
            if (radix < 2 || radix > "01".Length)
                throw new ArgumentException("Base is out of range." + "01".Length);
            if (value == 0)
                return "0";
            int position = 63;
            BigInteger remaining = value;
            if (remaining < 0)
                remaining *= -1;
            char[] buffer = new char[64];
            for (; remaining != 0; remaining /= radix)
            {
                int digit = (int)(remaining % radix);
                buffer[position--] = "01"[digit];
            }
            // Takes only the filled tail of the 64-character buffer.
            string result = new string(buffer, position + 1, 64 - position - 1);
            // The absolute value is converted first, and the sign is added back here.
            if (value < 0)
                result = "-" + result;
            return result;
        }
        /// <summary>
        /// Parses the processor ID (with '+' removed) as hex, expands it with ToDigitPairs, parses
        /// that as a decimal number, converts it with ToBaseString, and pads the result. It also
        /// caches the result in MachineCode.
        /// </summary>
        public static string ComputeMachineCode()
        {
            string code = ToBaseString(BigInteger.Parse(ToDigitPairs(BigInteger.Parse(GetProcessorId().Replace("+", ""), System.Globalization.NumberStyles.HexNumber))), 37);
            // Right-pads with '0' to at least 25 characters, the length of the tail that
            // ValidateKey compares. Longer codes are left as they are.
            while (code.Length < 25)
            {
                code = code + "0";
            }
            MachineCode = code;
            return code;
        }
        /// <summary>
        /// Builds "serial+manufacturer+product" from the WMI baseboard data, with a registry
        /// fallback for a blank serial.
        /// </summary>
        public static string GetHardwareInfo()
        {
            string serialNumber = "";
            string manufacturer = "";
            string product = "";
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");
            // Each board overwrites the values, so the last one enumerated wins. Each property has
            // its own try block, so a missing value keeps the earlier one.
            foreach (ManagementObject board in searcher.Get())
            {
                try
                {
                    serialNumber = board["SerialNumber"].ToString();
                }
                catch { }
                try
                {
                    manufacturer = board["Manufacturer"].ToString();
                }
                catch { }
                try
                {
                    product = board["Product"].ToString();
                }
                catch { }
            }
            // A blank or whitespace serial falls back to the BIOS SystemSerialNumber value in the
            // registry.
            if (string.IsNullOrEmpty(serialNumber) || string.IsNullOrEmpty(serialNumber.Trim()))
            {
                try
                {
                    RegistryKey biosKey = Registry.LocalMachine.OpenSubKey(@"HARDWARE\DESCRIPTION\System\BIOS");
                    if (biosKey != null)
                        serialNumber = (string)biosKey.GetValue("SystemSerialNumber");
                }
                catch { }
            }
            // Removes slashes, backslashes and question marks, along with their placeholder words.
            serialNumber = serialNumber.Replace("/", "").Trim();
            serialNumber = serialNumber.Replace(@"\", "").Trim();
            serialNumber = serialNumber.Replace("_BackSlash_", "").Trim();
            serialNumber = serialNumber.Replace("_Slash_", "").Trim();
            serialNumber = serialNumber.Replace("?", "").Trim();
            serialNumber = serialNumber.Replace("_Question_", "").Trim();
            return serialNumber + "+" + manufacturer + "+" + product;
        }
        /// <summary>
        /// Returns the first processor's ID, or the fixed fallback string when the query fails or
        /// finds no processor.
        /// </summary>
        static string GetProcessorId()
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
                foreach (ManagementObject processor in searcher.Get())
                {
                    return processor["ProcessorId"].ToString();
                }
            }
            catch { }
            return "movafaghs";
        }
        #endregion
        /// <summary>
        /// Decrypts the caption of admin row 1 with its own password and returns the base date plus
        /// that many days. Returns null on any read or decrypt error, or when the text is not a
        /// number.
        /// </summary>
        public static DateTime? ReadExpiryDate(OleDbConnection connection)
        {
            DateTime? result = null;
            // Opens the connection only if it is not already open and closes only what it opened,
            // so a caller's open connection stays open.
            bool openedHere = connection.State != ConnectionState.Open;
            if (openedHere)
                connection.Open();
            try
            {
                OleDbDataReader reader = new OleDbCommand("select * from admins where id=1", connection).ExecuteReader();
                reader.Read();
                string caption = reader["caption"].ToString();
                reader.Close();
                caption = Decrypt(caption, "8mugDdYl94");
                int days;
                if (int.TryParse(caption, out days))
                    result = new DateTime(2015, 1, 1).AddDays(days);
            }
            catch (Exception)
            {
                result = null;
            }
            if (openedHere)
                connection.Close();
            return result;
        }
        /// <summary>
        /// Stores today's day count, encrypted with the password ReadExpiryDate uses, in admin row
        /// 1. A later ReadExpiryDate then returns today at midnight. Exceptions are not caught
        /// here.
        /// </summary>
        public static void StoreTodayStamp(OleDbConnection connection)
        {
            bool openedHere = connection.State != ConnectionState.Open;
            if (openedHere)
                connection.Open();
            // Ten days after the base date, this stores the encryption of "10".
            int days = (DateTime.Today - new DateTime(2015, 1, 1)).Days;
            string encryptedDays = Encrypt(days.ToString(), "8mugDdYl94");
            OleDbCommand command = new OleDbCommand("update admins set caption=? where id=1", connection);
            command.Parameters.AddWithValue("?", encryptedDays);
            command.ExecuteNonQuery();
            if (openedHere)
                connection.Close();
        }
        /// <summary>
        /// Encrypts text with AES (RijndaelManaged, 256-bit key) and returns base64. The same
        /// plaintext and password always give the same output, because the IV is derived from the
        /// password as well.
        /// </summary>
        public static string Encrypt(string plainText, string password)
        {
            // Check arguments.
            if (string.IsNullOrEmpty(plainText))
                throw new ArgumentNullException("plainText");
            if (string.IsNullOrEmpty(password))
                throw new ArgumentNullException("password");

            string encrypted;
            RijndaelManaged rijndael = null;

            try
            {
                // PBKDF2 with the fixed salt. The key bytes are drawn before the IV bytes from one
                // stream, and Decrypt must follow the same order.
                Rfc2898DeriveBytes keyBytes = new Rfc2898DeriveBytes(password, Salt);

                // Create a RijndaelManaged object
                // with the specified key and salt.
                rijndael = new RijndaelManaged();
                // A 256-bit key. The block size stays at its default of 128 bits, so the IV is 16
                // bytes.
                rijndael.KeySize = 256;
                rijndael.Key = keyBytes.GetBytes(rijndael.KeySize / 8);
                rijndael.IV = keyBytes.GetBytes(rijndael.BlockSize / 8);


                // Création of the encryptor.
                ICryptoTransform transform = rijndael.CreateEncryptor(rijndael.Key, rijndael.IV);

                // Create the streams used for encryption.
                using (MemoryStream ms = new MemoryStream())
                {
                    // Disposing the writer and then the CryptoStream flushes and writes the final
                    // padded block before ms.ToArray reads it.
                    using (CryptoStream cryptoStream = new CryptoStream(ms, transform, CryptoStreamMode.Write))
                    {
                        using (StreamWriter writer = new StreamWriter(cryptoStream))
                        {
                            //Write all data to the stream.
                            writer.Write(plainText);
                        }
                    }
                    encrypted = Convert.ToBase64String(ms.ToArray());
                }
            }
            finally
            {
                // Clear the RijndaelManaged object.
                if (rijndael != null)
                    rijndael.Clear();
            }
            // Return the encrypted bytes from the memory stream.
            return encrypted;
        }
        /// <summary>
        /// Reverses Encrypt: base64 decode, then AES decrypt with the same password-derived key and
        /// IV.
        /// </summary>
        public static string Decrypt(string encryptedText, string password)
        {
            // Check arguments.
            if (string.IsNullOrEmpty(encryptedText))
                throw new ArgumentNullException("encryptedText");
            if (string.IsNullOrEmpty(password))
                throw new ArgumentNullException("password");
            // Declare the RijndaelManaged object
            // used to decrypt the data.
            RijndaelManaged rijndael = null;
            // Declare the string used to hold
            // the decrypted text.
            string decrypted;
            try
            {
                // generate the key from the password and the salt
                Rfc2898DeriveBytes keyBytes = new Rfc2898DeriveBytes(password, Salt);
                // Create a RijndaelManaged object
                // with the specified key and salt.
                rijndael = new RijndaelManaged();
                rijndael.KeySize = 256;
                rijndael.Key = keyBytes.GetBytes(rijndael.KeySize / 8);
                rijndael.IV = keyBytes.GetBytes(rijndael.BlockSize / 8);
                // Create a decrytor to perform the stream transform.
                ICryptoTransform transform = rijndael.CreateDecryptor(rijndael.Key, rijndael.IV);

                // Create the streams used for decryption.
                using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(encryptedText)))
                {
                    using (CryptoStream cryptoStream = new CryptoStream(ms, transform, CryptoStreamMode.Read))
                    {
                        using (StreamReader reader = new StreamReader(cryptoStream))
                        {
                            decrypted = reader.ReadToEnd();
                        }
                    }
                }
            }
            finally
            {
                // Clear the RijndaelManaged object.
                if (rijndael != null)
                    rijndael.Clear();
            }
            // After decryption, each "_BackSlash_" becomes a backslash. Encrypt does not do the
            // reverse, so plaintext containing that word does not come back unchanged.
            decrypted = decrypted.Replace("_BackSlash_", @"\");
            return decrypted;
        }
        #endregion
    }
}
