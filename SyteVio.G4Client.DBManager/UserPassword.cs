/*
 * Generates a random password from the organization's password settings. GeneratePassword loads
 * every Setup row once, turns four on/off settings into PasswordRules flags through Rules, and
 * reads the minimum length. It fills the whole password from the pool of allowed character sets.
 * It then overwrites randomly chosen distinct positions with one reserved character from each
 * required set. Every random draw goes through NextIndex, which rejects biased samples so each
 * index is equally likely.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DBManager
{
    public static class UserPassword
    {
        private const string LowerCaseChar = "abcdefghijklmnopqrstuvwxyz";
        private const string UpperCaseChar = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        private const string DigitalChar = "0123456789";
        private const string SpecialChar = "!@#$%^&*()-_=+[]{};:',.<>/?";

        /// <summary>
        /// Flags lets Rules combine values with | and GeneratePassword test each one with &amp;;
        /// the four base values are separate bits.
        /// </summary>
        [Flags]
        public enum PasswordRules
        {
            None = 0,
            /// <summary>
            /// Must return 1
            /// </summary>
            Digit = 1,
            /// <summary>
            /// Must return 2
            /// </summary>
            UpperCase = 2,
            /// <summary>
            /// Must return 4
            /// </summary>
            LowerCase = 4,
            /// <summary>
            /// Must return 6
            /// </summary>
            MixedCase = LowerCase | UpperCase,
            /// <summary>
            /// Must return 8
            /// </summary>
            SpecialChar = 8,
            /// <summary>
            /// Must return 21
            /// </summary>
            All = 21
        }

        public static string GeneratePassword()
        {
            EntityCollection<SetupEntity> setups = new EntityCollection<SetupEntity>();
            string str = string.Empty;

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                // A null filter fetches all Setup rows; the adapter is disposed before any setting
                // is read from the collection.
                adapter.FetchEntityCollection(setups, null);
            }
            PasswordRules rules = Rules(setups);

            // The password length is exactly the minimum-length setting; int.Parse throws if that
            // text is not a whole number.
            int length = int.Parse(GetSetupItem(setups, "MinimumPasswordLength").Setup_Value);

            char[] passwordArray = new char[length];
            RandomNumberGenerator r = new RNGCryptoServiceProvider();

            List<char> requiredCollection = new List<char>();

            // Each enabled set reserves one random character and is appended to the pool. With
            // lower case and digits enabled, the pool has 36 characters and two characters are
            // reserved.
            if (Convert.ToBoolean(rules & PasswordRules.LowerCase))
            {
                requiredCollection.Add(LowerCaseChar[NextIndex(r, LowerCaseChar.Length)]);
                str = LowerCaseChar;
            }

            if (Convert.ToBoolean(rules & PasswordRules.UpperCase))
            {
                requiredCollection.Add(UpperCaseChar[NextIndex(r, UpperCaseChar.Length)]);
                str += UpperCaseChar;
            }

            if (Convert.ToBoolean(rules & PasswordRules.Digit))
            {
                requiredCollection.Add(DigitalChar[NextIndex(r, DigitalChar.Length)]);
                str += DigitalChar;
            }

            if (Convert.ToBoolean(rules & PasswordRules.SpecialChar))
            {
                requiredCollection.Add(SpecialChar[NextIndex(r, SpecialChar.Length)]);
                str += SpecialChar;
            }

            // With no rule enabled, the pool falls back to all four sets and no character is
            // reserved.
            if (str.Length == 0)
            {
                str = (LowerCaseChar + UpperCaseChar + DigitalChar + SpecialChar);
            }

            for (int i = 0; i < length; i++)
            {
                passwordArray[i] = str[NextIndex(r, str.Length)];
            }

            List<int> passwordIndexes = new List<int>();

            // Picks one distinct position per reserved character, capped at length so the loop
            // still ends. For example, length 3 with four sets enabled picks three positions, and
            // only the first three reserved characters are placed.
            while (passwordIndexes.Count < requiredCollection.Count && passwordIndexes.Count < length)
            {
                int index = NextIndex(r, length);

                if (passwordIndexes.Contains(index) == false)
                {
                    passwordIndexes.Add(index);
                }
            }

            int i2 = 0;

            foreach (int i3 in passwordIndexes)
            {
                // Reserved characters overwrite random ones, so each enabled set appears at least
                // once whenever length is at least the number of enabled sets.
                passwordArray[i3] = requiredCollection[i2];
                i2++;
            }

            return new string(passwordArray);
        }

        /// <summary>
        /// Returns an unbiased index in [0, maxValue) by drawing 32-bit values and discarding those
        /// at or above the largest multiple of maxValue.
        /// </summary>
        private static int NextIndex(RandomNumberGenerator rng, int maxValue)
        {
            if (maxValue < 0)
                throw new ArgumentOutOfRangeException("maxValue");
            // A zero range returns 0 without drawing.
            if (maxValue == 0)
                return 0;

            byte[] buffer = new byte[4];
            // For maxValue 10, uint.MaxValue % 10 is 5, so limit is 4294967290; values 0 to
            // 4294967289 give each remainder exactly 429496729 times.
            uint limit = uint.MaxValue - (uint.MaxValue % (uint)maxValue);
            uint value;
            do
            {
                rng.GetBytes(buffer);
                value = BitConverter.ToUInt32(buffer, 0);
            }
            while (value >= limit);

            return (int)(value % (uint)maxValue);
        }

        /// <summary>
        /// Returns the first row whose Setup_Name matches, or null; callers read Setup_Value
        /// immediately, so a missing setting ends in a NullReferenceException.
        /// </summary>
        private static SetupEntity GetSetupItem(EntityCollection<SetupEntity> setups, string setupName)
        {
            SetupEntity retVal = null;
            IPredicate predicate = SetupFields.Setup_Name == setupName;
            List<int> index = setups.FindMatches(predicate);

            if (index.Count > 0)
            {
                retVal = setups[index[0]];
            }

            return retVal;
        }

        private static PasswordRules Rules(EntityCollection<SetupEntity> setups)
        {
            PasswordRules rule = PasswordRules.None;
            // Only the exact text "1" turns a rule on; "true" or " 1" leave it off.
            string str = GetSetupItem(setups, "PasswordContainLowcase").Setup_Value;

            if (str.Equals("1"))
            {
                rule = rule | PasswordRules.LowerCase;
            }
            str = GetSetupItem(setups, "PasswordContainUppercase").Setup_Value;
            if (str.Equals("1"))
            {
                rule = rule | PasswordRules.UpperCase;
            }
            str = GetSetupItem(setups, "PasswordContainNumber").Setup_Value;
            if (str.Equals("1"))
            {
                rule = rule | PasswordRules.Digit;
            }
            str = GetSetupItem(setups, "PasswordContainPunctuation").Setup_Value;
            if (str.Equals("1"))
            {
                rule = rule | PasswordRules.SpecialChar;
            }
            return rule;
        }
    }
}
