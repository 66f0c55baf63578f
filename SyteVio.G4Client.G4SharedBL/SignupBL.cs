using System;
using System.Collections.Generic;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.G4Shared.DataDefinition;

namespace SyteVio.G4Client.G4SharedBL
{
	/// <summary>
	/// Maps stored sign-up settings into the options object used when signing a user up.
	/// </summary>
	public static class SignupBL
	{
		/// <summary>
		/// Converts the signup option entity into signup option data.
		/// </summary>
		/// <param name="signup">Concrete signup entity</param>
		/// <param name="organizationID">ID of the organization which the user to be signed will be associated to</param>
		/// <param name="linkUserID">ID of the user to be used to connect the system</param>
		public static SignupOptions GetSignupOptions(SignupOptionEntity signup, Guid organizationID, Guid? linkUserID)
		{
			SignupOptions data = new SignupOptions() 
			{ 
				DuplicateFilter = signup.DuplicateFilter,
				IsMerge = signup.IsMerge,
				OrganizationID = organizationID,
				TableNameForNewRecord = signup.TableNameForNewUser,	
				LinkPlatformUserID = linkUserID
			};

			// An empty PrimaryTableNames gives null rather than an empty list; names are split on
			// commas and not trimmed, so "A, B" gives " B".
			List<string> list = null;
			if (!(string.IsNullOrEmpty(signup.PrimaryTableNames)))
			{
				list = new List<string>(signup.PrimaryTableNames.Split(','));
			}

			data.PrimaryTableNames = list;
			// A missing profile id becomes Guid.Empty, so consumers cannot tell missing from
			// empty.
			data.ContactMemberProfileID = signup.ContactMemberProfileID.GetValueOrDefault();
			data.LeadMemberProfileID = signup.LeadMemberProfileID.GetValueOrDefault();
			data.ReferralUserID = signup.ReferralUserID;
			return data;
		}

	}
}
