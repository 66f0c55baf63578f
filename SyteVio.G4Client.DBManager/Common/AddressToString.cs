/*
 * Builds a multi-line text form of an address entity in the order street, city, country name,
 * province name and postal code, each followed by a newline. Country and province IDs are looked
 * up in the cached lists on ReadOnlyEntityHelper, and an ID with no match is skipped. Null or
 * empty string fields are left out, so an address with nothing set gives an empty string.
 */
using System;
using System.Linq;
using System.Text;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.G4Shared.ReadOnlyEntity;
using SyteVio.G4Client.DBManager.DataDefinition;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DBManager.Common
{
    public static class AddressToString
    {
        /// <summary>
        /// The address must not be null, because its properties are read with no check.
        /// </summary>
        public static string GetAddressString(AddressEntity address)
        {
            var mbr = new StringBuilder();


            if (!string.IsNullOrEmpty(address.Street))
            {
                mbr.Append(address.Street + Environment.NewLine);
            }

            if (!string.IsNullOrEmpty(address.City))
            {
                mbr.Append(address.City + Environment.NewLine);
            }

            if (address.CountryID != null)
            {
                var country = ReadOnlyEntityHelper.Countries.FirstOrDefault(o => o.ID == address.CountryID.Value);

                if (country != null)
                {
                    mbr.Append(country.Name + Environment.NewLine);
                }
            }

            if (address.StateProvID.HasValue)
            {
                var province = ReadOnlyEntityHelper.Provinces.FirstOrDefault(o => o.ID == address.StateProvID.Value);

                if (province != null)
                {
                    mbr.Append(province.Name + Environment.NewLine);
                }
            }


            if (!string.IsNullOrEmpty(address.PostalCode))
            {
                mbr.Append(address.PostalCode + Environment.NewLine);
            }

            // Whenever any part was added, the result ends with a trailing newline.
            return mbr.ToString();
        }
    }
}
